/*
 * Applies a normal hit or a spell to its targets and collects the resulting states. Each public
 * method wraps the incoming pack in a private adapter that hides whether it is a DamagePack or a
 * CSpellDamagePack. It rejects the pack when the owner cannot resolve the source, then runs one
 * shared loop. That loop resolves each destination through the owner, damages only living targets,
 * logs each hit and records who died; the source's after-attack state is appended last. The check
 * methods run only the source's pre-attack test and touch neither targets nor output lists.
 */
using System.Collections.Generic;

namespace TheHoldCommon.Damage
{
    public static class DamageDistributor
    {
        #region INTERNALS

        /// <summary>
        /// Adapter over the two pack kinds: each subclass routes the same five steps to the
        /// source's or target's normal or spell methods, so the shared loop never branches on pack
        /// kind.
        /// </summary>
        private abstract class CSomeDamagePack
        {
            protected IDamageActor _source;
            protected IDamageActorOwner _DamageActorOwner;

            public abstract bool CheckBeforeSetDamage(ref string sErrCode);
            public abstract DamageDestination[] GetDamageDestination();
            public abstract bool SetDamage(long inDmgOpId, IDamageActor destination, bool inWasShielded, ref string sErrCode, out DamageState damageState);
            public abstract void AfterAttack(out DamageState damageState);
            public abstract string GetDamageName();

            public IDamageActor Source { get { return _source; } }

            /// <summary>
            /// Resolves the source subject once, at construction; Source is null when the owner
            /// knows no such actor, and every public entry point checks for that before going on.
            /// </summary>
            public CSomeDamagePack(IDamageActorOwner inDamageActorOwner, DamageSubject inSource)
            {
                this._DamageActorOwner = inDamageActorOwner;
                this._source = this._DamageActorOwner.GetDamageActor(inSource);
            }
        }

        /// <summary>
        /// Routes to the plain damage calls, passing the pack's Value and HitName.
        /// </summary>
        private class CSomeDamagePack_Normal : CSomeDamagePack
        {
            private DamagePack DamagePack;

            public CSomeDamagePack_Normal(IDamageActorOwner inDamageActorOwner, DamagePack inDamagePack):base(inDamageActorOwner, inDamagePack.Source)
            { 
                this.DamagePack = inDamagePack;
            }

            public override bool CheckBeforeSetDamage(ref string sErrCode)
            { 
                return _source.CheckDamageValueBeforeAttack(this.DamagePack.HitName, this.DamagePack.Value, ref sErrCode);
            }

            public override DamageDestination[] GetDamageDestination()
            { 
                return this.DamagePack.Destination; 
            }

            public override bool SetDamage(long inDmgOpId, IDamageActor destination, bool inWasShielded, ref string sErrCode, out DamageState damageState)
            { 
                return destination.SetDamage(inDmgOpId, _source, this.DamagePack.Value, inWasShielded, ref sErrCode, out damageState);
            }

            public override void AfterAttack(out DamageState damageState)
            { 
                _source.AfterAttack(this.DamagePack.HitName, out damageState);
            }

            public override string GetDamageName()
            { 
                return this.DamagePack.HitName.ToString();
            }
        }

        /// <summary>
        /// Routes to the spell calls, passing the whole SpellPair instead of a value.
        /// </summary>
        private class CSomeDamagePack_Spell : CSomeDamagePack
        {
            private CSpellDamagePack DamagePack;

            public CSomeDamagePack_Spell(IDamageActorOwner inDamageActorOwner, CSpellDamagePack inDamagePack):base(inDamageActorOwner, inDamagePack.Source)
            { 
                this.DamagePack = inDamagePack;
            }

            public override bool CheckBeforeSetDamage(ref string sErrCode)
            { 
                return _source.CheckSpellDamageBeforeAttack(this.DamagePack.SpellPair, ref sErrCode);
            }

            public override DamageDestination[] GetDamageDestination()
            { 
                return this.DamagePack.Destination; 
            }

            public override bool SetDamage(long inDmgOpId, IDamageActor destination, bool inWasShielded, ref string sErrCode, out DamageState damageState)
            { 
                return destination.SetSpellDamage(inDmgOpId, _source, this.DamagePack.SpellPair, inWasShielded, ref sErrCode, out damageState);
            }

            public override void AfterAttack(out DamageState damageState)
            { 
                _source.AfterSpellAttack(this.DamagePack.SpellPair, out damageState);
            }

            public override string GetDamageName()
            { 
                return this.DamagePack.SpellPair.ToString();
            }
        }

