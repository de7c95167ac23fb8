/*
 * Holds a protobuf-serializable name with a generic count, plus a shared comparer that matches and
 * orders pairs by name alone.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace TheHoldCommon.Support
{
	[ProtoContract]
	public class CNameCountPair<T>
	{
		[ProtoMember(1)]
		public String Name;
		[ProtoMember(2)]
		public T Count;

		/// <summary>
		/// Name starts empty rather than null, since the comparer calls Equals and GetHashCode on
		/// Name.
		/// </summary>
		public CNameCountPair()
		{
			Name = String.Empty;
			Count = default (T);
		}

		public CNameCountPair(String name, T count)
		{
			Name = name;
			Count = count;
		}

		public CNameCountPair(CNameCountPair<T> inPair)
		{
			Name = inPair.Name;
			Count = inPair.Count;
		}

		public sealed class CounterEqualityComparer : IEqualityComparer<CNameCountPair<T>>, IComparer<CNameCountPair<T>>
		{
            /// <summary>
            /// Pairs with the same name but different counts count as equal.
            /// </summary>
            public Boolean Equals(CNameCountPair<T> x, CNameCountPair<T> y)
			{
				return x.Name.Equals(y.Name);
			}

            public Int32 GetHashCode(CNameCountPair<T> obj)
			{
				return obj.Name.GetHashCode();
			}

            /// <summary>
            /// Ordinal comparison sorts by character code, so "Zed" precedes "abc".
            /// </summary>
            public Int32 Compare(CNameCountPair<T> x, CNameCountPair<T> y)
			{
                return String.Compare(x.Name, y.Name, StringComparison.Ordinal);
			}
		}
	    
		public override string ToString()
		{
			return String.Format("{0}:{1};", Name, Count);
		}

		public static readonly CounterEqualityComparer CounterComparerInstance = new CounterEqualityComparer();
	}
}
