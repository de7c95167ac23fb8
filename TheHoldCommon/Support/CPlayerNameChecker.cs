/*
 * Validates a player name; on the first failed rule it sets the ref error code and returns false.
 */
using System;

namespace TheHoldCommon.Support
{
    public static class CPlayerNameChecker
    {
        public static Boolean Check(String name, ref String sErrCode)
        {
            if (String.IsNullOrEmpty(name))
            {
                sErrCode = "empty_name";
                return false;
            }
            for (Int32 i = 0; i < name.Length; i++)
            {
                if (!Char.IsLetterOrDigit(name[i]))
                {
                    sErrCode = "must_be_letters_or_digit";
                    return false;
                }
            }
            // Checked after the loop, so a long name with a space reports the character error
            // first.
            if (name.Length > 16)
            {
                sErrCode = "too_much";
                return false;
            }
            return true;
        }
    }
}
