using ProtoBuf;
namespace TheHoldCommon.Monsters
{
	[ProtoContract]
	public class MonsterDescr
	{
	}

	[ProtoContract]
	public class MonsterStaticData
	{
	}

	[ProtoContract]
	public class MonsterState
	{
	}
}
