/*
 * Static achievement descriptions: each CAchievDescr ties an achievement type to an array of
 * steps, each step being a Count threshold with exp, gold and crystal rewards, and CAchievDescrs
 * holds all descriptions. CheckValid runs from the collection down to each step and stops at the
 * first failure. That failure writes one error code into sErrCode, which is left untouched on
 * success.
 */
using System;
using ProtoBuf;

namespace TheHoldCommon.Achievments
{
	[ProtoContract]
	public class CAchievStep
	{
		[ProtoMember(1)]
		public float Count;
		[ProtoMember(2)]
		public int RewardExp;
		[ProtoMember(3)]
		public int RewardGold;
		[ProtoMember(4)]
		public int RewardCrystal;

		public override string ToString()
		{
			return string.Format("{0} (exp {1}, gold {2}, crystal {3})", Count, RewardExp, RewardGold, RewardCrystal);
		}

		/// <summary>
		/// Checks run in the order shown and the first failing one sets the code; Count must be
		/// above zero, while a reward may be zero.
		/// </summary>
		public bool CheckValid(ref string sErrCode)
		{
			if (Count <= 0)
			{
				sErrCode = "Count_must_be_positive";
				return false;
			}
			if (RewardExp < 0)
			{
				sErrCode = "RewardExp_must_not_be_negative";
				return false;
			}
			if (RewardGold < 0)
			{
				sErrCode = "RewardGold_must_not_be_negative";
				return false;
			}
			if (RewardCrystal < 0)
			{
				sErrCode = "RewardCrystal_must_not_be_negative";
				return false;
			}
			return true;
		}
	}
	[ProtoContract]
	public class CAchievDescr
	{
		/// <summary>
		/// Static and not serialized; the typed constructor sizes Steps with it, leaving every
		/// entry null until it is filled.
		/// </summary>
		public static int StepCount = 3;
		[ProtoMember(1)]
		public EAchievType AchievType;
		[ProtoMember(2)]
		public CAchievStep[] Steps;

		public CAchievDescr()
		{

		}

		public CAchievDescr(EAchievType inAchievType)
		{
			AchievType = inAchievType;
			Steps = new CAchievStep[StepCount];
		}

		public override string ToString()
		{
			string steps = string.Empty;
			foreach (CAchievStep step in Steps)
			{
				if (String.IsNullOrEmpty(steps))
					steps = step.ToString();
				else
					steps += " / " + step;
			}

			return string.Format("{0}: {1}", AchievType, steps);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (Steps == null || Steps.Length == 0)
			{
				sErrCode = "Steps_not_found";
				return false;
			}

			foreach (CAchievStep step in Steps)
			{
				if (!step.CheckValid(ref sErrCode))
					return false;
			}
			return true;
		}
	}

	[ProtoContract]
	public class CAchievDescrs : StaticGameDatas.ICheckable
	{
		[ProtoMember(1)]
		public CAchievDescr[] Achievs;

		public CAchievDescr GetDescr(EAchievType inType)
		{
			// Returns the first description with the type, or null when none has it; Achievs must
			// be non-null, since Array.Find throws on a null array.
			return Array.Find(Achievs, descr => descr.AchievType == inType);
		}

		public override string ToString()
		{
			string descrs = "none";
			if (Achievs != null && Achievs.Length > 0)
			{
				descrs = string.Empty;
				foreach (CAchievDescr descr in Achievs)
					descrs += descr + "; ";
			}

			return string.Format("{0}", descrs);
		}

		public bool CheckValid(ref string sErrCode)
		{
			if (Achievs == null)
			{
				sErrCode = "Achievs_null";
				return false;
			}

			if (Achievs.Length == 0)
			{
				sErrCode = "Achievs_empty";
				return false;
			}

			String sEC = String.Empty; 
			// The predicate stops at the first invalid description and appends its type, so a
			// Count of 0 in GoldSteal yields "Count_must_be_positive Item: GoldSteal".
			object item = Array.Find(Achievs, descr =>
			{
				if (!descr.CheckValid(ref sEC))
				{
					sEC += " Item: " + descr.AchievType;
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
