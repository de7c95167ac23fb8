/*
 * Protobuf message carrying a stamina change together with a stamina container; both fields are
 * optional on the wire.
 */
using System;
using TheHoldCommon.PlayerStats;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public class SpendStaminaOnHitAnswer
    {
        [ProtoBuf.ProtoMember(1, IsRequired = false)]
        public int StaminaChange;

        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public StaminaContainer Stamina;

        public override string ToString()
        {
            return String.Format("StaminaChange {0}; Stamina {1}", StaminaChange, Stamina);
        }
    }
}
