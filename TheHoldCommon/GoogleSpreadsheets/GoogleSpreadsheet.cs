/*
 * In-memory, protobuf-serializable model of one spreadsheet page: an id, a page name and an
 * ordered list of named rows, each holding ordered key/value cell pairs. CreateNewRow appends a
 * row and returns it so the caller can fill it with AddElement. Readers fetch a cell value by
 * position or by key. Both indexers return an empty string when the position is past the end or
 * the key is absent.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace TheHoldCommon.GoogleSpreadsheets
{
    [ProtoContract]
    public class GoogleSpreadsheet
    {
        [ProtoMember(1)]
        public string Spreadsheetid;
        /// <summary>
        /// Pagename has tag 3 even though it is declared before Rows (tag 2). The tags, not
        /// declaration order, define the wire format.
        /// </summary>
        [ProtoMember(3)]
        public string Pagename;
        [ProtoMember(2)]
        public List<Row> Rows;

        /// <summary>
        /// Every field is set to a non-null value so that ToString and CreateNewRow can use them
        /// without checks.
        /// </summary>
        public GoogleSpreadsheet()
        {
            this.Pagename = string.Empty;
            this.Spreadsheetid = string.Empty;
            this.Rows = new List<Row>();
        }
        public GoogleSpreadsheet(string spreadsheetid, string pagename)
        {
            this.Spreadsheetid = spreadsheetid;
            this.Pagename = pagename;
            this.Rows = new List<Row>();
        }

        /// <summary>
        /// Appends an empty row and returns it. Duplicate row names are accepted.
        /// </summary>
        public Row CreateNewRow(string inRowName)
        {
            var row = new Row(inRowName);
            Rows.Add(row);
            return row;
        }


        public override string ToString()
        {
            string content = string.Empty;
            foreach (var row in this.Rows)
            {
                content += string.Format("{0}, ", row);
            }
            return string.Format("sheetid:{0}; page {2}; content [{1}]", this.Spreadsheetid, content, Pagename);
        }

        [ProtoContract]
        public class Row
        {
            [ProtoMember(1)]
            public string Name;
            /// <summary>
            /// A list of pairs rather than a dictionary, so cell order is kept and keys may repeat.
            /// </summary>
            [ProtoMember(2)]
            public List<KeyValuePair<string, string>> Cells;
            public int Count { get { return Cells.Count; } }

            public Row()
            {
                this.Name = string.Empty;
                this.Cells = new List<KeyValuePair<string, string>>();
            }
            public Row(string name)
            {
                this.Name = name;
                this.Cells = new List<KeyValuePair<string, string>>();
            }


            /// <summary>
            /// Appends without checking for an existing key. For a repeated key, the key indexer
            /// returns the first match.
            /// </summary>
            public void AddElement(string inKey, string inValue)
            {
                Cells.Add(new KeyValuePair<string, string>(inKey, inValue));
            }

            public override string ToString()
            {
                string cellsText = string.Empty;
                foreach (KeyValuePair<string, string> el in Cells)
                {
                    cellsText += string.Format("{0}: {1}, ", el.Key, el.Value);
                }
                return string.Format("{0} [{1}]", this.Name, cellsText);
            }

            public string this[int i]
            {
                get
                {
                    // Only an index past the end yields an empty string. A negative index still
                    // throws from the list.
                    if (i >= Cells.Count)
                    {
                        return string.Empty;
                    }

                    return Cells[i].Value;
                }
            }

            public string this[string key]
            {
                get
                {
                    // Equals is called on the stored key, so a null key in a cell throws. The
                    // comparison is ordinal and case-sensitive, and the first matching cell wins.
                    int idx = this.Cells.FindIndex(el => { return el.Key.Equals(key); });
                    if (idx == -1)
                    {
                        return string.Empty;
                    }

                    return Cells[idx].Value;
                }
            }
        }
    }
}
