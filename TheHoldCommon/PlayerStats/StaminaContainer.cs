/*
 * Stamina stored as Tiredness, the amount used up at Lastspenddate; available stamina is the
 * owner's maximum minus the tiredness left after recovery. Recovery starts only after a cooldown
 * following the last spend and then removes a fixed amount per second, with all settings taken
 * from IStaminaParamOwner.
 */
using System;
using ProtoBuf;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public struct StaminaContainer
	{
		[ProtoMember(1)]
		public int Tiredness;

		[ProtoMember(2)]
		public DateTime Lastspenddate;

		public override string ToString()
		{
			return string.Format("{0}:{1}", this.Lastspenddate, this.Tiredness);
		}

		public float GetTimeSinceLastSpend(IStaminaParamOwner inParamOwner)
		{
			return (float)(inParamOwner.GetNowTime() - this.Lastspenddate).TotalSeconds;
		}

		public int GetTirednessNow(IStaminaParamOwner inParamOwner)
		{
			if (this.Tiredness <= 0)
			{
				return 0;
			}
			float timeSinceLastSpend = this.GetTimeSinceLastSpend(inParamOwner);
			if (timeSinceLastSpend < inParamOwner.GetStaminaRecoveryCooldown())
			{
				return this.Tiredness;
			}
			// Example: Tiredness 30, cooldown 2 s, recovery 5 per second, 6 s elapsed: (6 - 2) * 5
			// = 20 recovered, leaving 10; after 10 s, 40 exceeds 30 and the result is 0.
			float recovered = (timeSinceLastSpend - inParamOwner.GetStaminaRecoveryCooldown()) * inParamOwner.GetStaminaRecovery();
			if (recovered > this.Tiredness)
			{
				return 0;
			}
			return (int)(this.Tiredness - recovered);
		}

		public int Spend(int inVal, IStaminaParamOwner inParamOwner)
		{
			// While frozen nothing changes, and the returned stamina uses the stored Tiredness
			// without recovery.
			if (inParamOwner.IsStaminaFrozen())
			{
                return inParamOwner.GetMaxStamina() - this.Tiredness;
			}
			int tirednessNow = this.GetTirednessNow(inParamOwner);
			// Resetting the time restarts the recovery cooldown on every spend.
			this.Lastspenddate = inParamOwner.GetNowTime();
			this.Tiredness = tirednessNow + inVal;
			if (this.Tiredness > inParamOwner.GetMaxStamina())
			{
				this.Tiredness = inParamOwner.GetMaxStamina();
			}
            return inParamOwner.GetMaxStamina() - this.Tiredness;
		}

		public void Recover(int inVal)
		{
			// Leaves Lastspenddate alone, so a running cooldown is unaffected.
			this.Tiredness -= inVal;
			if (this.Tiredness < 0)
			{
				this.Tiredness = 0;
			}
		}

		public int GetValue(IStaminaParamOwner inParamOwner)
		{
			int tirednessNow = this.GetTirednessNow(inParamOwner);
			return inParamOwner.GetMaxStamina() - tirednessNow;
		}

		public bool IsTired(IStaminaParamOwner inParamOwner)
		{
			int tirednessNow = this.GetTirednessNow(inParamOwner);
			if (tirednessNow <= 0)
			{
				return false;
			}
			return inParamOwner.GetMaxStamina() <= tirednessNow;
		}

		public void Reset()
		{
			this.Tiredness = 0;
			this.Lastspenddate = DateTime.MinValue;
		}
	}
}
