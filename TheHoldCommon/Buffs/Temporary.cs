/*
 * Runtime side of temporary effects and potion static data. CTemporary pairs a description with an
 * id and a start time and derives its remaining seconds from the description's LifeTime.
 * CTemporaryState and CTemporaryStates are the serialized snapshot that CTemporariesContainer
 * writes in GetStates and reads back in SetStates. CPotionDescrs holds the potion descriptions,
 * finds one by a case-insensitive name and validates each in turn.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.Buffs
{
	public abstract class CTemporary
	{
		/// <summary>
		/// Shared by every instance and starting at 1, so a drawn id is nonzero; _counterlock
		/// serializes the increment.
		/// </summary>
		private static UInt64 _counter = 1;
		private static readonly object _counterlock = new object();

		protected UInt64 _id;
		protected CTemporaryDescr _descr;
		protected DateTime _start;

		public UInt64 Id { get { return _id; } }
		public CTemporaryDescr Descr { get { return _descr; } }

		/// <summary>
		/// A nonzero id is kept as given, which is how SetStates restores saved entries; 0 draws a
		/// new id.
		/// </summary>
		public CTemporary(UInt64 id, CTemporaryDescr descr, DateTime start)
		{
			_descr = descr;
			_start = start;
			if (id == 0)
			{
				lock (_counterlock)
					_id = _counter++;
			}
			else
				_id = id;
		}

		/// <summary>
		/// Stores the name and kind instead of the description, so a reader has to resolve the
		/// description again through its owner.
		/// </summary>
		public CTemporaryState GetState()
		{
			return new CTemporaryState
			{
				Id = _id,
				Name = _descr.Name,
				Start = _start,
				TemporaryType = _descr.GetTemporaryType()
			};
		}

		/// <summary>
		/// Example: LifeTime 30 started 10 seconds ago gives 20, while 45 seconds ago gives -15,
		/// clamped to 0; LifeTime 0 gives 0 at once.
		/// </summary>
		public double GetTimeLeft(DateTime inNow)
		{
			TimeSpan elapsed = inNow - _start;
			double timeLeft = (_descr.LifeTime - elapsed.TotalSeconds);
			if (timeLeft > 0)
				return timeLeft;
			else
				return 0;
		}

		/// <summary>
		/// True from the moment the clamped time left reaches 0, including exactly at the end of
		/// the lifetime.
		/// </summary>
		public bool IsExpired(DateTime inNow)
		{
			return (GetTimeLeft(inNow) == 0);
		}

		public ETemporaryType GetTemporaryType()
		{
			return _descr.GetTemporaryType();
		}
	}

	[ProtoContract]
	public class CTemporaryState
	{
		[ProtoMember(1)]
		public UInt64 Id;
		[ProtoMember(2)]
		public string Name;
		[ProtoMember(3)]
		public DateTime Start;
		[ProtoMember(4)]
		public ETemporaryType TemporaryType;

		public override string ToString()
		{
			return string.Format("{0} [{2}], start {1}", Name, Start, TemporaryType);
		}
	}

	[ProtoContract]
	public class CTemporaryStates
	{
		[ProtoMember(1)]
		public Damage.DamageSubject Subject;
		[ProtoMember(2)]
		public CTemporaryState[] States;

		public override string ToString()
		{
			string buffStates = "none";
			if (States != null && States.Length > 0)
			{
				buffStates = string.Empty;
				foreach (CTemporaryState state in States)
					buffStates += state + ";";
			}

			return string.Format("{0} states: {1}", Subject, buffStates);
		}
	}

	[ProtoContract]
	public class CPotionAction
	{
		[ProtoMember(1)]
		public EPotionActionTypes PotionActionType;
		[ProtoMember(2)]
		public Support.CPercentValue Value;

		public override string ToString()
		{
			return string.Format("{0}: value {1}", PotionActionType, Value);
		}
	}

	[ProtoContract]
	public class CPotionDescr
	{
		[ProtoMember(1)]
		public string Name;
		[ProtoMember(4)]
		public int Cooldown;
		[ProtoMember(5)]
		public byte MinLevel;
		[ProtoMember(6)]
		public int Group;
		[ProtoMember(7)]
		public CPotionAction[] Actions;
		[ProtoMember(8)]
		public string[] Buffs;
		[ProtoMember(9)]
		public string[] AoTs;
		[ProtoMember(10)]
		public EPotionIconTypes IconType;

		public override string ToString()
		{
			string actions;
			if (Actions != null && Actions.Length > 0)
			{
				actions = string.Empty;
				for (int i = 0; i < Actions.Length; i++)
					actions += Actions[i] + ", ";
			}
			else
				actions = "none";

			string buffs;
			if (Buffs != null && Buffs.Length > 0)
			{
				buffs = string.Empty;
				for (int i = 0; i < Buffs.Length; i++)
					buffs += Buffs[i] + ", ";
			}
			else
				buffs = "none";

			string aots;
			if (AoTs != null && AoTs.Length > 0)
			{
				aots = string.Empty;
				for (int i = 0; i < AoTs.Length; i++)
					aots += AoTs[i] + ", ";
			}
			else
				aots = "none";

			return string.Format("{0}: icon {1}, cooldown {2}, minlevel {3}, actions [{4}], buffs [{5}], aots [{6}]",
				Name,
				IconType,
				Cooldown, MinLevel, actions, buffs, aots);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (string.IsNullOrEmpty(Name))
			{
				sErrCode = "name_empty";
				return false;
			}
			if (Cooldown < 0)
			{
				sErrCode = "Cooldown_must_be_positive";
				return false;
			}

			// MinLevel is a byte, so valid values are 0 to 29.
			if (MinLevel >= 30)
			{
				sErrCode = "MinLevel_too_much";
				return false;
			}
			return true;
		}
	}

	[ProtoContract]
	public class CPotionDescrs : StaticGameDatas.ICheckable
	{
		[ProtoMember(1)]
		public CPotionDescr[] Descrs;

		/// <summary>
		/// Compares names with the invariant culture, ignoring case, and returns the first match;
		/// returns null for a null array or for no match.
		/// </summary>
		public CPotionDescr GetPotion(string inName)
		{
			if (Descrs == null)
				return null;

			for (int i = 0; i < Descrs.Length; i++)
			{
				if (string.Equals(Descrs[i].Name, inName, StringComparison.InvariantCultureIgnoreCase))
					return Descrs[i];
			}
			return null;
		}

		public override string ToString()
		{
			string descrs = "none";
			if (Descrs != null && Descrs.Length > 0)
			{
				descrs = string.Empty;
				foreach (CPotionDescr descr in Descrs)
					descrs += descr + ". ";
			}

			return string.Format("{0}", descrs);
		}

		public bool IsPotionPresent(string inName)
		{
			return (GetPotion(inName) != null);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (Descrs == null)
			{
				sErrCode = "Descrs_null";
				return false;
			}

			if (Descrs.Length == 0)
			{
				sErrCode = "Descrs_empty";
				return false;
			}

			string sEC = String.Empty;
			// Stops at the first invalid description and appends its name after " Descr: ".
			object item = Array.Find(Descrs, (CPotionDescr descr) =>
			{
				if (!descr.CheckValid(ref sEC))
				{
					sEC += " Descr: " + descr.Name;
					return true;
				}
				return false;
			});
			if (item != null)
			{
				sErrCode = sEC;
				return false;
			}
			return true;
		}
	}
}
