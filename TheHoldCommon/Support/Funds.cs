using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using TheHoldCommon.StaticGameDatas;
using Unity.IO.Compression;

namespace TheHoldCommon.Support {
    /// <summary> Базовая структура для хранения валюты. Является ключем string-неименованного массива. </summary>
    [ProtoContract]
    public class CFund : ISerializable {
        /// <summary> Поиск id для имени </summary>
        /// <param name="inFundName"> Имя валюты </param> <returns> Идентификатор в сервере </returns>
        public static ushort ParseId(string inFundName) { return FundNames.ParseId(inFundName); }

        /// <summary>
        /// Treats id 0 as "unknown name", so this is true only when the name resolves to a nonzero
        /// id.
        /// </summary>
        public static bool Contain(string inFundName) { return FundNames.ParseId(inFundName) > 0; }

        /// <summary> Идентификатор валюты в сервере </summary>
        [ProtoMember(1)] public ushort Id;

        /// <summary> Количество валюты </summary>
        [ProtoMember(2)] public int Count;

        /// <summary> Имя валюты </summary>
        public string Name {
            // Looked up on every read from the shared FundNames table, so the result follows
            // whatever that table maps Id to.
            get { return FundNames.GetName(Id); }
        }

#region Constructors
        /// <summary> Конструктор по умолчанию </summary>
        public CFund() {
            Id = 0;
            Count = 0;
        }

        /// <summary> Конструктор. Создает СFund. Регистр имени валюты не важен. </summary>
        /// <param name="inFundName"> Имя валюты. </param>
        /// <param name="inCount"> Количество валюты. </param>
        public CFund(string inFundName, int inCount = 0) {
            // The name is resolved once here; an unrecognised name leaves Id as whatever ParseId
            // returns for it, not an error.
            Id = ParseId(inFundName);
            Count = inCount;
        }

        /// <summary> Конструктор. Создает СFund. </summary>
        /// <param name="inId"> Id валюты. </param>
        /// <param name="inCount"> Количество валюты. </param>
        public CFund(ushort inId = 0, int inCount = 0) {
            Id = inId;
            Count = inCount;
        }

        /// <summary> Конструктор копирования </summary> <param name="inFund"> Объект для копирования. </param>
        public CFund(CFund inFund) {
            Id = inFund.Id;
            Count = inFund.Count;
        }

        /// <summary> Конструктор. Создает СFund. </summary> <param name="inFund"> Строка вида \\[имя]:[кол-во]\\ </param>
        public CFund(string inFund) {
            // Expects exactly "name:count"; no trimming is done, and a missing colon makes
            // tokens[1] throw IndexOutOfRange, a non-numeric count throws FormatException.
            string[] tokens = inFund.Split(':');
            Id = ParseId(tokens[0]);
            Count = Int32.Parse(tokens[1]);
        }
#endregion

        /// <summary> проверка на отрицательное количество </summary> <returns> true, если валюта отрицательна. </returns>
        public bool IsNegativeCount() { return Count < 0; }

        /// <summary> Сброс </summary>
        public void Clear() {
            Id = 0;
            Count = 0;
        }

        /// <summary> Добавляет в Count константу </summary> <param name="inCount"> Добавляемое значение. </param>
        public void AddCount(int inCount) {
            Count += inCount;
        }

        /// <summary> Не допускает менее нуля после вычитания. </summary> <param name="value"> значение для вычитания. </param>
        /// <returns> Фактическое вычитаемое значение </returns>
        public int NonNegativeSubtraction(int value) {
            // Clamps to the current Count, so with Count 5 and value 8 only 5 is taken and Count
            // becomes 0. A negative value is not clamped and increases Count.
            if (value > Count)
                value = Count;
            Count -= value;
            return value;
        }

        /// <summary> Режимы округления при умножении </summary>
        public enum EMultiplyRound {
            /// <summary> округление до ближайшего целого. </summary>
            Round,
            /// <summary> округление-обрезание до меньшего целого. </summary>
            AlwaysDown,
            /// <summary> округление-обрезание до большего целого с учетом дробной части. </summary>
            AlwaysUp,
        }

