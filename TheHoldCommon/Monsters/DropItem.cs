/*
 * Describes one item a monster can drop, with a chance value and a count range, and CheckValid
 * rejects bad entries by setting a short error code.
 */
using ProtoBuf;
using TheHoldCommon.ShopData;
namespace TheHoldCommon.Monsters
{
	[ProtoContract]
	public class DropItem
	{
		[ProtoMember(1)]
		public string Name;

		[ProtoMember(2)]
		public EShopItemType ShopType;

		[ProtoMember(3)]
		public byte ChanceValue;

		[ProtoMember(4)]
		public int MinCount;

		[ProtoMember(5)]
		public int MaxCount;

		public override string ToString()
		{
			return string.Format("{0}({1}) chance {2}, count {3}-{4}", new object[]
			{
				this.Name,
				this.ShopType,
				this.ChanceValue,
				this.MinCount,
				this.MaxCount
			});
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, leaving sEc untouched on success; a
		/// chance of 0 to 100 passes, and so do counts of zero or more with MinCount no larger than
		/// MaxCount, including equal counts.
		/// </summary>
		public bool CheckValid(ref string sEc)
		{
			if (string.IsNullOrEmpty(this.Name))
			{
				sEc = "name_empty";
				return false;
			}
			if (this.ShopType == EShopItemType.Last)
			{
				sEc = "type_undefined";
				return false;
			}
			if (this.ChanceValue > 100)
			{
				sEc = "ChanceValue_too_much";
				return false;
			}
			if (this.MinCount < 0)
			{
				sEc = "MinCount_must_be_positive";
				return false;
			}
			if (this.MaxCount < 0)
			{
				sEc = "MaxCount_must_be_positive";
				return false;
			}
			if (this.MaxCount < this.MinCount)
			{
				sEc = "MinCount_cant_greate_MaxCount";
				return false;
			}
			return true;
		}
	}
}
