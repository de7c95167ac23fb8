/*
 * Holds a player's login answer as a protobuf contract. Numbered fields carry identity, admin
 * rank, equipment, energy, cooldowns, potions, league, name, achievements, quests, messages and
 * client storage. The parameterless constructor sets defaults, the full constructor copies each
 * value in as given, and ToString builds a one-line log summary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using TheHoldCommon.Achievments;
using TheHoldCommon.Buffs;
using TheHoldCommon.Equipment;
using TheHoldCommon.Messages;
using TheHoldCommon.PlayerStats;
using TheHoldCommon.Quests;
using TheHoldCommon.Support;
namespace TheHoldCommon.OperationData
{
	/// <summary>
	/// Field numbers mirror CPlayerLoadData, and field 11 is skipped here too.
	/// </summary>
	[ProtoContract]
	public class AnswerLoginData
	{
		[ProtoMember(1)]
		public long Id;

		[ProtoMember(2)]
		public EPlayerAdminRank AdminRank;

		[ProtoMember(3)]
		public EquipmentState Equipment;

		[ProtoMember(4)]
		public EnergyContainer Energy;

		[ProtoMember(5)]
		public float Rate;

		[ProtoMember(6)]
		public DateTime PvPShieldFinished;

		[ProtoMember(7)]
		public CNamedDateTimes NamedCooldowns;

		[ProtoMember(8)]
		public CBattlePotions BattlePotions;

		/// <summary>
		/// This is a byte, so the league index can only be 0 through 255.
		/// </summary>
		[ProtoMember(9)]
		public byte LeagueIndex;

		[ProtoMember(10)]
		public string PlayerName;

		[ProtoMember(12)]
		public CAchievData Achievs;

		[ProtoMember(13)]
		public CQuestStates QuestStates;

		[ProtoMember(14)]
		public CMessage[] Messages;

		[ProtoMember(15)]
		public CStringPairs ClientStorage;

		public AnswerLoginData()
		{
			this.AdminRank = EPlayerAdminRank.User;
			// Id -1 means no player has been assigned yet.
			this.Id = -1L;
			// Reference fields other than PlayerName are left null here. Energy is a struct, so it
			// holds its default value instead.
			this.LeagueIndex = 0;
			this.PlayerName = string.Empty;
		}

		public AnswerLoginData(long id, EPlayerAdminRank adminRank, EquipmentState inEquipmentState, EnergyContainer inEnergy, float inRate, DateTime inPvPShieldFinished, CNamedDateTimes inNamedCooldowns, CBattlePotions inBattlePotions, byte inLeagueIndex, string inPlayerName, Dictionary<string, string> inClientStorage, CAchievData inAchievStates, CQuestStates inQuestStates, CMessage[] inMessages)
		{
			this.Id = id;
			this.AdminRank = adminRank;
			this.Equipment = inEquipmentState;
			this.Energy = inEnergy;
			this.Rate = inRate;
			this.PvPShieldFinished = inPvPShieldFinished;
			this.NamedCooldowns = inNamedCooldowns;
			this.BattlePotions = inBattlePotions;
			this.LeagueIndex = inLeagueIndex;
			this.PlayerName = inPlayerName;
			this.Achievs = inAchievStates;
			this.QuestStates = inQuestStates;
			// The array and the other reference arguments are stored as passed, so the caller's
			// array is shared with this object.
			this.Messages = inMessages;
			// Storage is converted from a dictionary into CStringPairs for serialization.
			this.ClientStorage = new CStringPairs(inClientStorage);
		}

		public override string ToString()
		{
			// Index 9, the player name, prints beside the Id. The last argument gives a message
			// count of 0 when Messages is null, so ToString does not throw in that case.
			return string.Format("Player: Id {0} ({9}), rank {1}, rate {4}. EquipState: {2}, Energy {3}, PvPShieldFinished {5}, NamedCooldowns {6}, BattlePotions {7}, LeagueIndex {8}, ClientStorage [{10}], Achievs [{11}], Quests [{12}], Message Count {13}", new object[]
			{
				this.Id,
				this.AdminRank,
				this.Equipment,
				this.Energy,
				this.Rate,
				this.PvPShieldFinished,
				this.NamedCooldowns,
				this.BattlePotions,
				this.LeagueIndex,
				this.PlayerName,
				this.ClientStorage,
				this.Achievs,
				this.QuestStates,
				(this.Messages == null) ? 0 : this.Messages.Length
			});
		}
	}
}
