/*
 * Abstract base for spell phases, followed by the Delay phase. The base holds name, effect and
 * next-phase name. Its ProtoInclude tags 100 to 102 let protobuf rebuild the right subclass from a
 * field typed as the base. Each subclass returns its own type from GetPhaseType and extends
 * CheckValid and ToString by calling the base version first.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.MagicSpells {
    /// <summary>
    /// These subtype tags identify each subclass in stored data, so they must stay unique and must
    /// not change.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(CMagicSpellPhaseDescr_Delay))]
    [ProtoInclude(101, typeof(CMagicSpellPhaseDescr_Damage))]
    [ProtoInclude(102, typeof(CMagicSpellPhaseDescr_CreateObject))]
    public abstract class CMagicSpellPhaseDescr {
        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public string Effect;

        [ProtoMember(3)]
        public string NextPhase;

        public abstract EMagicSpellPhaseType GetPhaseType();

        public override string ToString()
        {
            // An empty Effect prints "none", and an empty NextPhase prints "in order".
            return String.Format("{0} [{1}], Effect {2}, Next {3}",
                Name, GetPhaseType(), String.IsNullOrEmpty(Effect) ? "none" : Effect,
                String.IsNullOrEmpty(NextPhase) ? "in order" : NextPhase);
        }

        /// <summary>
        /// The base check only requires a non-empty Name; subclasses must call it before their own
        /// checks.
        /// </summary>
        public virtual bool CheckValid(ref string sEc)
        {
            if(String.IsNullOrEmpty(Name))
            {
                sEc = "name_empty";
                return false;
            }

            return true;
        }
    }

    [ProtoContract]
    public class CMagicSpellPhaseDescr_Delay : CMagicSpellPhaseDescr {
        [ProtoMember(1)]
        public float Period;

        public override EMagicSpellPhaseType GetPhaseType()
        {
            return EMagicSpellPhaseType.Delay;
        }

        public override string ToString()
        {
            return base.ToString() + String.Format(", Period {0}", Period);
        }

        public override bool CheckValid(ref string sEc)
        {
            if(!base.CheckValid(ref sEc))
            {
                return false;
            }

            // Only a strictly positive Period passes; 0f fails along with negative values.
            if(Period <= 0f)
            {
                sEc = "Period must be more 0";
                return false;
            }

            return true;
        }
    }
}
