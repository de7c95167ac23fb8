/*
 * Packs a PvE map position and type into one negative long, leaving positive ids for PvP
 * opponents. Normal map index n becomes -1 - n, so index 5 gives -6, and tutorial index n becomes
 * -1000 - n. Ids at or below -1000 read back as tutorial, and MapIndex reverses the subtraction.
 */
using TheHoldCommon.PvP;

namespace TheHoldCommon.PvE
{
    public struct SAdvPlayerId
    {
        public const int NormalShift = -1;
        public const int TutorShift = -1000;

        private readonly long _id;
        public long Id
        {
            get{ return _id;}
        }

        public EPvEMapType MapType
        {
            get { return (_id <= TutorShift) ? EPvEMapType.Tutorial : EPvEMapType.Normal; }
        }

        public EBattleType GetBattleType()
        {
            if (_id > 0)
                return EBattleType.PvP;
            return (MapType == EPvEMapType.Normal) ? EBattleType.PvE : EBattleType.Tutorial;
        }

        public int MapIndex
        {
            get { return ((MapType == EPvEMapType.Tutorial) ? TutorShift : NormalShift) - (int) _id; }
        }

        public static int MapToId(int inMapIndex, EPvEMapType inMapType)
        {
            return ((inMapType == EPvEMapType.Tutorial) ? TutorShift : NormalShift) - inMapIndex;
        }

        public SAdvPlayerId(int inMapIndex, EPvEMapType inMapType)
        {
            _id = MapToId(inMapIndex, inMapType);
        }

        public SAdvPlayerId(long id)
        {
            _id = id;
        }
    }
}
