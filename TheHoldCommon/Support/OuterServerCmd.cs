using System;

namespace TheHoldCommon.Support
{
    /// <summary> Не запускаемая команда, только помещается в таблицу запусков ждать связанных с ней процессов </summary>
    public class OuterServerCmd
    {
        /// <summary> идентификатор </summary>
        public int Id;

        /// <summary> Имя команды </summary>
        public string Cmd;

        /// <summary> Параметры команды </summary>
        public string Param;

        public override string ToString() { return string.Format("{0}: {1}({2})", Id, Cmd, Param); }
        /// <summary>
        /// Case-sensitive comparison; a null Cmd throws.
        /// </summary>
        public bool IsThis(string inCommandName) { return Cmd.Equals(inCommandName); }
    }
}
