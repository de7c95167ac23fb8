/*
 * Player stat table: per-level upgrade values, per-hit stamina costs and strength multipliers, and
 * stamina recovery settings. Lookups search the arrays linearly with Array.Find, and CheckValid
 * requires both arrays to be present and non-empty before checking their entries.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public class PlayerStatsDescr : ICheckable
	{
		[ProtoMember(1)]
		public PlayerStatLevelValue[] Upgrades;

		[ProtoMember(2)]
		public HitParams[] Hits;

		[ProtoMember(3)]
		public float StaminaRecovery;

		[ProtoMember(4)]
		public float StaminaRecoveryCooldown;

		public PlayerStatsDescr()
		{
			// Instances built without setting these get a recovery rate and cooldown of 1.
			this.StaminaRecovery = 1f;
			this.StaminaRecoveryCooldown = 1f;
		}

		public override string ToString()
		{
			string upgradesText = "none";
			if (this.Upgrades != null && this.Upgrades.Length > 0)
			{
				upgradesText = string.Empty;
                foreach (PlayerStatLevelValue playerStatLevelValue in this.Upgrades)
				{
					upgradesText = upgradesText + playerStatLevelValue + "; ";
				}
			}
			string hitsText = this.HitsToString();
			return string.Format("Upgrades: {0} Hits: {1} StaminaRecovery {2}; StaminaRecoveryCooldown {3}", new object[]
			{
				upgradesText,
				hitsText,
				this.StaminaRecovery,
				this.StaminaRecoveryCooldown
			});
		}

		public string HitsToString()
		{
			string hitsText = "none";
			if (this.Hits != null && this.Hits.Length > 0)
			{
				hitsText = string.Empty;
                foreach (HitParams hitParams in this.Hits)
				{
					hitsText = hitsText + hitParams + "; ";
				}
			}
			return hitsText;
		}

		public PlayerStatValue GetUpgradeValue(int inLevel)
		{
			if (this.Upgrades == null)
			{
				return null;
			}
			if (this.Upgrades.Length == 0)
			{
				return null;
			}
			// Takes the first entry, in array order, whose Level is at least inLevel; the array is
			// not sorted here. Example: levels 1, 5, 10 and inLevel 3 give the level 5 entry,
			// while inLevel 12 matches none and falls back to the last entry.
			PlayerStatLevelValue playerStatLevelValue = Array.Find<PlayerStatLevelValue>(this.Upgrades, (PlayerStatLevelValue u) => u.Level >= inLevel);
			if (playerStatLevelValue == null)
			{
				playerStatLevelValue = this.Upgrades[this.Upgrades.Length - 1];
			}
			return playerStatLevelValue.Value;
		}

		public int GetStaminaUsing(EHitName inHitName)
		{
			// Hits must not be null, since Array.Find throws ArgumentNullException; an unknown hit
			// name costs 0 stamina.
			HitParams hitParams = Array.Find<HitParams>(this.Hits, (HitParams u) => u.HitName == inHitName);
			if (hitParams == null)
			{
				return 0;
			}
			return hitParams.StaminaUsing;
		}

		public float GetStrengthKoef(EHitName inHitName)
		{
			HitParams hitParams = Array.Find<HitParams>(this.Hits, (HitParams u) => u.HitName == inHitName);
			if (hitParams == null)
			{
				return 0f;
			}
			return hitParams.StrengthKoef;
		}

		public bool IsHitPresent(EHitName inHitName)
		{
			// As with the lookups above, Hits must not be null here.
			return Array.Exists<HitParams>(this.Hits, (HitParams u) => u.HitName == inHitName);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (this.Upgrades == null)
			{
				sErrCode = "upgardes_null";
				return false;
			}
			if (this.Upgrades.Length == 0)
			{
				sErrCode = "upgardes_empty";
				return false;
			}
			if (this.Hits == null)
			{
				sErrCode = "Hits_null";
				return false;
			}
			if (this.Hits.Length == 0)
			{
				sErrCode = "Hits_empty";
				return false;
			}
            foreach (HitParams hitParams in this.Hits)
			{
				// Each hit writes its own error code straight into sErrCode.
				if (!hitParams.CheckValid(ref sErrCode))
				{
					return false;
				}
			}
			// The first invalid upgrade is found with a throwaway error code, then checked again
			// so its error lands in sErrCode; if none is invalid the table passes.
			PlayerStatLevelValue playerStatLevelValue = Array.Find<PlayerStatLevelValue>(this.Upgrades, delegate(PlayerStatLevelValue u)
			{
				string ignoredErrCode = string.Empty;
				return !u.CheckValid(ref ignoredErrCode);
			});
			return playerStatLevelValue == null || playerStatLevelValue.CheckValid(ref sErrCode);
		}
	}
}
