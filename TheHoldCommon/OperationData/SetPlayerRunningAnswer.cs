/*
 * Reply with the player's running flag and the StaminaContainer state that goes with it.
 */
using ProtoBuf;
using TheHoldCommon.PlayerStats;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class SetPlayerRunningAnswer
	{
		[ProtoMember(1)]
		public bool Running;

		[ProtoMember(2)]
		public StaminaContainer Stamina;

		public override string ToString()
		{
			return string.Format("Running {0}; Stamina {1}", this.Running, this.Stamina);
		}
	}
}
