/*
 * Stats a monster gets at one upgrade level, serialized with protobuf-net and checked by
 * CheckValid, which reports the first rule broken through sEc.
 */
using ProtoBuf;
namespace TheHoldCommon.Monsters
{
	[ProtoContract]
	public class MonsterUpgradeDescr
	{
		[ProtoMember(1)]
		public byte Level;

		[ProtoMember(2)]
		public int Health;

		[ProtoMember(3)]
		public int Strength;

		[ProtoMember(4)]
		public int Constitution;

		[ProtoMember(5)]
		public int Exp;

		public override string ToString()
		{
			return string.Format("level {0}, Health {1}, Strength {2}, Constitution {3}, Exp {4}", new object[]
			{
				this.Level,
				this.Health,
				this.Strength,
				this.Constitution,
				this.Exp
			});
		}

		/// <summary>
		/// Health must be above zero, while Strength and Constitution may be zero; Level is a byte,
		/// so only the upper bound of 50 needs checking, and Exp is not checked.
		/// </summary>
		public bool CheckValid(ref string sEc)
		{
			if (this.Health <= 0)
			{
				sEc = "Health_nonpositive";
				return false;
			}
			if (this.Strength < 0)
			{
				sEc = "Strength_nonpositive";
				return false;
			}
			if (this.Constitution < 0)
			{
				sEc = "Constitution_nonpositive";
				return false;
			}
			if (this.Level > 50)
			{
				sEc = "uplevel_too_much:" + this.Level;
				return false;
			}
			return true;
		}
	}
}
