using System;

namespace TheHoldCommon.Support
{
    /// <summary>
    /// Log entry identifying where (WhereType/WhereId), what caused it (SourceType/SourceId) and
    /// the action taken.
    /// </summary>
    public class LogRecord
    {
        public enum EImportant
        {
            Debug,
            Log,
            Warning,
            Error,
        }


        public enum EMethodName
        {
            CatacombDispose,
            CapturingByPlayer,
            ReleaseByOwner,
            ReleaseByPlayer,
            RobberChest,
            CreateMonsterInRoom,
            RemoveMonster,
            TryToCreateMonster,
            ChangePosMonster,
            TryToCreateTrap,
            RemoveTrap,
            StartUpgradeTrap,
            BuyingUpgradeTrap,
            ChangePosTrap,
            StartUpgradeMine,
            BuyingUpgradeMine,
            GatheringMine,
            StartUpgradePlayerChest,
            BuyingUpgradePlayerChest,
            ChangePosPlayerChest,
            OnDeathLoot,
            OnOpenRoom,
            CreateNewCatacomb,
            TryToCreateLCEntity,
            LoadMonster,
            GetPlayerOwnerFunds,
            LoadPvECatacomb,
            LoadPlayer,
            LoadTraps,
            LoadRooms,
            TryToOpenRoom,
            SetDamage,
            RollbackMonster,
            RemoveMonsterAndAddFund,
            RaiseGameEventInOwnCatacomb,
            RaiseGameEventInOtherCatacomb,
        }
        public EImportant Importance;
        public DateTime CreateTime;
        public enum EWhereType {
            Peer,
            Catacomb,
            Database,
            PlayerManager,
            Player,
            CatacombManager,
            CommandMonitoring,
            StaticDataManager,
            PushSender,
            LeagueCalculator,
            AdvWatchHandler,
        }
        public EWhereType WhereType;
        public long WhereId;
        public enum ESourceType
        {
            Client,
            Exception,
            CallMethod,
            PeerCreation,
            Player,
            PlayerFunds,
            Catacomb,
            AlchemyLab,
            OutherCommand,
            LoadData,
            Trap,
            Monster,
            Push,
            CalcLeagueReward,
            LeagueCalculation,
            SessionTime,
            QuestManager,
            LocalCatacombEntity,
            Chest,
            Mine,
            Room,
            DelayTaskScheduler,
            DamageObject,
            Buffs,
            ChartBoost,
        }
        public ESourceType SourceType;
        public long SourceId;
        public enum EActionType {
            OperationIn,
            Event,
            OperationOut,
            DBOperation,
            Connect,
            Disconnect,
            ClientError,
            ReleasePlayerAndClose,
            FundChanges,
            Error,
            Exeption,
            OperationRaw,
            DebugRecord,
            BeginMethod,
            EndMethod,
            OperationEnd,
            Trap,
            Monster,
            AchieveCheck,
            AchieveComplete,
            QuestChange,
            NewPlayer,
            SetDamage,
            BuffsChange,
            AdvWatchHandle,
        }
        public EActionType ActionType;
        public long ActionId;
        /// <summary>
        /// Reuses ESourceType to classify the object acted upon.
        /// </summary>
        public ESourceType SubjectType;
        public long SubjectId;
        public string ShortDescr;
        public string FullDescr;
        public bool ActionResult;
        public string ActionDetail;
    }

    /// <summary> Запись для лога </summary>
    public class CLogRecord2 {
        /// <summary> Тип контекста(источника) лога записи </summary>
        public enum ELogContext {
            /// <summary> Операция </summary>
            Operation,
            /// <summary> Событие </summary>
            Event,
            /// <summary> Загрузка таблицы/кэша данных </summary>
            LoadData
        }
        /// <summary> Точка записи  </summary>
        public enum EActionPlace {
            /// <summary> Начало операции, </summary>
            Begin,
            /// <summary> В процессе выполнения. </summary>
            InProcess,
            /// <summary> Ошибка выполнения текущей операции. Успешно то же самое, что и Begin </summary>
            Error,
            /// <summary> Исключение. </summary>
            Exeption,
            /// <summary> Конец операции, Успешный. </summary>
            SuccessEnd,
            /// <summary> Конец операции, Аварийный. </summary>
            FailEnd
        }

        ///<summary> Дата создания </summary>
        public DateTime CreateTime;
        /// <summary> Тип контекста(источника) записи </summary>
        public ELogContext Context;
        /// <summary> Целочисленный параметр 1. В зависимости от типа контекста. </summary>
        public int IntParam1;
        /// <summary> Целочисленный параметр 2. В зависимости от типа контекста. </summary>
        public int IntParam2;
        /// <summary> Целочисленный параметр 3. В зависимости от типа контекста. </summary>
        public long LongParam1;
        /// <summary> Целочисленный параметр 4. В зависимости от типа контекста. </summary>
        public short ShortParam1;
        /// <summary> Точка записи в лог. </summary>
        public EActionPlace Place;
        /// <summary> Короткая строка для ре-парсинга(для вывода в GUI). Желательно без знаков "/"</summary>
        public string ShortDescr;
        /// <summary> Объемное описание. Для логов без знаков "/". Формат смотри в LogHead2 - свойство Head </summary>
        public string FullDescr;
    }
}
