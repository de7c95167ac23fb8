/*
 * Abstract base for temporary effect descriptions, serialized polymorphically as CBuffDescr (tag
 * 100) or CAoTDescr (tag 200). Each subclass reports its kind and whether another description has
 * equal parameters. CheckValid is virtual so that subclasses can add checks after the name and
 * lifetime checks.
 */
using ProtoBuf;

namespace TheHoldCommon.Buffs
{
	[ProtoContract]
	[ProtoInclude(100, typeof(CBuffDescr))]
	[ProtoInclude(200, typeof(CAoTDescr))]
	public abstract class CTemporaryDescr
	{
		[ProtoMember(1)]
		public string Name;
		[ProtoMember(2)]
		public ETemporaryStack StackType;
		[ProtoMember(3)]
		public float LifeTime;

		public abstract ETemporaryType GetTemporaryType();
		/// <summary>
		/// CTemporariesContainer only calls this with a description of the same kind, when it
		/// decides stacking and overriding.
		/// </summary>
		public abstract bool IsEqualParamType(CTemporaryDescr otherDescr);

		public override string ToString()
		{
			return string.Format("{0}: stacktype {1}; lifetime {2}", Name, StackType, LifeTime);
		}

		public virtual bool CheckValid(ref string sErrCode)
		{
			if (string.IsNullOrEmpty(Name))
			{
				sErrCode = "Name_empty";
				return false;
			}
			if (LifeTime < 0)
			{
				sErrCode = "Lifetime_negative";
				return false;
			}
			return true;
		}
	}
}
