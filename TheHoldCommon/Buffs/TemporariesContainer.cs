/*
 * Keeps the active buffs and AoTs of one owner in a lock-guarded list. The owner supplies the
 * current time, looks up descriptions by kind and name, names the damage subject, logs errors and
 * receives change notices. AddTemporaries and SetStates build entries from descriptions, GetStates
 * snapshots them, and ClearOldTemporaries and RemoveAll drop entries. Change notices are sent
 * after the lock is released, and only when something changed, except in SetStates, which always
 * sends one.
 */
using System;
using System.Collections.Generic;
using TheHoldCommon.Damage;

namespace TheHoldCommon.Buffs
{
	public enum ETemporariesUpdateReason
	{
		None,
		Console,
		SetStates,
		Manager,
		UseBattlePotion,
		AoT
	}

	//интерфейс для вызова функций у владельца контейнера
	public interface ITemporariesContainerOwner
	{
		DateTime GetNowTime();
		CTemporaryDescr GetTemporaryDescr(ETemporaryType inType, string inName);
		DamageSubject GetDamageSubject();
		void OnTemporariesContainerChange(ETemporariesUpdateReason inReason);
		void AddError(string inMsg);
	}

	public class CTemporariesContainer
	{
		private readonly ITemporariesContainerOwner _owner;
		private List<CTemporary> _temporaries;
		/// <summary>
		/// Guards every read and write of _temporaries.
		/// </summary>
		private readonly object _lock;

		public CTemporariesContainer(ITemporariesContainerOwner owner)
		{
			_owner = owner;
			_temporaries = new List<CTemporary>();
			_lock = new object();
		}

		public CTemporaryStates GetStates()
		{
			CTemporaryStates states = new CTemporaryStates();
			// The subject is read outside the lock; only the array is filled under it, so its
			// length matches the list.
			states.Subject = _owner.GetDamageSubject();
			lock (_lock)
			{
				states.States = new CTemporaryState[_temporaries.Count];
				for (int i = 0; i < _temporaries.Count; i++)
					states.States[i] = _temporaries[i].GetState();
			}
			return states;
		}

		/// <summary>
		/// Replaces the whole list and keeps each stored Id and Start, so restored entries keep
		/// their identity and remaining time; states with unknown descriptions are dropped.
		/// </summary>
		public void SetStates(CTemporaryStates inStates)
		{
			lock (_lock)
			{
				_temporaries.Clear();
				if (inStates.States != null)
				{
					foreach (CTemporaryState targetState in inStates.States)
					{
						CTemporaryDescr descr = _owner.GetTemporaryDescr(targetState.TemporaryType, targetState.Name);
						// An unknown state is reported and skipped, as in AddTemporaries.
						if (descr == null)
						{
							_owner.AddError(String.Format("Temporary unknown: {0} [{1}]", targetState.Name, targetState.TemporaryType));
							continue;
						}
						CTemporary temp = CreateTemporary(targetState.Id, descr, targetState.Start);
						_temporaries.Add(temp);
					}
				}
			}
			OnTemporariesContainerChange(ETemporariesUpdateReason.SetStates);
		}

		/// <summary>
		/// Id 0 makes CTemporary take the next value from its shared counter.
		/// </summary>
		private CTemporary CreateTemporary(CTemporaryDescr inDescr, DateTime inStart)
		{
			return CreateTemporary(0, inDescr, inStart);
		}

		private CTemporary CreateTemporary(UInt64 inId, CTemporaryDescr inDescr, DateTime inStart)
		{
			switch (inDescr.GetTemporaryType())
			{
				case ETemporaryType.Buff:
					return new CBuff(inId, inDescr, inStart);
				case ETemporaryType.AoT:
					return new CAoT(inId, inDescr, inStart);
			}
			// Only Buff and AoT are handled; any other kind value gives null.
			return null;//невозможно
		}

		public void OnTemporariesContainerChange(ETemporariesUpdateReason inReason)
		{
			_owner.OnTemporariesContainerChange(inReason);
		}

		/// <summary>
		/// NonStackable adds only when no entry with equal parameters exists, so a duplicate is
		/// ignored. Stackable always adds. Override removes every equal entry and then adds, so
		/// adding the same Override buff twice leaves one entry with the later start. Each added
		/// entry starts at the owner's current time, and a single notice covers the whole batch.
		/// </summary>
		public void AddTemporaries(ETemporariesUpdateReason inReason,
			IEnumerable<KeyValuePair<ETemporaryType, string>> inTemporaryNames)
		{
			bool bNeedUpdate = false;
			lock (_lock)
			{
				foreach (KeyValuePair<ETemporaryType, string> target in inTemporaryNames)
				{
					CTemporaryDescr descr = _owner.GetTemporaryDescr(target.Key, target.Value);
					if (descr == null)
						_owner.AddError(String.Format("Temporary unknown: {0} [{1}]", target.Value, target.Key));
					else if (descr.StackType != ETemporaryStack.NonStackable ||
							 !_temporaries.Exists(existing => IsEqualByParam(existing.Descr, descr)))
					{
						if (descr.StackType == ETemporaryStack.Override)
							_temporaries.RemoveAll(existing => IsEqualByParam(existing.Descr, descr));
						_temporaries.Add(CreateTemporary(descr, _owner.GetNowTime()));
						bNeedUpdate = true;
					}
				}
			}
			if (bNeedUpdate)
				OnTemporariesContainerChange(inReason);
		}

		private static bool IsEqualByParam(CTemporaryDescr descr1, CTemporaryDescr descr2)
		{
			//равенство достижимо только для одного типа или ошибка
			return (descr1.GetTemporaryType() == descr2.GetTemporaryType() && descr1.IsEqualParamType(descr2));
		}

		public bool IsEmpty()
		{
			lock (_lock)
				return (_temporaries.Count == 0);
		}

		/// <summary>
		/// The predicate runs while the lock is held.
		/// </summary>
		public CTemporary Find(Predicate<CTemporary> inPredicate)
		{
			lock (_lock)
				return _temporaries.Find(inPredicate);
		}

		public void ForEach(Action<CTemporary> inAction)
		{
			lock (_lock)
				_temporaries.ForEach(inAction);
		}

		/// <summary>
		/// The notice is sent outside the lock, and only when at least one entry was removed.
		/// </summary>
		public int RemoveAll(Predicate<CTemporary> inPredicate, ETemporariesUpdateReason inReason)
		{
			int remCount;
			lock (_lock)
			{
				remCount = _temporaries.RemoveAll(inPredicate);
			}
			if (remCount > 0)
				OnTemporariesContainerChange(inReason);
			return remCount;
		}

		//возвращает число секунд до очистки следующего бафа
		//нужно для работы таймера очистки
		//бафы с бесконечным временем жизни игнорируются
		public double GetNextClearDelay()
		{
			// Stays at double.MaxValue when the list is empty; an already expired entry gives 0.
			double res = double.MaxValue;
			ForEach(t =>
			{
				double tempTimeLeft = t.GetTimeLeft(_owner.GetNowTime());
				if (tempTimeLeft < res)
					res = tempTimeLeft;
			});
			return res;
		}

		public void ClearOldTemporaries(ETemporariesUpdateReason inReason)
		{
			// Removes entries whose time left has reached 0, which sends a notice only when at
			// least one was removed.
			RemoveAll((CTemporary t) => { return t.IsExpired(_owner.GetNowTime()); }, inReason);
		}
	}
}
