/*
 * Pairs a server setting type with its string value; ToString renders them as "type: value".
 */
using System;
namespace TheHoldCommon.StaticGameDatas
{
    public struct ServerSettingsPair
    {
        public EServerSettingType SettingType;
        public String Value;
        public override string ToString()
        {
            return String.Format("{0}: {1}", SettingType, Value);
        }
    }
}
