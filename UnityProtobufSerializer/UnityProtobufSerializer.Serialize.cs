public sealed partial class UnityProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Override of protobuf-net's TypeModel hook for writing one object whose runtime type has
	/// already been turned into an integer key. The method does no encoding itself: it turns the
	/// key back into a static type, so that the compiler binds one specific Write overload, and
	/// that overload writes the value's fields into dest. It returns nothing. Its only effects are
	/// whatever the chosen Write does to dest, or an exception thrown by the cast.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		// Keys run from 0 to 210 with no gaps. With no default branch, a key outside that range,
		// such as -1 or 211, matches nothing and the method returns quietly, raising no error and
		// writing nothing to dest. Every case ends in break, so a matched key runs exactly one
		// Write, and the same writer is handed on to it unchanged.
		switch(key)
		{
			// Each case pairs a cast with a call, and the cast alone decides which overload runs.
			// If value's runtime type is neither the target type nor derived from it, an
			// InvalidCastException is thrown before anything is written. For example, key 0 with a
			// CNamedCounters instance reaches Write(CNamedCounters). Key 0 with an unrelated
			// object throws at the cast. When the target is a reference type, a null value passes
			// the cast and reaches Write as null.
			case 0: Write((TheHoldCommon.Support.CNamedCounters)value, dest); break;
			case 1: Write((TheHoldCommon.Support.CNamedDateTimes)value, dest); break;
			case 2: Write((TheHoldCommon.Support.CNamedFloats)value, dest); break;
			case 3: Write((TheHoldCommon.Buffs.CBuffDescr)value, dest); break;
			case 4: Write((TheHoldCommon.Buffs.CAoTDescr)value, dest); break;
			// Keys 5 to 15 each name one concrete message type, while key 157 targets CMessage.
			// Overloads are bound at compile time, so the overload is picked only by the key and
			// never by the object's runtime type. A message of a derived type that arrives with
			// key 157 passes that cast and goes through Write(CMessage), not through its own
			// overload here.
			case 5: Write((TheHoldCommon.Messages.CMessageCatacombProcessComplete)value, dest); break;
			case 6: Write((TheHoldCommon.Messages.CMessageDefenceResult)value, dest); break;
			case 7: Write((TheHoldCommon.Messages.CMessageSystemMessage)value, dest); break;
			case 8: Write((TheHoldCommon.Messages.CMessagePlayerMessage)value, dest); break;
			case 9: Write((TheHoldCommon.Messages.CMessageCatacombObjectSetted)value, dest); break;
			case 10: Write((TheHoldCommon.Messages.CMessageAlchemyResult)value, dest); break;
			case 11: Write((TheHoldCommon.Messages.CMessagePlayerLevelUp)value, dest); break;
			case 12: Write((TheHoldCommon.Messages.CMessageLeaderboardsInactivity)value, dest); break;
			case 13: Write((TheHoldCommon.Messages.CMessageLeaderboardsMovedDown)value, dest); break;
			case 14: Write((TheHoldCommon.Messages.CMessageLeaderboardsMovedUp)value, dest); break;
			case 15: Write((TheHoldCommon.Messages.CMessageLeaderboardsRewarded)value, dest); break;
			// The spell phase types at 16, 17 and 18 work the same way against
			// CMagicSpellPhaseDescr at key 158. A phase object sent with 158 is written through
			// the base type's overload. Sent with 16, 17 or 18, it has to be of that exact type or
			// a type derived from it, or the cast throws.
			case 16: Write((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Delay)value, dest); break;
			case 17: Write((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_Damage)value, dest); break;
			case 18: Write((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr_CreateObject)value, dest); break;
			// Keys are not grouped by namespace. Support types sit at 0–2, 19–35, 87 and 124–125,
			// and other namespaces are split up in the same way. A type's key therefore cannot be
			// worked out from its namespace and has to be read from this switch.
			case 19: Write((TheHoldCommon.Support.IntPair)value, dest); break;
			case 20: Write((TheHoldCommon.Support.CLoot)value, dest); break;
			// Each constructed generic type is a separate type to the runtime, so it gets its own
			// key. CNamedPairs closed over Int32, DateTime and Single uses 21, 22 and 23 in that
			// order. A CNamedPairs<Int32> passed with key 22 fails the cast, because instances of
			// one generic type with different type arguments are not convertible to each other.
			case 21: Write((TheHoldCommon.Support.CNamedPairs<System.Int32>)value, dest); break;
			case 22: Write((TheHoldCommon.Support.CNamedPairs<System.DateTime>)value, dest); break;
			case 23: Write((TheHoldCommon.Support.CNamedPairs<System.Single>)value, dest); break;
			case 24: Write((TheHoldCommon.OperationData.CChangeInternalCounter)value, dest); break;
			case 25: Write((TheHoldCommon.Support.CStringPair)value, dest); break;
			case 26: Write((TheHoldCommon.Support.CStringPairs)value, dest); break;
			case 27: Write((TheHoldCommon.Support.CPercentValue)value, dest); break;
			case 28: Write((TheHoldCommon.Support.CFund)value, dest); break;
			case 29: Write((TheHoldCommon.Support.CFundNames)value, dest); break;
			case 30: Write((TheHoldCommon.Support.CFunds)value, dest); break;
			case 31: Write((TheHoldCommon.Support.FundDef)value, dest); break;
			case 32: Write((TheHoldCommon.Support.FundsTable)value, dest); break;
			case 33: Write((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet)value, dest); break;
			// The nested Row has its own key, 34, separate from GoogleSpreadsheet at 33. Being
			// nested inside a type gives no shared dispatch, so each of the two is matched only by
			// its own number.
			case 34: Write((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheet.Row)value, dest); break;
			case 35: Write((TheHoldCommon.GoogleSpreadsheets.GoogleSpreadsheetReqData)value, dest); break;
			case 36: Write((TheHoldCommon.OperationData.CheatAddFunds)value, dest); break;
			case 37: Write((TheHoldCommon.OperationData.ReqLoginData)value, dest); break;
			case 38: Write((TheHoldCommon.OperationData.CAccessDeniedInfo)value, dest); break;
			case 39: Write((TheHoldCommon.OperationData.AnswerLoginData)value, dest); break;
			case 40: Write((TheHoldCommon.OperationData.CAnswerNotLoginData)value, dest); break;
			case 41: Write((TheHoldCommon.OperationData.CLoginKey)value, dest); break;
			case 42: Write((TheHoldCommon.OperationData.ReqLoginData2)value, dest); break;
			case 43: Write((TheHoldCommon.OperationData.CPlayerLoadData)value, dest); break;
			case 44: Write((TheHoldCommon.Alchemy.AlchemyIncome)value, dest); break;
			case 45: Write((TheHoldCommon.Alchemy.AlchemyClientStaticData)value, dest); break;
			case 46: Write((TheHoldCommon.Alchemy.AlchemyRecipe)value, dest); break;
			case 47: Write((TheHoldCommon.Alchemy.AlchemyLabState)value, dest); break;
			case 48: Write((TheHoldCommon.Alchemy.AlchemyProcessResult)value, dest); break;
			case 49: Write((TheHoldCommon.Alchemy.CBuyingAlchemyAnswer)value, dest); break;
			case 50: Write((TheHoldCommon.Damage.DamageSubject)value, dest); break;
			case 51: Write((TheHoldCommon.Damage.DamageDestination)value, dest); break;
			case 52: Write((TheHoldCommon.Damage.DamagePack)value, dest); break;
			case 53: Write((TheHoldCommon.Damage.DamageState)value, dest); break;
			case 54: Write((TheHoldCommon.Damage.SpendStaminaOnHitAnswer)value, dest); break;
			case 55: Write((TheHoldCommon.Damage.CDeathLoot)value, dest); break;
			case 56: Write((TheHoldCommon.Damage.CSpellDamagePack)value, dest); break;
			case 57: Write((TheHoldCommon.Damage.CSpellPair)value, dest); break;
			case 58: Write((TheHoldCommon.Mine.MineUpgradeValue)value, dest); break;
			case 59: Write((TheHoldCommon.Mine.MineUpgradeDescr)value, dest); break;
			case 60: Write((TheHoldCommon.Mine.MineDescr)value, dest); break;
			case 61: Write((TheHoldCommon.Mine.MineState)value, dest); break;
			case 62: Write((TheHoldCommon.PlayerChest.PlayerChestUpgradeValue)value, dest); break;
			case 63: Write((TheHoldCommon.PlayerChest.PlayerChestUpgradeDescr)value, dest); break;
			case 64: Write((TheHoldCommon.PlayerChest.PlayerChestDescr)value, dest); break;
			case 65: Write((TheHoldCommon.PlayerChest.PlayerChestState)value, dest); break;
			case 66: Write((TheHoldCommon.PlayerStats.EnergyContainer)value, dest); break;
			case 67: Write((TheHoldCommon.PlayerStats.CEnergyBuyingRequestData)value, dest); break;
			case 68: Write((TheHoldCommon.PlayerStats.StaminaContainer)value, dest); break;
			case 69: Write((TheHoldCommon.PlayerStats.PlayerStatValue)value, dest); break;
			case 70: Write((TheHoldCommon.PlayerStats.PlayerStatLevelValue)value, dest); break;
			case 71: Write((TheHoldCommon.PlayerStats.HitParams)value, dest); break;
			case 72: Write((TheHoldCommon.PlayerStats.PlayerStatsDescr)value, dest); break;
			case 73: Write((TheHoldCommon.OperationData.SetPlayerRunningAnswer)value, dest); break;
			case 74: Write((TheHoldCommon.ClothesDatas.ClothesSetDescr)value, dest); break;
			case 75: Write((TheHoldCommon.ClothesDatas.ClothesSetDescrs)value, dest); break;
			case 76: Write((TheHoldCommon.ClothesDatas.ClothesDescr)value, dest); break;
			case 77: Write((TheHoldCommon.ClothesDatas.ClothesDescrs)value, dest); break;
			case 78: Write((TheHoldCommon.Traps.TrapUpgradeDescr)value, dest); break;
			case 79: Write((TheHoldCommon.Traps.TrapDescr)value, dest); break;
			case 80: Write((TheHoldCommon.Traps.TrapClientStaticData)value, dest); break;
			case 81: Write((TheHoldCommon.Traps.CreateTrapInfo)value, dest); break;
			case 82: Write((TheHoldCommon.Traps.TrapState)value, dest); break;
			case 83: Write((TheHoldCommon.Traps.CBuyingUpgradeTrapAnswer)value, dest); break;
			case 84: Write((TheHoldCommon.Monsters.MonsterUpgradeDescr)value, dest); break;
			case 85: Write((TheHoldCommon.Monsters.MonsterDescr)value, dest); break;
			case 86: Write((TheHoldCommon.Monsters.DropItem)value, dest); break;
			// CDropGold from Support sits inside the run of Monsters keys. Every number here has
			// to match the key the model hands in for that type. If an entry were renumbered, for
			// instance to group it with its namespace, values would be sent to another case's
			// cast, and that cast would either throw or call the wrong overload.
			case 87: Write((TheHoldCommon.Support.CDropGold)value, dest); break;
			case 88: Write((TheHoldCommon.Monsters.CreateMonsterInfo)value, dest); break;
			case 89: Write((TheHoldCommon.Monsters.MonsterStaticData)value, dest); break;
			case 90: Write((TheHoldCommon.Monsters.MonsterState)value, dest); break;
			case 91: Write((TheHoldCommon.StaticGameDatas.PlayerLevelTable)value, dest); break;
			case 92: Write((TheHoldCommon.StaticGameDatas.TimeSkipParams)value, dest); break;
			case 93: Write((TheHoldCommon.StaticGameDatas.StaticGameData)value, dest); break;
			case 94: Write((TheHoldCommon.StaticGameDatas.CPreparedStaticData)value, dest); break;
			case 95: Write((TheHoldCommon.StaticGameDatas.Localization)value, dest); break;
			case 96: Write((TheHoldCommon.StaticGameDatas.LocalizationPair)value, dest); break;
			case 97: Write((TheHoldCommon.StaticGameDatas.CRequestStaticDataParams)value, dest); break;
			case 98: Write((TheHoldCommon.OperationData.ClientErrorData)value, dest); break;
			case 99: Write((TheHoldCommon.Rooms.RoomCellCoord)value, dest); break;
			case 100: Write((TheHoldCommon.Rooms.RoomOpenValue)value, dest); break;
			case 101: Write((TheHoldCommon.Rooms.RoomOpenDescr)value, dest); break;
			case 102: Write((TheHoldCommon.Rooms.RoomOpenDescrs)value, dest); break;
			case 103: Write((TheHoldCommon.Catacombs.RoomDefenderDescr)value, dest); break;
			case 104: Write((TheHoldCommon.Catacombs.RoomDescr)value, dest); break;
			case 105: Write((TheHoldCommon.Rooms.RoomState)value, dest); break;
			case 106: Write((TheHoldCommon.Rooms.RoomPriceCalc)value, dest); break;
			case 107: Write((TheHoldCommon.Rooms.RoomOpenTimeCalc)value, dest); break;
			case 108: Write((TheHoldCommon.Rooms.CBuyingOpenRoomAnswer)value, dest); break;
			case 109: Write((TheHoldCommon.Events.CatacombAttackReward)value, dest); break;
			case 110: Write((TheHoldCommon.Catacombs.CatacombDescr)value, dest); break;
			case 111: Write((TheHoldCommon.Events.CatacombInfo)value, dest); break;
			case 112: Write((TheHoldCommon.Catacombs.CCatacombObjectPointer)value, dest); break;
			case 113: Write((TheHoldCommon.PvP.PvPPlayer)value, dest); break;
			case 114: Write((TheHoldCommon.PvP.BattleResult)value, dest); break;
			case 115: Write((TheHoldCommon.PvP.DefCatacomb)value, dest); break;
			case 116: Write((TheHoldCommon.PvP.CBattleReport)value, dest); break;
			case 117: Write((TheHoldCommon.PvP.CBattleLog)value, dest); break;
			case 118: Write((TheHoldCommon.PvP.CLeagueDescr)value, dest); break;
			case 119: Write((TheHoldCommon.PvP.CLeaderboardDescr)value, dest); break;
			case 120: Write((TheHoldCommon.PvP.CPvEBattleStar)value, dest); break;
			case 121: Write((TheHoldCommon.PvP.CBattleVideo)value, dest); break;
			case 122: Write((TheHoldCommon.PvP.CRequestBattleLogAnswer)value, dest); break;
			case 123: Write((TheHoldCommon.PvE.CFullPvEMapIndex)value, dest); break;
			case 124: Write((TheHoldCommon.Support.UnityPosition)value, dest); break;
			case 125: Write((TheHoldCommon.Support.UnityOrientation)value, dest); break;
			case 126: Write((TheHoldCommon.OperationData.ChangePosData)value, dest); break;
			case 127: Write((TheHoldCommon.ShopData.ShopItem)value, dest); break;
			case 128: Write((TheHoldCommon.ShopData.ShopDescr)value, dest); break;
			case 129: Write((TheHoldCommon.ShopData.ShopOrder)value, dest); break;
			case 130: Write((TheHoldCommon.Equipment.EquipRequest)value, dest); break;
			case 131: Write((TheHoldCommon.Equipment.EquipmentState)value, dest); break;
			case 132: Write((TheHoldCommon.Buffs.CPotionDescr)value, dest); break;
			case 133: Write((TheHoldCommon.Buffs.CPotionDescrs)value, dest); break;
			case 134: Write((TheHoldCommon.Buffs.CBattlePotion)value, dest); break;
			case 135: Write((TheHoldCommon.Buffs.CBattlePotions)value, dest); break;
			case 136: Write((TheHoldCommon.Buffs.CTemporaryDescr)value, dest); break;
			case 137: Write((TheHoldCommon.Buffs.CBuffDescrs)value, dest); break;
			case 138: Write((TheHoldCommon.Buffs.CAoTDescrs)value, dest); break;
			case 139: Write((TheHoldCommon.Buffs.CTemporaryState)value, dest); break;
			case 140: Write((TheHoldCommon.Buffs.CTemporaryStates)value, dest); break;
			case 141: Write((TheHoldCommon.Buffs.CPotionAction)value, dest); break;
			case 142: Write((TheHoldCommon.Apple.CAppleBuyingAnswer)value, dest); break;
			case 143: Write((TheHoldCommon.Achievments.CAchievStep)value, dest); break;
			case 144: Write((TheHoldCommon.Achievments.CAchievDescr)value, dest); break;
			case 145: Write((TheHoldCommon.Achievments.CAchievDescrs)value, dest); break;
			case 146: Write((TheHoldCommon.Achievments.CAchievState)value, dest); break;
			case 147: Write((TheHoldCommon.Achievments.CAchievData)value, dest); break;
			case 148: Write((TheHoldCommon.Achievments.CAchievRewardAnswer)value, dest); break;
			case 149: Write((TheHoldCommon.Quests.ConditionDescr)value, dest); break;
			case 150: Write((TheHoldCommon.Quests.CQuestDescr)value, dest); break;
			case 151: Write((TheHoldCommon.Quests.CQuestDescrs)value, dest); break;
			case 152: Write((TheHoldCommon.Quests.CConditionState)value, dest); break;
			case 153: Write((TheHoldCommon.Quests.CQuestState)value, dest); break;
			case 154: Write((TheHoldCommon.Quests.CQuestStates)value, dest); break;
			case 155: Write((TheHoldCommon.Quests.CQuestClientEventData)value, dest); break;
			case 156: Write((TheHoldCommon.Quests.CQuestRewardAnswer)value, dest); break;
			// Because CMessage comes after its derived types, it has a higher key than any of
			// them. Any value whose runtime type derives from CMessage passes this cast, so the
			// key, not the object, decides that the base overload is used.
			case 157: Write((TheHoldCommon.Messages.CMessage)value, dest); break;
			case 158: Write((TheHoldCommon.MagicSpells.CMagicSpellPhaseDescr)value, dest); break;
			case 159: Write((TheHoldCommon.MagicSpells.CMagicSpellDescr)value, dest); break;
			case 160: Write((TheHoldCommon.MagicSpells.CMagicSpellDescrs)value, dest); break;
			case 161: Write((TheHoldCommon.Damage.CMagicSensitivity)value, dest); break;
			case 162: Write((TheHoldCommon.Damage.CMagicSensitivityTable)value, dest); break;
			case 163: Write((TheHoldCommon.Catacombs.CLocalCatacombEntityDescr)value, dest); break;
			case 164: Write((TheHoldCommon.Catacombs.CLocalCatacombEntityDescrs)value, dest); break;
			case 165: Write((TheHoldCommon.Catacombs.CLCEntityState)value, dest); break;
			case 166: Write((TheHoldCommon.Catacombs.CLCEntityCreateInfo)value, dest); break;
			case 167: Write((TheHoldCommon.Catacombs.CLCEntityPoisonExplosionInfo)value, dest); break;
			// CNameCountPair is closed over Int32, DateTime and Single at 168, 169 and 170, the
			// same order of type arguments as CNamedPairs at 21 to 23. As with those keys, each
			// closed type accepts only instances of that exact construction.
			case 168: Write((TheHoldCommon.Support.CNameCountPair<System.Int32>)value, dest); break;
			case 169: Write((TheHoldCommon.Support.CNameCountPair<System.DateTime>)value, dest); break;
			case 170: Write((TheHoldCommon.Support.CNameCountPair<System.Single>)value, dest); break;
			// Most targets from here on have an E prefix, but class-style names such as
			// CPvECompanyDescr at 189 and CPvEMapDescr at 210 appear among them. The prefix is
			// therefore no guide to what a key in this range holds.
			case 171: Write((TheHoldCommon.Support.EInternalFunds)value, dest); break;
			case 172: Write((TheHoldCommon.Support.EFundTypes)value, dest); break;
			// KeyValuePair is a struct, so this cast unboxes. The boxed value has to be exactly a
			// KeyValuePair<String, String>. A pair with other type arguments throws
			// InvalidCastException, and a null value throws NullReferenceException, because
			// unboxing null to a value type fails.
			case 173: Write((System.Collections.Generic.KeyValuePair<System.String, System.String>)value, dest); break;
			case 174: Write((TheHoldCommon.Support.Languages)value, dest); break;
			// Nested types get their own keys apart from the types that contain them:
			// EPlatformType at 175 inside ReqLoginData at 37, EKeyType at 178 inside CLoginKey at
			// 41, EMineState at 181 inside MineState at 61, and EEventType at 206 inside
			// CQuestClientEventData at 155.
			case 175: Write((TheHoldCommon.OperationData.ReqLoginData.EPlatformType)value, dest); break;
			case 176: Write((TheHoldCommon.OperationData.EPlayerAdminRank)value, dest); break;
			case 177: Write((TheHoldCommon.OperationData.ENotLoginReason)value, dest); break;
			case 178: Write((TheHoldCommon.OperationData.CLoginKey.EKeyType)value, dest); break;
			case 179: Write((TheHoldCommon.Damage.EDamageSubjectType)value, dest); break;
			case 180: Write((TheHoldCommon.PlayerStats.EHitName)value, dest); break;
			case 181: Write((TheHoldCommon.Mine.MineState.EMineState)value, dest); break;
			case 182: Write((TheHoldCommon.Damage.EMagicType)value, dest); break;
			case 183: Write((TheHoldCommon.ClothesDatas.EClothesType)value, dest); break;
			case 184: Write((TheHoldCommon.ClothesDatas.EClothesInterfaceGroup)value, dest); break;
			case 185: Write((TheHoldCommon.Traps.ETrapRangeType)value, dest); break;
			case 186: Write((TheHoldCommon.Traps.ETrapTargetType)value, dest); break;
			case 187: Write((TheHoldCommon.Damage.EDamageType)value, dest); break;
			case 188: Write((TheHoldCommon.ShopData.EShopItemType)value, dest); break;
			// CPvECompanyDescr takes key 189 between two E-prefixed types, and CPvEMapDescr comes
			// last at 210. This shows again that keys follow the model's own order, not a grouping
			// by kind or namespace.
			case 189: Write((TheHoldCommon.PvE.CPvECompanyDescr)value, dest); break;
			case 190: Write((TheHoldCommon.Catacombs.EDefenderType)value, dest); break;
			case 191: Write((TheHoldCommon.Catacombs.ZoneType)value, dest); break;
			case 192: Write((TheHoldCommon.Events.ECatacombChangeReason)value, dest); break;
			case 193: Write((TheHoldCommon.Catacombs.ECatacombObjectType)value, dest); break;
			case 194: Write((TheHoldCommon.PvP.EBattleType)value, dest); break;
			case 195: Write((TheHoldCommon.PvP.ERequestBattleLogPeriod)value, dest); break;
			case 196: Write((TheHoldCommon.PvE.EPvEMapType)value, dest); break;
			case 197: Write((TheHoldCommon.Buffs.EPotionIconTypes)value, dest); break;
			case 198: Write((TheHoldCommon.Buffs.ETemporaryStack)value, dest); break;
			case 199: Write((TheHoldCommon.Buffs.EBuffTypes)value, dest); break;
			case 200: Write((TheHoldCommon.Buffs.EAoTTypes)value, dest); break;
			case 201: Write((TheHoldCommon.Buffs.ETemporaryType)value, dest); break;
			case 202: Write((TheHoldCommon.Buffs.EPotionActionTypes)value, dest); break;
			case 203: Write((TheHoldCommon.Achievments.EAchievType)value, dest); break;
			case 204: Write((TheHoldCommon.Quests.EQuestConditionType)value, dest); break;
			case 205: Write((TheHoldCommon.Quests.EQuestResetType)value, dest); break;
			case 206: Write((TheHoldCommon.Quests.CQuestClientEventData.EEventType)value, dest); break;
			case 207: Write((TheHoldCommon.MagicSpells.EDamageDirection)value, dest); break;
			case 208: Write((TheHoldCommon.MagicSpells.ETargetPoint)value, dest); break;
			case 209: Write((TheHoldCommon.Damage.EMagicSensitivity)value, dest); break;
			// This is the highest key. Any type the model numbered 211 or above would match no
			// case and would pass through without being written. A type added to the model
			// therefore needs a case here under the same key the model assigns to it.
			case 210: Write((TheHoldCommon.PvE.CPvEMapDescr)value, dest); break;
		}
	}
}
