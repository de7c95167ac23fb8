/*
 * Checks that the UnityProtobufSerializer model reads back what it writes, for every type in its
 * private knownTypes table, and that its bytes match those of a default protobuf-net
 * RuntimeTypeModel. Reflection pulls that table and the model's non-public key-based Serialize.
 * Write uses either the public Serialize or that keyed one, and Read deserializes into a new
 * instance. Fill builds samples with every ProtoMember set to a non-default value, drawing numbers
 * from a shared counter, and Same compares two objects member by member along a readable path.
 * Further tests cover unknown fields, out-of-range enums, refused subtypes and appending repeated
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon.Achievments;
using TheHoldCommon.Buffs;
using TheHoldCommon.Support;
using Xunit;

public class SerializerTests
{
    /// <summary>
    /// Maps each serializable type to its integer key, read by reflection from a private static
    /// field, so the theory cases follow whatever types the serializer knows.
    /// </summary>
    static readonly Dictionary<Type, int> Keys = (Dictionary<Type, int>)typeof(UnityProtobufSerializer)
        .GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    /// <summary>
    /// The non-public overload Serialize(int, object, ProtoWriter), found by its exact parameter
    /// types; Write invokes it for values whose own type has no key.
    /// </summary>
    static readonly MethodInfo SerializeByKey = typeof(TypeModel).GetMethod("Serialize",
        BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int), typeof(object), typeof(ProtoWriter) }, null);
    static readonly UnityProtobufSerializer Model = new UnityProtobufSerializer();
    /// <summary>
    /// A default model that infers layouts from the attributes at run time, used only as the byte
    /// reference.
    /// </summary>
    static readonly RuntimeTypeModel Runtime = RuntimeTypeModel.Create();

    // A subtype shares the key of its include base, so the cases are named by type.
    public static IEnumerable<object[]> AllTypes => Keys.OrderBy(p => p.Value).Select(p => new object[] { p.Key.ToString() });
    /// <summary>
    /// Enums are left out because they are not messages and carry no fields to surround with
    /// unknown ones.
    /// </summary>
    public static IEnumerable<object[]> MessageTypes => AllTypes.Where(t => !TypeNamed((string)t[0]).IsEnum);

    /// <summary>
    /// Single throws if no known type, or more than one, prints as this name.
    /// </summary>
    static Type TypeNamed(string name) => Keys.Keys.Single(t => t.ToString() == name);

    [Theory]
    [MemberData(nameof(AllTypes))]
    public void EveryTypeRoundTripsAndWritesWhatTheRuntimeModelWrites(string name)
    {
        Type type = TypeNamed(name);
        int key = Keys[type];
        object original = Sample(type);
        byte[] bytes = Write(key, original);

        // The written bytes must read back equal to the sample in every ProtoMember, and so must
        // DeepClone's in-memory copy.
        Same(original, Read(type, bytes), type.Name);
        Same(original, Model.DeepClone(original), type.Name);

        if (NotComparedKeys.Contains(key)) return;
        // A second sample leaves CNamedPairs members at their default, and both byte streams are
        // compared as hex strings so a mismatch shows readably.
        object plain = Sample(type, leaveNamedPairs: true);
        Assert.Equal(Convert.ToHexString(RuntimeBytes(plain)), Convert.ToHexString(Write(key, plain)));
    }

    // Not compared with the runtime model, by design: 0-2 (CNamedCounters/-DateTimes/-Floats) write the field Pairs
    // of their base CNamedPairs<T>, which the runtime model leaves out (the base has no ProtoInclude), so it writes them
    // empty; for the same reason the byte comparison leaves CNamed* members at their empty default.
    static readonly HashSet<int> NotComparedKeys = new HashSet<int>(Enumerable.Range(0, 3));

    [Theory]
    [MemberData(nameof(MessageTypes))]
    public void UnknownFieldsAreSkipped(string name)
    {
        Type type = TypeNamed(name);
        int key = Keys[type];
        object original = Sample(type);
        // field 999 as a length-delimited "xy", field 998 as a varint; in front and behind, but an abstract base
        // (as in protobuf-net's own model) cannot create its instance before the subtype's tag, so only behind there
        byte[] unknown = { 0xBA, 0x3E, 2, (byte)'x', (byte)'y', 0xB0, 0x3E, 5 };
        byte[] bytes = (Root(type).IsAbstract ? new byte[0] : unknown).Concat(Write(key, original)).Concat(unknown).ToArray();

        Same(original, Read(type, bytes), type.Name);
    }

    [Fact]
    public void AnEnumNumberOutsideTheEnumIsRefused()
    {
        // Writing an enum value that has no member fails with a message naming enums, and reading
        // these raw bytes as CAchievState fails with one naming 999.
        var write = Assert.Throws<ProtoException>(() => Model.Serialize(new MemoryStream(), new CAchievState { AchievType = (EAchievType)999 }));
        var read = Assert.Throws<ProtoException>(() => Read(typeof(CAchievState), new byte[] { 0x08, 0xE7, 0x07 }));
        Assert.Contains("enum", write.Message);
        Assert.Contains("999", read.Message);
    }

    /// <summary>
    /// Neither class is known to the serializer: DerivedState subclasses the element type of
    /// CTemporaryStates.States, and OtherTemporary subclasses an include base that does not list
    /// it.
    /// </summary>
    class DerivedState : CTemporaryState { }
    class OtherTemporary : CTemporaryDescr
    {
        public override ETemporaryType GetTemporaryType() => default(ETemporaryType);
        public override bool IsEqualParamType(CTemporaryDescr other) => false;
    }

    [Fact]
    public void ASubtypeWhereTheExactTypeIsRequiredIsRefused()
    {
        var states = new CTemporaryStates { States = new CTemporaryState[] { new DerivedState() } };
        Assert.Contains("sub-type", Assert.Throws<InvalidOperationException>(() => Model.Serialize(new MemoryStream(), states)).Message);
        // a subtype of an include base that the base does not list
        Assert.Contains("sub-type", Assert.Throws<InvalidOperationException>(() => Write(Keys[typeof(CTemporaryDescr)], new OtherTemporary())).Message);
    }

    [Fact]
    public void RepeatedFieldsReadIntoAnExistingInstanceAreAppended()
    {
        // Deserialize is given an existing instance: the array grows to hold the old item followed
        // by the read ones, and the first element stays the same object.
        var first = new CTemporaryState { Name = "first" };
        var array = new CTemporaryStates { States = new[] { first } };
        var read = new CTemporaryStates { States = new[] { new CTemporaryState { Name = "a" }, new CTemporaryState { Name = "b" } } };
        Model.Deserialize(new MemoryStream(Write(Keys[typeof(CTemporaryStates)], read)), array, typeof(CTemporaryStates));
        Assert.Equal(new[] { "first", "a", "b" }, array.States.Select(s => s.Name));
        Assert.Same(first, array.States[0]);

        // The same holds for a List member: CompleteCount 1, then 2 and 3 from the bytes, must
        // come out as 1, 2, 3 with the original first instance.
        var achiev = new CAchievState { CompleteCount = 1 };
        var list = new CAchievData { States = { achiev } };
        var readList = new CAchievData { States = { new CAchievState { CompleteCount = 2 }, new CAchievState { CompleteCount = 3 } } };
        Model.Deserialize(new MemoryStream(Write(Keys[typeof(CAchievData)], readList)), list, typeof(CAchievData));
        Assert.Equal(new byte[] { 1, 2, 3 }, list.States.Select(s => s.CompleteCount));
        Assert.Same(achiev, list.States[0]);
    }

    // The public Serialize for a value whose type has this key; any other value (a subtype that its base
    // does not list) goes through the protected Serialize(key, ...) so that the key, not the runtime type, picks the Write.
    static byte[] Write(int key, object value)
    {
        var stream = new MemoryStream();
        if (Keys.TryGetValue(value.GetType(), out int own) && own == key)
        {
            Model.Serialize(stream, value);
            return stream.ToArray();
        }
        using (var writer = ProtoWriter.Create(stream, Model, null))
        {
            // Invoke wraps any exception from the call in TargetInvocationException; rethrowing
            // the inner one through ExceptionDispatchInfo keeps its type and stack trace, so
            // Assert.Throws in the tests sees the serializer's own exception.
            try { SerializeByKey.Invoke(Model, new object[] { key, value, writer }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            writer.Close();
        }
        return stream.ToArray();
    }

    /// <summary>
    /// A null instance makes the model create a new object of the given type.
    /// </summary>
    static object Read(Type type, byte[] bytes) => Model.Deserialize(new MemoryStream(bytes), null, type);

    static byte[] RuntimeBytes(object value)
    {
        var stream = new MemoryStream();
        Runtime.Serialize(stream, value);
        return stream.ToArray();
    }

    // ---- filler: every [ProtoMember] set to a value that is not its default ----

    const int MaxDepth = 4;
    /// <summary>
    /// Shared by all Fill calls and never reset, so consecutive values differ; the tests compare
    /// read-back against the sample, so the exact values do not matter.
    /// </summary>
    static int counter;

    static object Sample(Type type, bool leaveNamedPairs = false) => Fill(type, 0, leaveNamedPairs);

    /// <summary>
    /// Only the direct base is checked, so a type reaching CNamedPairs&lt;T&gt; through another
    /// class is not matched.
    /// </summary>
    static bool IsNamedPairs(Type t) =>
        t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(CNamedPairs<>);

    static bool IncludeBase(Type type) => type != null && type.IsDefined(typeof(ProtoIncludeAttribute), false);
    /// <summary>
    /// Walks up while the base carries ProtoInclude; for C : B : A with ProtoInclude on A and B,
    /// Root(C) goes to Root(B), then to Root(A), and stops at A because object has none.
    /// </summary>
    static Type Root(Type type) => IncludeBase(type.BaseType) ? Root(type.BaseType) : type;

    static IEnumerable<MemberInfo> Members(Type type)
    {
        // Walks from the type up to object with DeclaredOnly, so each member is returned once,
        // from the class that declares it, subclass members first.
        for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            foreach (MemberInfo m in t.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if ((m is FieldInfo || m is PropertyInfo) && m.IsDefined(typeof(ProtoMemberAttribute), false))
                    yield return m;
    }

    static Type MemberType(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
    static object Get(MemberInfo m, object o) => m is FieldInfo f ? f.GetValue(o) : ((PropertyInfo)m).GetValue(o);

    /// <summary>
    /// byte[] counts as a scalar because Fill makes it one value rather than a two-element array,
    /// so it is still filled beyond MaxDepth.
    /// </summary>
    static bool IsScalar(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(byte[]);

    static object Fill(Type t, int depth, bool leaveNamed)
    {
        // n runs from 2 to 101 and wraps: counter 99 gives 101 and counter 100 gives 2. It is
        // never 0, so every number below is non-zero and differs from its default.
        int n = ++counter % 100 + 2;
        if (t == typeof(string)) return "s" + n;
        if (t == typeof(bool)) return true;
        if (t == typeof(byte)) return (byte)n;
        // Each scaling stays in range: ushort peaks at 101 * 300 = 30300, and long starts at 2 *
        // 10000000007, already beyond the int range.
        if (t == typeof(ushort)) return (ushort)(n * 300);
        if (t == typeof(int)) return n * 1000;
        if (t == typeof(long)) return n * 10000000007L;
        if (t == typeof(ulong)) return (ulong)n << 40;
        // The fractions .25 and .125 are exact in binary, so float and double round trips compare
        // equal with Equals.
        if (t == typeof(float)) return n + 0.25f;
        if (t == typeof(double)) return n + 0.125;
        // A fixed UTC instant shifted by n * 1001 ms, so both seconds and milliseconds vary;
        // DateTime.Equals compares ticks only, not Kind.
        if (t == typeof(DateTime)) return new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc).AddMilliseconds(n * 1001);
        // This check must stay ahead of the array branch, or byte[] would be filled as an array of
        // two bytes.
        if (t == typeof(byte[])) return new byte[] { 1, 2, (byte)n };
        if (t.IsEnum)
            return Enum.GetValues(t).Cast<object>().FirstOrDefault(v => Convert.ToInt64(v) != 0) ?? Enum.ToObject(t, 1);
        if (t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
        {
            Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
            // Arrays are sized up front and set by index, while lists start empty and are added
            // to; both get two elements one level deeper.
            IList items = t.IsArray ? Array.CreateInstance(e, 2) : (IList)Activator.CreateInstance(t);
            for (int i = 0; i < 2; i++)
                if (t.IsArray) items[i] = Fill(e, depth + 1, leaveNamed); else items.Add(Fill(e, depth + 1, leaveNamed));
            return items;
        }
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            return Activator.CreateInstance(t, Fill(typeof(string), depth, leaveNamed), Fill(typeof(string), depth, leaveNamed));
        if (t.IsAbstract)
            t = t.GetCustomAttributes<ProtoIncludeAttribute>().OrderBy(a => a.Tag).First().KnownType;
        // Passing true allows a non-public parameterless constructor.
        object o = Activator.CreateInstance(t, true);
        foreach (MemberInfo m in Members(t))
        {
            Type mt = MemberType(m);
            // At MaxDepth only scalar members are filled, so nested messages, lists and arrays
            // keep their default and self-referencing types end; a message member at depth 4 stays
            // null. With leaveNamed, CNamedPairs members stay empty for the byte comparison.
            if (depth >= MaxDepth && !IsScalar(mt) || leaveNamed && IsNamedPairs(mt)) continue;
            object v = Fill(mt, depth + 1, leaveNamed);
            if (m is FieldInfo f) f.SetValue(o, v); else ((PropertyInfo)m).SetValue(o, v);
        }
        return o;
    }

    // ---- deep compare of the [ProtoMember]s ----

    static void Same(object expected, object actual, string path)
    {
        // Two nulls are equal; a single null fails with the other value in the message.
        if (expected == null || actual == null)
        {
            Assert.True(expected == actual, path + ": " + (expected ?? "null") + " vs " + (actual ?? "null"));
            return;
        }
        // The order of checks matters: scalars first, then lists including byte[], then
        // KeyValuePair by its Key and Value properties, and any other object by its ProtoMembers.
        Type t = expected.GetType();
        // Runtime types must match exactly, so a subtype read back as its base fails here.
        Assert.True(t == actual.GetType(), path + ": " + t.Name + " vs " + actual.GetType().Name);
        if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime))
            Assert.True(expected.Equals(actual), path + ": " + expected + " vs " + actual);
        else if (expected is IList e)
        {
            var a = (IList)actual;
            Assert.True(e.Count == a.Count, path + ": " + e.Count + " vs " + a.Count + " items");
            // The path grows like CAchievData.States[1].CompleteCount, naming where a mismatch
            // lies.
            for (int i = 0; i < e.Count; i++) Same(e[i], a[i], path + "[" + i + "]");
        }
        else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            foreach (string p in new[] { "Key", "Value" })
                Same(t.GetProperty(p).GetValue(expected), t.GetProperty(p).GetValue(actual), path + "." + p);
        else
            foreach (MemberInfo m in Members(t))
                Same(Get(m, expected), Get(m, actual), path + "." + m.Name);
    }
}