        #endregion
        #region PUBLIC INTERFACE

        /// <summary>
        /// Applies a normal hit; on false, sErrCode names the failure and the lists may already
        /// hold entries for targets handled before it.
        /// </summary>
        public static bool SetDamage(long inDmgOpId, IDamageActorOwner inDamageActorOwner, DamagePack inDamagePack, ref string sErrCode, List<DamageState> outLifeStates, List<IDamageActor> outDeadActors)
        {
            var damagePack = new CSomeDamagePack_Normal(inDamageActorOwner, inDamagePack);
            if (damagePack.Source == null)
            {
                sErrCode = "damage_source_not_found";
                return false;
            }

            return SetDamage(inDmgOpId, inDamageActorOwner, damagePack, ref sErrCode, outLifeStates, outDeadActors);
        }

        public static bool SetSpellDamage(long inDmgOpId, IDamageActorOwner inDamageActorOwner, CSpellDamagePack inDamagePack, ref string sErrCode, List<DamageState> outLifeStates, List<IDamageActor> outDeadActors)
        {
            var damagePack = new CSomeDamagePack_Spell(inDamageActorOwner, inDamagePack);
            if (damagePack.Source == null)
            {
                sErrCode = "damage_source_not_found";
                return false;
            }

            return SetDamage(inDmgOpId, inDamageActorOwner, damagePack, ref sErrCode, outLifeStates, outDeadActors);
        }

        /// <summary>
        /// Only asks the source whether this hit and value may be made; no target is looked up and
        /// nothing is added to any list.
        /// </summary>
        public static bool CheckBeforeSetDamage(IDamageActorOwner inDamageActorOwner, DamagePack inDamagePack, ref string sErrCode)
        {
            var damagePack = new CSomeDamagePack_Normal(inDamageActorOwner, inDamagePack);
            if (damagePack.Source == null)
            {
                sErrCode = "damage_source_not_found";
                return false;
            }

            return damagePack.CheckBeforeSetDamage(ref sErrCode);
        }

        public static bool CheckBeforeSetDamage(IDamageActorOwner inDamageActorOwner, CSpellDamagePack inDamagePack, ref string sErrCode)
        {
            var damagePack = new CSomeDamagePack_Spell(inDamageActorOwner, inDamagePack);
            if (damagePack.Source == null)
            {
                sErrCode = "damage_source_not_found";
                return false;
            }

            return damagePack.CheckBeforeSetDamage(ref sErrCode);
        }
 
        #endregion

        /// <summary>
        /// Shared worker for both pack kinds. outLifeStates gets one entry per damaged living
        /// target, in destination order, then one for the source. outDeadActors gets each target
        /// that was alive before the hit and dead after it. Example: three destinations where the
        /// second is already dead yield two target states plus the source state.
        /// </summary>
        private static bool SetDamage(long inDmgOpId, IDamageActorOwner inDamageActorOwner, CSomeDamagePack inDamagePack, ref string sErrCode, List<DamageState> outLifeStates, List<IDamageActor> outDeadActors)
        {
            //destination owners
            var destinations = inDamagePack.GetDamageDestination();
            // A null destination array is allowed: the loop is skipped and only the source's
            // after-attack step runs.
            if (destinations != null)
            {
                foreach (var destination in destinations)
                {
                    //find destination
                    var actor = inDamageActorOwner.GetDamageActor(destination.Subject);
                    // An unknown target ends the whole call at once, before AfterAttack, and
                    // targets damaged earlier in the loop keep their damage and list entries.
                    if (actor == null)
                    {
                        sErrCode = "damage_destination_not_found";
                        return false;
                    }

                    // Targets that are already dead are skipped silently: they get no damage, no
                    // log entry and no state, and are not reported as dead again.
                    if (!actor.IsDead())
                    {
                        DamageState state;
                        if (!inDamagePack.SetDamage(inDmgOpId, actor, destination.WasShielded, ref sErrCode, out state))
                        {
                            return false;
                        }

                        inDamageActorOwner.LogDamage(inDamagePack.GetDamageName(), destination, state, inDmgOpId);

                        outLifeStates.Add(state);

                        // Checked again after the hit, so only actors killed by this hit go into
                        // outDeadActors.
                        if (actor.IsDead())
                        {
                            outDeadActors.Add(actor);
                        }
                    }
                }
            }

            // Runs even when no target was hit, so on success the source's state is always the
            // last entry.
            DamageState sourceState;
            inDamagePack.AfterAttack(out sourceState);
            outLifeStates.Add(sourceState);

            return true;
        }
    }
}
