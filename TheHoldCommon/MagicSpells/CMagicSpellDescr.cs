/*
 * Catalogue of spell descriptions; each spell has a name, cooldown, stamina cost and an ordered
 * array of phases. Validation runs top-down: the container checks each spell and each spell checks
 * each phase. The first failure's code is extended with the phase name, then the spell name.
 * GetDamagePhase and GetCreateEntityPhase chain spell lookup, phase lookup and a type check,
 * returning null with an error code at the step that fails.
 */
using System;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;

namespace TheHoldCommon.MagicSpells {
    /// <summary>
    /// Phases are subclasses of CMagicSpellPhaseDescr, stored polymorphically through its
    /// ProtoInclude list.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class CMagicSpellDescr {
        [ProtoMemberAttribute(1)]
        public string Name;

        [ProtoMemberAttribute(2)]
        public CMagicSpellPhaseDescr[] Phases;

        [ProtoMemberAttribute(3)]
        public float Cooldown;

        [ProtoMemberAttribute(4)]
        public int Stamina;

        public override string ToString()
        {
            string s = String.Format("{0}: Cooldown {1}, Stamina {2}", Name, Cooldown, Stamina);
            if (Phases == null || Phases.Length == 0)
            {
                s += ", No Phases";
                return s;
            }
            foreach(var descr in Phases)
            {
                s += "; Phase: " + descr;
            }
            return s;
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (String.IsNullOrEmpty(Name))
            {
                sErrCode = "name_empty";
                return false;
            }
            
            if (Phases == null)
            {
                sErrCode = "Phases_null";
                return false;
            }

            if (Phases.Length == 0)
            {
                sErrCode = "Phases_empty";
                return false;
            }

            string sEC = String.Empty;
            // The lambda returns true only for a failing phase, so Find stops there. sEC is a
            // captured local because the ref parameter cannot be captured. Example: a delay phase
            // "wait" with Period 0 yields "Period must be more 0 Phase: wait".
            var fail = Array.Find(Phases, phase =>
            {
                if (phase.CheckValid(ref sEC))
                {
                    return false;
                }

                sEC += " Phase: " + phase.Name;
                return true;
            });
            if (fail != null)
            {
                sErrCode = sEC;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first phase whose Name exactly equals inName, or null if none matches.
        /// Phases must be non-null, and every phase name checked must be non-null, since Equals is
        /// called on it.
        /// </summary>
        public CMagicSpellPhaseDescr GetPhaseDescr(string inName)
        {
            return Array.Find<CMagicSpellPhaseDescr>(Phases, phase=> { return phase.Name.Equals(inName); });
        }
    }

    [ProtoBuf.ProtoContractAttribute()]
    public class CMagicSpellDescrs : ICheckable
    {
        [ProtoMemberAttribute(1)]
        public CMagicSpellDescr[] Spells;

        public override string ToString()
        {
            string sOut = "none";
            if(Spells != null && Spells.Length != 0)
            {
                sOut = String.Empty;
                foreach(var el in Spells)
                {
                    sOut += el + "; ";
                }
            }
            return String.Format("{0}", sOut);
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Spells == null)
            {
                sErrCode = "Spells_null";
                return false;
            }

            if (Spells.Length == 0)
            {
                sErrCode = "Spells_empty";
                return false;
            }

            string sEC = String.Empty;
            // Same first-failure pattern one level up. The phase example above inside spell "fire"
            // becomes "Period must be more 0 Phase: wait Spell: fire".
            var fail = Array.Find(Spells, spell =>
            {
                if (spell.CheckValid(ref sEC))
                {
                    return false;
                }

                sEC += " Spell: " + spell.Name;
                return true;
            });
            if (fail != null)
            {
                sErrCode = sEC;
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first spell with an exactly matching name wins, so a duplicate name hides later
        /// entries. Spells must be non-null.
        /// </summary>
        public CMagicSpellDescr GetDescr(string inName)
        {
            return Array.Find<CMagicSpellDescr>(Spells, spell => { return spell.Name.Equals(inName); });
        }

        /// <summary>
        /// Returns null with sErrCode set when the spell is missing, the phase is missing or the
        /// phase has another type. On success sErrCode is left unchanged.
        /// </summary>
        public CMagicSpellPhaseDescr_Damage GetDamagePhase(string inSpellName, string inPhaseName, ref string sErrCode)
        {
            var spell = GetDescr(inSpellName);
            if(spell == null)
            {
                sErrCode = "spell_not_found:" + inSpellName;
                return null;
            }

            var phase = spell.GetPhaseDescr(inPhaseName);
            if(phase == null)
            {
                sErrCode = "phase_spell_not_found:" + inPhaseName;
                return null;
            }

            CMagicSpellPhaseDescr_Damage damagePhase;
            if(phase is CMagicSpellPhaseDescr_Damage)
            {
                damagePhase = phase as CMagicSpellPhaseDescr_Damage;
            }
            else
            {
                damagePhase = null;
                // The type-mismatch code names both spell and phase, while each not-found code
                // names only the item that was missing.
                sErrCode = "phase_spell_not_damage:" + inSpellName + "-" + inPhaseName;
            }

            return damagePhase;
        }

        /// <summary>
        /// Same three steps as GetDamagePhase, for object-creating phases, with its own
        /// "phase_spell_not_create" mismatch code.
        /// </summary>
        public CMagicSpellPhaseDescr_CreateObject GetCreateEntityPhase(string inSpellName, string inPhaseName, ref string sErrCode)
        {
            var spell = GetDescr(inSpellName);
            if (spell == null)
            {
                sErrCode = "spell_not_found:" + inSpellName;
                return null;
            }

            var phase = spell.GetPhaseDescr(inPhaseName);
            if (phase == null)
            {
                sErrCode = "phase_spell_not_found:" + inPhaseName;
                return null;
            }

            CMagicSpellPhaseDescr_CreateObject createPhase;
            if(phase is CMagicSpellPhaseDescr_CreateObject)
            {
                createPhase = phase as CMagicSpellPhaseDescr_CreateObject;
            }
            else
            {
                createPhase = null;
                sErrCode = "phase_spell_not_create:" + inSpellName + "-" + inPhaseName;
            }

            return createPhase;
        }
    }
}
