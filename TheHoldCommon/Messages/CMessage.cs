using System;
using ProtoBuf;
using TheHoldCommon.Catacombs;

namespace TheHoldCommon.Messages
{
    /// <summary>
    /// A message in the player's mailbox. The subtype is carried on the wire under tags 100 to 110,
    /// which must keep their numbers.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(CMessageCatacombProcessComplete))]
    [ProtoInclude(101, typeof(CMessageDefenceResult))]
    [ProtoInclude(102, typeof(CMessageSystemMessage))]
    [ProtoInclude(103, typeof(CMessagePlayerMessage))]
    [ProtoInclude(104, typeof(CMessageCatacombObjectSetted))]
    [ProtoInclude(105, typeof(CMessageAlchemyResult))]
    [ProtoInclude(106, typeof(CMessagePlayerLevelUp))]
    [ProtoInclude(107, typeof(CMessageLeaderboardsInactivity))]
    [ProtoInclude(108, typeof(CMessageLeaderboardsMovedDown))]
    [ProtoInclude(109, typeof(CMessageLeaderboardsMovedUp))]
    [ProtoInclude(110, typeof(CMessageLeaderboardsRewarded))]
    public abstract class CMessage
    {
        [ProtoMember(1)]
        public long Id;

        [ProtoMember(2)]
        public DateTime CreateTime;

        [ProtoMember(3)]
        public bool WasRead;
    }

    [ProtoContract]
    public class CMessageCatacombProcessComplete : CMessage
    {
        [ProtoMember(1)]
        public CCatacombObjectPointer CatacombObject;

        [ProtoMember(2)]
        public byte Level;
    }

    [ProtoContract]
    public class CMessageDefenceResult : CMessage
    {
        [ProtoMember(1)]
        public long BattleLogId;

        [ProtoMember(2)]
        public long AttackerId;

        [ProtoMember(3)]
        public string AttackerName;

        [ProtoMember(4)]
        public bool AttackerWin;
    }

    [ProtoContract]
    public class CMessageSystemMessage : CMessage
    {
        [ProtoMember(1)]
        public string Text;
    }

    [ProtoContract]
    public class CMessagePlayerMessage : CMessage
    {
        [ProtoMember(1)]
        public string Text;

        [ProtoMember(2)]
        public string AuthorName;

        [ProtoMember(3)]
        public long AuthorId;
    }

    [ProtoContract]
    public class CMessageCatacombObjectSetted : CMessage
    {
        [ProtoMember(1)]
        public CCatacombObjectPointer CatacombObject;
    }

    [ProtoContract]
    public class CMessageAlchemyResult : CMessage
    {
        [ProtoMember(1)]
        public string Result;
    }

    [ProtoContract]
    public class CMessagePlayerLevelUp : CMessage
    {
        [ProtoMember(1)]
        public int NewLevel;
    }

    [ProtoContract]
    public class CMessageLeaderboardsInactivity : CMessage
    {
    }

    [ProtoContract]
    public class CMessageLeaderboardsMovedDown : CMessage
    {
    }

    [ProtoContract]
    public class CMessageLeaderboardsMovedUp : CMessage
    {
    }

    [ProtoContract]
    public class CMessageLeaderboardsRewarded : CMessage
    {
    }
}
