using System.Collections.Generic;
using ProtoBuf;

namespace TheHoldCommon.Support
{
    [ProtoContract]
    public class CStringPair
    {
        [ProtoMember(1)]
        public string Key;

        [ProtoMember(2)]
        public string Value;

        public override string ToString()
        {
            return string.Format("{0}:{1};", Key, Value);
        }
    }

    /// <summary>
    /// A string dictionary in a form the serializer takes.
    /// </summary>
    [ProtoContract]
    public class CStringPairs
    {
        [ProtoMember(1)]
        public CStringPair[] Pairs;

        public CStringPairs()
        {
        }

        public CStringPairs(Dictionary<string, string> inPairs)
        {
            var pairs = new List<CStringPair>();
            if (inPairs != null)
                foreach (var pair in inPairs)
                    pairs.Add(new CStringPair { Key = pair.Key, Value = pair.Value });
            Pairs = pairs.ToArray();
        }

        public override string ToString()
        {
            return Pairs == null ? string.Empty : string.Concat((IEnumerable<CStringPair>)Pairs);
        }
    }
}
