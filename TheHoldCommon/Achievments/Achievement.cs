/*
 * Per-player achievement progress, and the answer sent when a reward is claimed. CAchievData keeps
 * CAchievState entries in a list and looks them up by type. SetCompleteCount adds an entry only
 * when none is found for the type. SetRewardCount then marks the reached step as rewarded, and
 * both getters treat a missing entry as zero.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using TheHoldCommon.Support;

namespace TheHoldCommon.Achievments
{
	[ProtoContract]
	public class CAchievRewardAnswer
	{
		/// <summary>
		/// Both members start as empty objects, so a newly built answer has no null parts.
		/// </summary>
		[ProtoMember(1)]
		public CAchievData CurrentAchievs = new CAchievData();
		[ProtoMember(2)]
		public CFunds Reward = new CFunds();

		public override string ToString()
		{
			return string.Format("Reward {0}; Current Achievs {1}", Reward, CurrentAchievs);
		}
	}

	[ProtoContract]
	public class CAchievState
	{
		[ProtoMember(1)] //доступная для получения награды ачивка
		public EAchievType AchievType;
		[ProtoMember(2)] //текущая веха ачивки (0..2)
		public byte CompleteCount;
		[ProtoMember(3)] //получаемая вценой ачивка (0..2)
		public byte RewardCount;

		public override string ToString()
		{
			return String.Format("{0} ({1}/{2})", AchievType, CompleteCount, RewardCount);
		}
	}

	//данные контейт-модели достижения игрока
	[ProtoContract]
	public class CAchievData
	{
		[ProtoMember(1)]
		public List<CAchievState> States = new List<CAchievState>();

		public override string ToString()
		{
			string desc = string.Empty;
			if (States != null)
			{
				foreach (CAchievState state in States)
					desc += state + ", ";
			}
			else
				desc = "none";

			return string.Format("{0}", desc);
		}

		public int GetCompleteCount(EAchievType achievType)
		{
			// Returns 0 for a type with no entry, the same value as an entry whose count is 0.
			CAchievState state = States.Find(s => s.AchievType == achievType);
			if (state == null)
				return 0;
			else
				return state.CompleteCount;
		}

		public int GetRewardCount(EAchievType achievType)
		{
			CAchievState state = States.Find(s => s.AchievType == achievType);
			if (state == null)
				return 0;
			else
				return state.RewardCount;
		}

		public void SetCompleteCount(EAchievType achievType, byte inIndex)
		{
			// The step index is stored plus one, so index 0 gives CompleteCount 1 and index 2
			// gives 3; a new entry starts with RewardCount 0.
			inIndex++;
			CAchievState state = States.Find(s => s.AchievType == achievType);
			if (state == null)
			{
				States.Add(new CAchievState
				{
					AchievType = achievType,
					CompleteCount = inIndex,
					RewardCount = 0
				});
			}
			else
				state.CompleteCount = inIndex;
		}

		/// <summary>
		/// Copies CompleteCount into RewardCount so that both match; does nothing when the type has
		/// no entry yet.
		/// </summary>
		public void SetRewardCount(EAchievType achievtype)
		{
			CAchievState state = States.Find(s => s.AchievType == achievtype);
			if (state != null)
				state.RewardCount = state.CompleteCount;
		}
	}
}
