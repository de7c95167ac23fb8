/*
 * Localization table in which each record holds an id and texts in five languages, plus a
 * container validated through ICheckable. Validation only requires each record to have a non-empty
 * Id. GetLocalization returns trimmed Russian text for Russian and English text for every other
 * language value.
 */
using System;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Support;

namespace TheHoldCommon.Localizations
{
    public class LanguagesRecord
    {
        public string Id;
        public string Rus;
        public string Eng;
        public string Es;
        public string Fr;
        public string De;

        public override string ToString()
        {
            return String.Format("{0}: {1}, {2}, {3}, {4}, {5}", Id, Rus, Eng, Es, Fr, De);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if(String.IsNullOrEmpty(Id))
            {
                sErrCode = "Id_empty";
                return false;
            }

            return true;
        }

        public string GetLocalization(Languages inLang)
        {
            switch(inLang)
            {
                case Languages.Russian:
                {
                    // The chosen text must be non-null here, because CheckValid checks only Id.
                    return Rus.Trim();
                }

                // default is stacked on the English case, so any Languages value other than
                // Russian returns the English text.
                default:
                case Languages.English:
                {
                    return Eng.Trim();
                }
            }
        }
    }

    public class LanguagesRecords : ICheckable
    {
        public LanguagesRecord[] Records;

        public override string ToString()
        {
            if (Records == null || Records.Length == 0)
                return String.Format("records not present");

            return String.Format("{0} records were loaded", Records.Length);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Records == null)
            {
                sErrCode = "descr_null";
                return false;
            }

            if (Records.Length == 0)
            {
                sErrCode = "descr_empty";
                return false;
            }

            string sEc = String.Empty;
            // Array.Find stops at the first record that fails. Its code reaches sErrCode through
            // the captured local sEc, because a ref parameter cannot be used inside a lambda.
            var fail = Array.Find(Records, record => !record.CheckValid(ref sEc));
            if (fail != null)
            {
                sErrCode = sEc;
                return false;
            }

            return true;
        }
    }
}
