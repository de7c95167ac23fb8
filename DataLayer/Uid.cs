/*
 * Wraps a 64-bit unsigned integer as an identifier that converts implicitly to and from ulong and
 * compares, hashes, serializes and converts exactly as that number does. Two static caches, each
 * guarded by its own lock, keep one byte array and one hex string per value once GetBytes or
 * ToString has produced it, and the byte-array constructor can fill the byte cache too. NewUid
 * builds fresh values from the clock, a shared counter and a random byte shuffle, all under one
 * lock. Parsing reads decimal text unless a NumberStyles is given.
 */
namespace DataLayer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;

    [Serializable]
    public struct Uid : IConvertible, IFormattable, IComparable, ISerializable, IEquatable<ulong>,
        IEquatable<Uid>, IComparable<ulong>, IComparable<Uid>
    {
        // SIZE 8 bytes
        private const string SerializationName = "id";
        /// <summary>
        /// The only instance state; every comparison, hash and conversion reads it.
        /// </summary>
        private readonly ulong _value;
        private static readonly Uid Empty = new Uid(0);
        private static readonly Uid Max = new Uid(ulong.MaxValue);
        private static readonly object NewUidLock = new object();
        /// <summary>
        /// Shared by all NewUid calls and only touched while NewUidLock is held; it cycles 1
        /// through 65534 and then 0.
        /// </summary>
        private static ushort _counter;

        public Uid(ulong ul)
        {
            _value = ul;
        }

        public Uid(byte[] bytes, int startIndex = 0)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            // Any array shorter than 8 bytes is rejected before the start index is checked.
            if (bytes.Length < 8)
            {
                throw new ArgumentOutOfRangeException();
            }

            // With a positive start index, fewer than 8 bytes after it are rejected; for example a
            // 10-byte array with startIndex 3 leaves 7 and throws.
            if ((startIndex > 0) && bytes.Length - startIndex < 8)
            {
                throw new IndexOutOfRangeException();
            }

            this._value = BitConverter.ToUInt64(bytes, startIndex);

            lock (BytesLock)
            {
                // Only an exact 8-byte array read from index 0 is cached, and only the first one
                // seen for a value; that array instance is what GetBytes later returns for any Uid
                // with this value.
                if (startIndex == 0 && bytes.Length == 8 && !Bytes.ContainsKey(_value))
                {
                    Bytes[_value] = bytes;
                }
            }
        }

        public Uid(SerializationInfo info, StreamingContext context)
            : this(info.GetUInt64(SerializationName))
        {
        }

        /// <summary>
        /// Stores only the number, under the same name the serialization constructor reads back.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(SerializationName, _value);
        }

        /// <summary>
        /// Each IConvertible member hands the conversion to ulong, so a value that does not fit the
        /// target, such as 300 into a byte, raises the same overflow ulong would.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToBoolean(provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToByte(provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToChar(provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToDateTime(provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToDecimal(provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToDouble(provider);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToInt16(provider);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToInt32(provider);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToInt64(provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToSByte(provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToSingle(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            return ((IConvertible)_value).ToType(conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToUInt16(provider);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return ((IConvertible)_value).ToUInt32(provider);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return _value;
        }

        public bool IsEmpty => _value == 0;

        private static readonly object BytesLock = new object();
        private static readonly Dictionary<ulong, byte[]> Bytes = new Dictionary<ulong, byte[]>();

        public byte[] GetBytes()
        {
            byte[] bytes;
            lock (BytesLock)
            {
                // The first call for a value stores BitConverter's bytes in the machine's byte
                // order; later calls for that value get the same array instance.
                if (!Bytes.TryGetValue(_value, out bytes))
                {
                    bytes = BitConverter.GetBytes(_value);
                    Bytes[_value] = bytes;
                }
            }
            return bytes;
        }

        public override bool Equals(object obj)
        {
            if (obj is Uid)
            {
                return Equals((Uid) obj);
            }
            // A boxed ulong with the same number counts as equal, matching the implicit
            // conversion.
            if (obj is ulong)
            {
                return Equals((ulong) obj);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        private static readonly object StringsLock = new object();
        private static readonly Dictionary<ulong, string> Strings = new Dictionary<ulong, string>();

        public override string ToString()
        {
            string str;
            lock (StringsLock)
            {
                // Formats as 16 uppercase hex digits with leading zeros, for example 255 gives
                // 00000000000000FF, and caches the string per value.
                if (!Strings.TryGetValue(_value, out str))
                {
                    str = this._value.ToString("X16", CultureInfo.InvariantCulture);
                    Strings[_value] = str;
                }
            }
            return str;
        }

        public string ToString(IFormatProvider formatProvider)
        {
            // Unlike ToString(), these overloads are not cached and use ulong's own formatting, so
            // with no format they give decimal text.
            return _value.ToString(formatProvider);
        }

        public string ToString(string format)
        {
            return _value.ToString(format);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _value.ToString(format, formatProvider);
        }

        public static Uid EmptyUid => Empty;

        private static readonly Random Random = new Random();

        public static Uid NewUid
        {
            get
            {
                // One lock covers the counter, the shared Random and the byte assembly, so each
                // call takes its own counter step.
                lock (NewUidLock)
                {
                    // Combines the local clock's year, month, day, hour, minute and second into
                    // one weighted int; its 4 bytes fill the first slot below.
                    var seconds =
                        ((DateTime.Now.Year - 2013)*31536000 +
                         DateTime.Now.Month * 2592000 +
                         DateTime.Now.Day * 86400 +
                         DateTime.Now.Hour * 3600 +
                         DateTime.Now.Minute * 60 +
                         DateTime.Now.Second);

                    // Keeps only the low 16 bits of the current tick count.
                    var ticks = BitConverter.ToUInt16(BitConverter.GetBytes(DateTime.Now.Ticks), 0);
                    // At 65534 the counter restarts at 0, so it never reaches 65535.
                    if (_counter >= 65534)
                    {
                        _counter = 0;
                    }
                    else
                    {
                        _counter ++;
                    }

                    // Before shuffling, bytes 0-3 hold the seconds, 4-5 the tick bits and 6-7 the
                    // counter.
                    var source = new byte[8];
                    Buffer.BlockCopy(BitConverter.GetBytes(seconds), 0, source, 0, 4);
                    Buffer.BlockCopy(BitConverter.GetBytes(ticks), 0, source, 4, 2);
                    Buffer.BlockCopy(BitConverter.GetBytes(_counter), 0, source, 6, 2);

                    var bytes = new byte[8];
                    var list = new List<byte>(source);
                    // Draws the 8 bytes in a random order: each pass takes a random remaining
                    // byte, so the result is a permutation of source rather than its layout.
                    for (int i = 0; i < 8; i++)
                    {
                        int index = Random.Next(8 - i);
                        bytes[i] = list[index];
                        list.RemoveAt(index);
                    }

                    // Goes through the byte-array constructor, which also caches this 8-byte array
                    // for the new value.
                    return new Uid(bytes);
                }
            }
        }

        public static Uid MinValue => Empty;
        public static Uid MaxValue => Max;

        public static Uid Parse(string s)
        {
            // Reads decimal digits only; the hex text from ToString() needs the overload taking
            // NumberStyles.HexNumber.
            return new Uid(ulong.Parse(s));
        }

        public static Uid Parse(string s, IFormatProvider provider)
        {
            return Parse(s, NumberStyles.Integer, provider);
        }

        public static Uid Parse(string s, NumberStyles style)
        {
            return Parse(s, style, NumberFormatInfo.CurrentInfo);
        }

        public static Uid Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            return new Uid(ulong.Parse(s, style, provider));
        }

        public static bool TryParse(string s, out Uid uid)
        {
            ulong result = 0UL;
            bool parsed = ulong.TryParse(s, out result);
            // On failure the out value is 0, the same as EmptyUid, so callers must check the
            // returned flag.
            uid = new Uid(result);
            return parsed;
        }

        public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out Uid uid)
        {
            ulong result = 0UL;
            bool parsed = ulong.TryParse(s, style, provider, out result);
            uid = new Uid(result);
            return parsed;
        }

        public int CompareTo(object obj)
        {
            if (obj is Uid)
            {
                return CompareTo((Uid) obj);
            }
            // Any non-Uid goes to ulong.CompareTo(object), which accepts a boxed ulong or null and
            // throws ArgumentException for other types.
            return _value.CompareTo(obj);
        }

        public int CompareTo(ulong other)
        {
            return _value.CompareTo(other);
        }

        public int CompareTo(Uid other)
        {
            return _value.CompareTo((ulong) other);
        }

        public bool Equals(Uid other)
        {
            return _value == other._value;
        }

        public bool Equals(ulong ul)
        {
            return _value == ul;
        }

        public TypeCode GetTypeCode()
        {
            return _value.GetTypeCode();
        }

        /// <summary>
        /// Both implicit conversions let a Uid and a ulong be mixed in comparisons and assignments.
        /// </summary>
        public static implicit operator ulong(Uid uid)
        {
            return uid._value;
        }

        public static implicit operator Uid(ulong ul)
        {
            return new Uid(ul);
        }

        public static bool operator ==(Uid uid1, Uid uid2)
        {
            return uid1._value == uid2._value;
        }

        public static bool operator ==(Uid uid1, ulong ul)
        {
            return uid1._value == ul;
        }

        public static bool operator !=(Uid uid1, Uid uid2)
        {
            return !(uid1 == uid2);
        }

        public static bool operator !=(Uid uid1, ulong ul)
        {
            return !(uid1 == ul);
        }
    }
}
