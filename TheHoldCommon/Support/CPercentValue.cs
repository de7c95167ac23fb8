/*
 * Stores an integer that is either an absolute amount or a percentage, resolving it against a base
 * value.
 */
using System;
using ProtoBuf;
namespace TheHoldCommon.Support
{
    [ProtoContract]
    public class CPercentValue
    {
        [ProtoMember(1)]
        public Int32 Value;
        [ProtoMember(2)]
        public Boolean Percent;
        
        public override string ToString()
        {
            if (Percent)
                return String.Format("{0}%", Value);
            return String.Format("{0}", Value);
        }

        public Int32 GetValue(Int32 inBaseValue)
        {
            // Example: base 250 with Value 5 gives 12.5, which Math.Round's default to-even
            // rounding makes 12.
            if (Percent)
                return (Int32)Math.Round(inBaseValue * Value / 100.0d);
            return Value;
        }
    }
}