        /// <summary> Умножение. с округлением. </summary>
        /// <param name="inK"> Значение умножения. </param>
        /// <param name="inTypeRound"> Режим округления. </param>
        public void Multiply(float inK, EMultiplyRound inTypeRound = EMultiplyRound.Round) {
            // Float math: large counts lose precision above about 16.7 million before the cast.
            float result = inK * Count;
            switch (inTypeRound) {
            case EMultiplyRound.AlwaysDown:
                Count = (int) result;
                break;
            case EMultiplyRound.AlwaysUp:
                // Rounds up only when the fraction is at least 0.1, so 2.05 stays 2 and 2.1
                // becomes 3. Small fractions are absorbed as float noise.
                Count = (int) result;
                if (result - Count >= 0.1f)
                    ++Count;
                break;
            case EMultiplyRound.Round:
                // Adding 0.5 then flooring rounds half up, for negatives too: -2.7 becomes -3.
                result += 0.5f;
                Count = (int) Math.Floor(result);
                break;
            }
        }

        /// <summary> Смена знака значения на обратный </summary>
        public void ChangeSign() { Count *= -1; }

        /// <summary> Статический компаратор по Id и Count для коллекций. </summary>
        public static IEqualityComparer<CFund> FundIComparer {
            get { return FundIComparerInstance; }
        }

        private static readonly IEqualityComparer<CFund> FundIComparerInstance = new FundIEqualityComparer();

        private sealed class FundIEqualityComparer : IEqualityComparer<CFund> {
            public bool Equals(CFund x, CFund y) {
                if (ReferenceEquals(x, y))
                    return true;
                if (ReferenceEquals(x, null))
                    return false;
                if (ReferenceEquals(y, null))
                    return false;
                // Exact type check keeps subclasses from comparing equal to a base CFund even with
                // the same Id and Count.
                if (x.GetType() != y.GetType())
                    return false;
                return x.Id == y.Id && x.Count == y.Count;
            }

            /// <summary>
            /// Hash uses only Id, consistent with equality on Id and Count, so funds of one
            /// currency share a bucket whatever their counts.
            /// </summary>
            public int GetHashCode(CFund obj) { return obj.Id.GetHashCode(); }
        }

        /// <summary>
        /// No null check: a null other throws NullReferenceException.
        /// </summary>
        public bool Equals(CFund other) { return Id == other.Id && Count == other.Count; }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((CFund) obj);
        }

        public override int GetHashCode() { return Id.GetHashCode(); }

        public override string ToString() {
            // Trailing ";" lets several funds be concatenated into one list string.
            return string.Format("{0}:{1};", Name, Count);
        }

        public string ToJson() {
            // Produces a JSON member fragment, not a whole object; Name is inserted without
            // escaping.
            return string.Format("\"{0}\":{1}", Name, Count);
        }


        /// <summary> Мастер по созданию и парсингу id валют </summary>
        public static readonly CFundNames FundNames = new CFundNames();

        /// <summary>
        /// Empty tokens are dropped, so "gold::5" still splits into two parts. Returns null when
        /// the shape is wrong but still throws on a non-integer count.
        /// </summary>
        public static CFund ParseFund(string inFund) {
            string[] tokens = inFund.Split(new[] {':'}, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length == 2) {
                int cnt = Int32.Parse(tokens[1]);
                // Strips spaces and quotes so the JSON fragment form from ToJson can be read back.
                return new CFund(tokens[0].Trim(new[] { ' ', '"' }), cnt);
            }
            return null;
        }

        /// <summary>
        /// Unlike the overload above, never throws on bad input: each failure appends one error
        /// code to outErrorCode when it is not null and returns null.
        /// </summary>
        public static CFund ParseFund(string inFund, List<string> outErrorCode) {
            string[] tokens = inFund.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length != 2) {
                if (outErrorCode != null)
                    outErrorCode.Add("fund_elem_hasnt_pattern(fund:count):" + inFund);
                return null;
            }
            string fundName = tokens[0].Trim(new[] { ' ', '"' });
            // Unknown names are rejected here instead of silently producing a fund with an
            // unresolved id.
            if (!FundNames.IsFund(fundName)) {
                if (outErrorCode != null)
                    outErrorCode.Add("fund_name_unknown:"+fundName);
                return null;
            }
            int cnt;
            if (!Int32.TryParse(tokens[1], out cnt)) {
                if (outErrorCode != null)
                    outErrorCode.Add("fund_count_not_int:" + tokens[1]);
                return null;
            }
            return new CFund(fundName,cnt);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Serialized by name rather than Id so stored data survives a change in id numbering.
            info.AddValue("name", Name);
            info.AddValue("count", Count);
        }

        public CFund(SerializationInfo info, StreamingContext context) {
            // Id is resolved again from the stored name through the current FundNames table.
            Id = ParseId(info.GetString("name"));
            Count = info.GetInt32("count");
        }
    }

