/*
 * Runs the combat side of catacomb entities created by spells. CLocalCatacombEntityDescr holds the
 * fixed data (health, one spell, lifetime), and CLCEntityState holds the mutable part (id, parent,
 * accumulated damage, level, a disappointed flag). CLCEntityLogic combines the two with an owner
 * that supplies logging and spell descriptors, and acts as an IDamageActor. Damage arrives through
 * SetDamage or SetSpellDamage, and ApplyDamageState merges state from elsewhere, using an
 * operation id to ignore older updates. CLocalCatacombEntityDescrs validates descriptors and looks
 * them up by exact name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using TheHoldCommon.Rooms;
using TheHoldCommon.StaticGameDatas;
using TheHoldCommon.Damage;
using System.Reflection;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.MagicSpells;
using TheHoldCommon.Support;

namespace TheHoldCommon.Catacombs
{
    [ProtoContract]
    public class CCatacombObjectPointer
    {
        /// <summary>
        /// Identifies a catacomb object by its kind and id, printed as "Kind-Id".
        /// </summary>
        [ProtoMember(1)]
        public ECatacombObjectType ObjType;
        [ProtoMember(2)] 
        public long Id;

        public override string ToString()
        {
            return String.Format("{0}-{1}", ObjType, Id);
        }
    }

 
    public class CLCEntityLogic : IDamageActor
    {
        private readonly ILCEntityLogicOwner _owner;
        private readonly CLocalCatacombEntityDescr _descr;
        private readonly CLCEntityState _state;

        public CLocalCatacombEntityDescr Descr
        {
            get { return _descr; }
        }
        public CLCEntityState State
        {
            get { return _state; }
        }

        public long Id
        {
            get { return _state.Id; }
        }

        public string Name
        {
            get { return _state.Name; }
        }

        /// <summary>
        /// The last damage operation id applied. Starting at long.MinValue lets the first
        /// operation, whatever its id, pass ApplyDamageState.
        /// </summary>
        private long _DmgOpId = long.MinValue;
        public CLCEntityLogic(ILCEntityLogicOwner owner, CLocalCatacombEntityDescr descr, CLCEntityState state)
        {
            _owner = owner;
            _descr = descr;
            _state = state;
        }

        public override string ToString()
        {
            return string.Format("{0}", _state);
        }
        #region IDamageTarget

        public int GetHp()
        {
            // Damage is stored cumulatively and can exceed health, so the remaining HP is clamped
            // at 0: health 50 with damage 60 gives 0.
            int outHp = _descr.Health - _state.Damage;
            if (outHp < 0)
                outHp = 0;
            return outHp;
        }

        public int GetHpMax()
        {
            return _descr.Health;
        }

        /// <summary>
        /// A snapshot of the current state with no change recorded: HpDamage is the accumulated
        /// damage, the changes are zero, and the subject is this entity.
        /// </summary>
        private DamageState GetDamageState()
        {
            DamageState outDs = new DamageState();
            outDs.HpDamage = _state.Damage;
            outDs.HpChange = 0;
            outDs.StaminaState = new StaminaContainer();
            outDs.StaminaChange = 0;
            outDs.SubjectDisabled = false;
            outDs.Subject = GetDamageSubject();
            return outDs;
        }

        public long GetDamageOperationalId()
        {
            return _DmgOpId;
        }

        public bool IsDead()
        {
            int hpMax = GetHpMax();
            // A maximum health of zero counts as never dead rather than dead at once.
            if (hpMax == 0)
                return false;
            return hpMax <= _state.Damage;
        }

        public int GetLevel()
        {
            return _state.Level;
        }

        public void GetLoot(CLoot outLoots)
        {

        }

        #endregion
        #region Base IDamageActor

        /// <summary>
        /// Direct hits from this entity are not expected, so each call logs an error; the dead and
        /// disappointed checks still run and decide the result.
        /// </summary>
        public bool CheckDamageValueBeforeAttack(EHitName inHitName, int inValue, ref string sErrCode)
        {
            _owner.LogError(String.Format("{0} must not call in EntityLogic. LCEntity can damage only spells.", MethodBase.GetCurrentMethod().Name));
            if (IsDead())
            {
                sErrCode = "attacker_dead";
                return false;
            }
            if (_state.Dissapointed)
            {
                sErrCode = "attacker_dissapointed";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records the operation id, then adds the value to the accumulated damage, treating a
        /// negative value as 0 so this path never heals. Example: health 20, damage 10 and value 15
        /// give damage 25, HpChange 15, CurrHp 0 and IsDead true.
        /// </summary>
        public bool SetDamage(long inDmgOpId, IDamageActor inSource, int inValue, bool inWasShielded, ref string sErrCode, out DamageState outDamageState)
        {
            _DmgOpId = inDmgOpId;
            // Built before the change so the untouched fields describe this entity; the HP fields
            // are overwritten below.
            outDamageState = GetDamageState();
            int change = inValue;
            if (change < 0)
                change = 0;
            _state.Damage += change;
            outDamageState.HpDamage = _state.Damage;
            outDamageState.HpChange = change;
            outDamageState.CurrHp = GetHp();
            outDamageState.IsDead = IsDead();
            return true;
        }

        public EDamageType GetDamageType()
        {
            return EDamageType.HP;
        }

        public DamageSubject GetDamageSubject()
        {
            DamageSubject outSubject = new DamageSubject();
            outSubject.Id = _state.Id;
            outSubject.SubjectType = EDamageSubjectType.LocalCatacombEntity;
            return outSubject;
        }

        public void AfterAttack(EHitName inHitName, out DamageState outDamageState)
        {
            outDamageState = GetDamageState();
        }

        

        /// <summary>
        /// Rejects an update whose operation id is older than the last one seen; an equal id is
        /// accepted. The incoming HpDamage replaces the stored damage outright rather than adding
        /// to it, and a before/after line goes to outDebugInfo.
        /// </summary>
        public bool ApplyDamageState(long inDmgOpId, DamageState inDamageState, List<string> outDebugInfo)
        {
            if (_DmgOpId > inDmgOpId)
                return false;
            _DmgOpId = inDmgOpId;
            int oldDmg = _state.Damage;
            _state.Damage = inDamageState.HpDamage;
            outDebugInfo.Add(string.Format("{0}: dmg {1}->{2}", this, oldDmg, _state.Damage));
            return true;
        }
        #endregion
        #region Spell
        //операции с заклинанием        
        public bool CheckSpellPresent(string inSpellName, ref string sErrCode)
        {
            return _descr.CheckSpellPresent(inSpellName, ref sErrCode);
        }

        /// <summary>
        /// Allowed only while alive, when the spell is this entity's own spell and the owner's
        /// spell descriptors have a create-object phase for it.
        /// </summary>
        public bool CheckSpellCreateEntity(CSpellPair inSpellPair, ref string sErrCode)
        {
            if(IsDead())
            {
                sErrCode = "attacker_dead";
                return false;
            }
            if (!CheckSpellPresent(inSpellPair.Spell, ref sErrCode))
            {
                return false;
            }
            CMagicSpellPhaseDescr_CreateObject spellPhase = _owner.GetMagicSpellDescrs().GetCreateEntityPhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode);
            if (spellPhase == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same checks as CheckSpellCreateEntity, but the requested phase must be a damage phase.
        /// </summary>
        public bool CheckSpellDamageBeforeAttack(CSpellPair inSpellPair, ref string sErrCode)
        {
            if (IsDead())
            {
                sErrCode = "attacker_dead";
                return false;
            }
            if (!CheckSpellPresent(inSpellPair.Spell, ref sErrCode))
            {
                return false;
            }

            CMagicSpellPhaseDescr_Damage spellPhase = _owner.GetMagicSpellDescrs().GetDamagePhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode);
            if (spellPhase == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Here this entity is the target. The damage phase is looked up again at apply time, the
        /// amount comes from the attacker's level, and SetDamage applies it. If the phase is not
        /// found, false is returned with the unchanged state snapshot.
        /// </summary>
        public bool SetSpellDamage(long inDmgOpId, IDamageActor inSource, CSpellPair inSpellPair, bool inWasShielded, ref string sErrCode,  out DamageState outDamageState)
        {
            outDamageState = GetDamageState();
            // spell recheck
            CMagicSpellPhaseDescr_Damage spellPhase = _owner.GetMagicSpellDescrs().GetDamagePhase(inSpellPair.Spell, inSpellPair.Phase, ref sErrCode);
            if (spellPhase == null)
            {
                return false;
            }

            int damageValue = spellPhase.GetDamageValue(inSource.GetLevel());

            return SetDamage(inDmgOpId, inSource, damageValue, inWasShielded, ref sErrCode, out outDamageState);

        }        

        public void AfterSpellAttack(CSpellPair inSpellPair, out DamageState outDamageState)
        {
            outDamageState = GetDamageState();
        }

        #endregion
    }
    
    [ProtoContract]
    [Serializable]
    //Состояние
    public class CLCEntityState
    {
        [ProtoMember(1)]
        public string Name;
        //Ид уникальный
        [ProtoMember(2)]
        public long Id;
        //Кто ее создал
        [ProtoMember(3)]
        public DamageSubject Parent;

        /// <summary>
        /// Accumulated damage; the health left is Health minus this.
        /// </summary>
        [ProtoMember(4)]
        public int Damage;

        [ProtoMember(5)]
        public int Level;

        /// <summary>
        /// While set, CheckDamageValueBeforeAttack refuses with attacker_dissapointed.
        /// </summary>
        [ProtoMember(6)]
        public bool Dissapointed;

        public override string ToString()
        {
            return String.Format("{0} [{1}], Parent {2}, damage {3}, Level {4}, Dissapointed {5}", Name, Id, Parent, Damage, Level, Dissapointed);
        }
    }

    [ProtoContract]
    public class CLCEntityCreateInfo
    {
        [ProtoMember(1)]
        public CSpellPair SpellPair;
        [ProtoMember(2)]
        public DamageSubject Parent;

        public override string ToString()
        {
            return String.Format("{0}, Parent {1}", SpellPair, Parent);
        }
    }

    [ProtoContract]
    public class CLCEntityPoisonExplosionInfo
    {
        [ProtoMember(1)]
        public DamageSubject Parent;

        public override string ToString()
        {
            return String.Format("{0}", Parent);
        }
    }



    //Описание
    [ProtoContract]
    public class CLocalCatacombEntityDescr
    {
        [ProtoMember(1)]
        public string Name;
        //заклы
        [ProtoMember(2)]
        public string MagicSpell;
        //время жизни
        [ProtoMember(3)]
        public int LifeTime;
        //здоровье
        [ProtoMember(4)]
        public int Health;

        public override string ToString()
        {
            return String.Format("Name {0}, MagicSpell {1}, LifeTime {2}, Health {3}", Name, MagicSpell, LifeTime, Health);
        }

        /// <summary>
        /// Positive health is required, so IsDead's zero-health case cannot arise for validated
        /// descriptors; the name must also be non-empty.
        /// </summary>
        public bool CheckValid(ref string sEc)
        {
            if (Health <= 0)
            {
                sEc = "Health_nonpositive";
                return false;
            }
            if (String.IsNullOrEmpty(Name))
            {
                sEc = "name_empty";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each entity has a single spell. The name must equal MagicSpell exactly, case included,
        /// and an empty name always fails.
        /// </summary>
        internal bool CheckSpellPresent(string inSpellName, ref string sErrCode)
        {
            if (string.IsNullOrEmpty(inSpellName) || !String.Equals(inSpellName, MagicSpell))
            {
                sErrCode = string.Format("Local Catacomb Entity {0} doesn't have spell {1}", Name, inSpellName);
                return false;
            }
            return true;
        }
    }

    [ProtoContract]
    [Serializable]
    public class CLocalCatacombEntityDescrs : ICheckable
    {
        [ProtoMember(1)]
        public CLocalCatacombEntityDescr[] Entities;


        /// <summary>
        /// Reports only how many descriptors are loaded.
        /// </summary>
        public override string ToString()
        {
            string outStr = string.Empty;
            if (Entities != null)
            {
                outStr += String.Format("Descrs count {0}, ", Entities.Length);
            }
            else
                outStr += "Descrs count 0, ";
            return outStr;
        }

        public bool CheckValid(ref string sErrCode)
        {
            if (Entities == null)
            {
                sErrCode = "Entities_null";
                return false;
            }
            if (Entities.Length == 0)
            {
                sErrCode = "Entities_empty";
                return false;
            }
            string sEc = string.Empty;
            // The failing entity's CheckValid writes its code into the captured sEc; no entity
            // name is appended to it.
            if (Array.Find(Entities, (CLocalCatacombEntityDescr entity) => !entity.CheckValid(ref sEc)) != null)
            {
                sErrCode = sEc;
                return false;
            }
            return true;
        }

        public CLocalCatacombEntityDescr GetDescr(string inName)
        {
            // Exact, case-sensitive match; null when no entity has that name.
            return Array.Find(Entities, (CLocalCatacombEntityDescr entity) => entity.Name.Equals(inName));
        }
    }
    

    

}
