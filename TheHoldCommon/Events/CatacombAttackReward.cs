/*
 * Protobuf- and binary-serializable outcome of a catacomb attack: rate shifts for a win and for a
 * loss, plus the looted CLoot, which starts out empty.
 */
using System;
using ProtoBuf;
using TheHoldCommon.Support;

namespace TheHoldCommon.Events
{
    [ProtoContract]
    [Serializable]
    public class CatacombAttackReward
    {
        [ProtoMember(1)]
        public float WinRateChange;

        [ProtoMember(2)]
        public CLoot Loot;

        [ProtoMember(3)]
        public float LoseRateChange;

        public CatacombAttackReward()
        {
            this.WinRateChange = 0f;
            this.LoseRateChange = 0f;
            this.Loot = new CLoot();
        }

        public override string ToString()
        {
            // The placeholders do not follow field order: {0} is the win change, {1} the loot and
            // {2} the loss change. Only the win change is formatted to two decimals.
            return String.Format("RateChange {0}-{2}, Robbered {1}; ", WinRateChange.ToString("F2"), Loot, LoseRateChange);
        }
    }
}