#region FundDef
    /// <summary> Структура-строка Таблицы наименований-Валют </summary>
    [ProtoContract]
    public class FundDef {
        /// <summary> Тип Валюты(Набор с фиксированными значениями в коде сервера и клиента) </summary>
        [ProtoMember(1)] public EFundTypes FundType;

        /// <summary> Наименование Валюты(Оптимальная длина <= 28 символов) </summary>
        [ProtoMember(2)] public string FundName;

        public override string ToString() { return FundType + ": " + FundName; }

        public bool CheckValid(ref string ioErrorCode) {
            // Overwrites ioErrorCode, whereas FundsTable.CheckValid appends to it.
            if (string.IsNullOrEmpty(FundName)) {
                ioErrorCode = "fundname_empty";
                return false;
            }
            return true;
        }
    }

    /// <summary> Таблица Наименований-Валют </summary>
    [ProtoContract]
    public class FundsTable : ICheckable {
        /// <summary> Строки с наименованиями Валют </summary>
        [ProtoMember(1)] public FundDef[] Data;

        /// <summary> Получить все наименования </summary> <returns> Массив Наименований </returns>
        public string[] GetFundNames() {
            var funds = new string[Data.Length];
            for (int i = 0; i < Data.Length; i++) {
                funds[i] = Data[i].FundName;
            }
            return funds;
        }

        /// <summary> Получить Наименования для конкретного Типа </summary>
        /// <param name="inFundType"> Тип валюты(Набор с фиксированными значениями в коде сервера и клиента) </param>
        /// <returns> Массив с Наименованиями </returns>
        public string[] GetFundNames(EFundTypes inFundType) {
            // Capacity Data.Length is an upper bound; the result may be empty.
            var funds = new List<string>(Data.Length);
            for (int i = 0; i < Data.Length; i++) {
                if (Data[i].FundType == inFundType)
                    funds.Add(Data[i].FundName);
            }
            return funds.ToArray();
        }

        public string GetFirstName(EFundTypes inFundType) {
            for (int i = 0; i < Data.Length; i++) {
                if (Data[i].FundType == inFundType)
                    return Data[i].FundName;
            }
            // Empty string, not null, when no row has that type.
            return string.Empty;
        }

        public bool IsFundPresent(string inName) {
            // Case-sensitive exact match; a row with null FundName throws here.
            return Array.Exists(Data, f => f.FundName.Equals(inName));
        }

        public override string ToString() {
            if (Data == null) return "Data is null";
            if (Data.Length == 0) return "Data is empty";
            var funds = new Dictionary<EFundTypes, string>();
            foreach (var d in Data) {
                if (funds.ContainsKey(d.FundType))
                    funds[d.FundType] = funds[d.FundType] + ", " + d.FundName;
                else
                    funds[d.FundType] = d.FundName;
            }
            string result = string.Empty;
            foreach (var pair in funds) {
                result += string.Format("{0}: {1};", pair.Key, pair.Value);
            }
            return result;
        }

        public bool CheckValid(ref string ioErrorCode) {
            if (Data == null) {
                // Error codes are appended so one call can report several type problems together.
                ioErrorCode += "data_null";
                return false;
            }
            if (Data.Length == 0) {
                ioErrorCode += "data_empty";
                return false;
            }
            // Each of these four types must appear exactly once; other types may repeat freely
            // since they are not counted.
            var typeCounts = new Dictionary<EFundTypes, int> {
                {EFundTypes.GameFund, 0},
                {EFundTypes.RealFund, 0},
                {EFundTypes.Experience, 0},
                {EFundTypes.Level, 0}
            };
            foreach (var d in Data) {
                // Stops at the first invalid row, before type counts are checked.
                if (!d.CheckValid(ref ioErrorCode))
                    return false;
                if (typeCounts.ContainsKey(d.FundType))
                    typeCounts[d.FundType] = typeCounts[d.FundType] + 1;
            }
            bool result = true;
            foreach (var pair in typeCounts) {
                if (pair.Value != 1) {
                    result = false;
                    ioErrorCode += string.Format("type_count_mustbe_1:{0};", pair.Key);
                }
            }
            if (!result) {
                return false;
            }
            return true;
        }
    }
#endregion
}
