using ProtoBuf;

namespace TheHoldCommon.Support
{
    /// <summary>
    /// Добыча, которую можно получить в результате обворовывания сундука, или убийства монстра
    /// </summary>
    [ProtoContract]
    public class CLoot
    {
        [ProtoMember(1)]
        public CFunds Funds;

        [ProtoMember(2)]
        public CNamedCounters Equips;

        /// <summary>
        /// Both collections start empty, never null.
        /// </summary>
        public CLoot()
        {
            Funds = new CFunds();
            Equips = new CNamedCounters();
        }

        /// <summary>
        /// Stores the given funds by reference, so later changes to inFunds show up in this loot.
        /// </summary>
        public CLoot(CFunds inFunds)
        {
            Funds = inFunds;
            Equips = new CNamedCounters();
        }

        /// <summary>
        /// Копирование
        /// </summary>
        /// <param name="inLoot">Добыча для копирования</param>
        public CLoot(CLoot inLoot)
        {
            // Deep copies both collections, unlike the CFunds constructor above.
            Funds = new CFunds(inLoot.Funds);
            Equips = new CNamedCounters(inLoot.Equips);
        }

        public override string ToString() { return string.Format("funds {0}; equips {1}; ", Funds, Equips); }

        public void Clear()
        {
            Funds.Clear();
            Equips.Clear();
        }

        /// <summary>
        /// Удаляет нулевые фонды
        /// </summary>
        public void RemoveZeroFunds()
        {
            Funds.RemoveZeroFunds();
            Equips.RemoveZeroFunds();
        }
    }
}
