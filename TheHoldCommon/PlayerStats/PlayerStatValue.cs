/*
 * Base player stats for a level: health, stamina, strength, constitution and three byte energy
 * amounts. CheckValid reports the first rule broken as a short code, and the copy constructor
 * duplicates all seven fields.
 */
using ProtoBuf;
namespace TheHoldCommon.PlayerStats
{
	[ProtoContract]
	public class PlayerStatValue
	{
		[ProtoMember(1)]
		public int Health;

		[ProtoMember(2)]
		public int Stamina;

		[ProtoMember(3)]
		public int Strength;

		[ProtoMember(4)]
		public int Constitution;

		[ProtoMember(5)]
		public byte Energy;

		[ProtoMember(6)]
		public byte EnergyPvECost;

		[ProtoMember(7)]
		public byte EnergyPvPCost;

		public PlayerStatValue()
		{
		}

		/// <summary>
		/// inVal must not be null.
		/// </summary>
		public PlayerStatValue(PlayerStatValue inVal)
		{
			this.Health = inVal.Health;
			this.Stamina = inVal.Stamina;
			this.Strength = inVal.Strength;
			this.Constitution = inVal.Constitution;
			this.Energy = inVal.Energy;
			this.EnergyPvECost = inVal.EnergyPvECost;
			this.EnergyPvPCost = inVal.EnergyPvPCost;
		}

		public override string ToString()
		{
			// Stamina is printed under the label "time".
			return string.Format("Health {0}, time {1}, Strength {2}, Constitution {3}, Energy {4}, EnergyPvECost {5}, EnergyPvPCost {6}", new object[]
			{
				this.Health,
				this.Stamina,
				this.Strength,
				this.Constitution,
				this.Energy,
				this.EnergyPvECost,
				this.EnergyPvPCost
			});
		}

		public bool CheckValid(ref string sEc)
		{
			if (this.Health < 0)
			{
				sEc = "health_negative";
				return false;
			}
			if (this.Stamina < 0)
			{
				sEc = "stamina_negative";
				return false;
			}
			if (this.Strength < 0)
			{
				sEc = "strength_negative";
				return false;
			}
			if (this.Constitution < 0)
			{
				sEc = "constitution_negative";
				return false;
			}
			// The energy members are bytes, so nonzero means 1 to 255; the four int stats only
			// need to be zero or more.
			if (this.Energy == 0)
			{
				sEc = "energy_not_positive";
				return false;
			}
			if (this.EnergyPvECost == 0)
			{
				sEc = "energypvecost_not_positive";
				return false;
			}
			if (this.EnergyPvPCost == 0)
			{
				sEc = "energypvpcost_not_positive";
				return false;
			}
			return true;
		}
	}
}
