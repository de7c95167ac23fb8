/*
 * Maps magic types to sensitivities. GetSensitivity falls back to Normal, and CheckValid rejects a
 * table that lists any magic type more than once.
 */
using System;
using TheHoldCommon.ClothesDatas;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public class CMagicSensitivity
    {
        [ProtoBuf.ProtoMember(1)]
        public EMagicType Magic;
        [ProtoBuf.ProtoMember(2)]
        public EMagicSensitivity Sensitivity;

        public override string ToString()
        {
            return string.Format("{0}-{1}", Magic, Sensitivity);
        }
    }

    [ProtoBuf.ProtoContract]
    public class CMagicSensitivityTable
    {
        [ProtoBuf.ProtoMember(1, IsRequired = false)]
        public CMagicSensitivity[] Table;

        /// <summary>
        /// Returns Normal for a missing or empty table, for EMagicType.None, or when no entry
        /// matches; otherwise the first matching entry wins.
        /// </summary>
        public EMagicSensitivity GetSensitivity(EMagicType inMagic)
        {
            var res = EMagicSensitivity.Normal;
            if (Table == null || Table.Length == 0 || inMagic == EMagicType.None)
            {
                return res;
            }

            foreach (var ms in Table)
            {
                if (ms.Magic == inMagic)
                {
                    res = ms.Sensitivity;
                    break;
                }
            }

            return res;
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Table == null || Table.Length == 0)
            {
                return true;
            }

            // Counts the entries for every enum value in turn, None included, and stops at the
            // first type found more than once; two entries for the same type return false with a
            // message naming that type.
            foreach (EMagicType type in Enum.GetValues(typeof(EMagicType)))
            {
                var count = 0;
                foreach (var element in Table)
                {
                    if (element.Magic == type)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    sErrCode = string.Format("Dublicate magic {0} in Magic Table", type);
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            if (Table == null || Table.Length == 0)
            {
                return "empty";
            }

            var res = string.Empty;
            // Each entry is followed by ", ", the last one included.
            foreach (var ms in Table)
            {
                res += String.Format("{0}, ", ms);
            }

            return res;
        }
    }
}
