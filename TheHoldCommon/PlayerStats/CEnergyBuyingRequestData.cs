/*
 * Describes a protobuf-serialized request to buy energy, either as a fraction of maximum energy or
 * as an absolute amount. Check validates it against a caller-supplied maximum and reports failure
 * through a ref error-code string, which it leaves untouched on success.
 */
using ProtoBuf;

namespace TheHoldCommon.PlayerStats
{
    [ProtoContract]
    public class CEnergyBuyingRequestData
    {
        [ProtoMember(1)]
        public bool PercentOrValue = false;
        [ProtoMember(2)]
        public float Value = 0f;

        public override string ToString()
        {
            // A percent request stores a fraction, so 0.25 prints as "25% energy".
            if (PercentOrValue)
                return $"{Value * 100}% energy";
            return $"{Value} energy";
        }

        public bool Check(int inMaxEnergy, ref string outErrCode)
        {
            if (Value < 0f)
            {
                outErrCode = "request_value_negative";
                return false;
            }

            // A fraction is only capped at 1, because it cannot exceed the maximum by definition.
            if (PercentOrValue)
            {
                if (Value > 1f)
                {
                    outErrCode = "request_value_percent_more_1";
                    return false;
                }
            }
            else if (Value > inMaxEnergy)
            {
                outErrCode = "request_value_more_max_energy";
                return false;
            }

            return true;
        }

        public CEnergyBuyingRequestData()
        {
        }
    }
}
