/*
 * Names the sheet and page to request as a protobuf message; the parameterless constructor, used
 * on deserialization, sets both fields to empty strings instead of null.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.GoogleSpreadsheets
{
    [ProtoContract()]
    public class GoogleSpreadsheetReqData
    {
        [ProtoMember(1)]
        public string Sheetid;
        [ProtoMember(2)]
        public string Pagename;
        public GoogleSpreadsheetReqData()
        {
            this.Sheetid = String.Empty;
            this.Pagename = String.Empty;
        }

        /// <summary>
        /// Arguments are stored as given, so a null stays null.
        /// </summary>
        public GoogleSpreadsheetReqData(string sheetid, string pagename)
        {
            this.Sheetid = sheetid;
            this.Pagename = pagename;
        }

        public override string ToString()
        {
            return String.Format("{0}, {1}", this.Sheetid, this.Pagename);
        }
    }
}
