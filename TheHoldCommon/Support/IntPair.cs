using System;
using ProtoBuf;

namespace TheHoldCommon.Support
{
    /// <summary>
    /// One row of a key to value table, such as a share by level.
    /// </summary>
    [ProtoContract]
    public struct IntPair
    {
        public enum ERoundType
        {
            Normal,
        }

        [ProtoMember(1)]
        public int Key;

        [ProtoMember(2)]
        public int Value;

        /// <summary>
        /// The table's value at inKey, rounded to the nearest whole number.
        /// </summary>
        public static int GetTableValue(int inKey, IntPair[] inTable, ERoundType inRound)
        {
            return (int)Math.Round(GetTableValueFloat(inKey, inTable), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The table's value at inKey: rows are in ascending key order, a key between two rows is
        /// interpolated linearly, a key outside the table takes the nearest end row, an empty table gives 0.
        /// </summary>
        public static float GetTableValueFloat(int inKey, IntPair[] inTable)
        {
            if (inTable == null || inTable.Length == 0)
                return 0;
            if (inKey <= inTable[0].Key)
                return inTable[0].Value;
            for (int i = 1; i < inTable.Length; i++)
            {
                if (inKey <= inTable[i].Key)
                {
                    IntPair lo = inTable[i - 1], hi = inTable[i];
                    return lo.Value + (float)(hi.Value - lo.Value) * (inKey - lo.Key) / (hi.Key - lo.Key);
                }
            }
            return inTable[inTable.Length - 1].Value;
        }
    }
}
