/*
 * Denial lasting until BeforeTime with an optional reason, written and read as "yyyy-MM-dd HH:mm"
 * or "yyyy-MM-dd HH:mm@reason" in the invariant culture.
 */
using System;
using System.Globalization;
using ProtoBuf;
namespace TheHoldCommon.OperationData
{
	[ProtoContract]
	public class CAccessDeniedInfo
	{
		[ProtoMember(1)]
		public DateTime BeforeTime;

		[ProtoMember(2)]
		public string Reason;

		public CAccessDeniedInfo()
		{
			this.BeforeTime = DateTime.MinValue;
			this.Reason = string.Empty;
		}

		public CAccessDeniedInfo(DateTime beforeTime)
		{
			this.BeforeTime = beforeTime;
			this.Reason = string.Empty;
		}

		public CAccessDeniedInfo(DateTime beforeTime, string reason)
		{
			this.BeforeTime = beforeTime;
			this.Reason = reason;
		}

		public override string ToString()
		{
			if (string.IsNullOrEmpty(this.Reason))
			{
				// Only minutes are written, so seconds are lost in a ToString and Parse round
				// trip.
				return this.BeforeTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			}
			return string.Format("{0}@{1}", this.BeforeTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), this.Reason);
		}

		public bool Parse(string inVal)
		{
			if (string.IsNullOrEmpty(inVal))
			{
				return false;
			}
			// Empty pieces are dropped, so text ending in "@" yields one part and leaves Reason as
			// it was; a reason containing '@' keeps only its first piece.
			string[] parts = inVal.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				return false;
			}
			// ParseExact throws FormatException rather than returning false when the time text
			// does not match the pattern.
			this.BeforeTime = DateTime.ParseExact(parts[0], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			if (parts.Length > 1)
			{
				this.Reason = parts[1];
			}
			return true;
		}
	}
}
