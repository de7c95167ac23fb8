/*
 * Tracks accumulated damage against the owner's maximum HP and recomputes remaining HP on each
 * call, so a changed maximum takes effect at once. Damage never goes below zero, and a negative
 * change heals. Change is ignored while the owner reports frozen HP, but Set and Reset still
 * apply.
 */
using ProtoBuf;

namespace TheHoldCommon.PlayerStats
{
    public class CHpDamage
    {
        IHpDamageOwner _owner;

        int _value;

        public int Value
        {
            get => _value;
        }

        public CHpDamage(IHpDamageOwner owner)
        {
            _owner = owner;
        }

        public int GetHp()
        {
            var hp = _owner.GetMaxHp() - _value;
            if (hp < 0)
                hp = 0;
            return hp;
        }

        public void Reset()
        {
            _value = 0;
        }

        public bool IdDead()
        {
            // Dead needs some damage that reaches max HP: with max 100, damage 100 is dead and
            // damage 99 is not.
            return _value > 0 && !(_owner.GetMaxHp() > _value);
        }

        public void Change(int inDamage)
        {
            if (_owner.IsHpFrozen())
                return;

            _value += inDamage;
            if (_value < 0)
            {
                _value = 0;
            }
        }

        public void Set(int inDamage)
        {
            _value = inDamage;
            if (_value < 0)
            {
                _value = 0;
            }
        }
    }
}
