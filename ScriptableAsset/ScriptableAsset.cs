/*
 * Declares three empty types: a plain class, a field-only property attribute and a
 * ScriptableObject subclass.
 */
using System;
using UnityEngine;

public class CreateScriptableAsset {

}

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
public sealed class ScriptableAssetSerializedField : PropertyAttribute {

}

public class ScriptableAsset : ScriptableObject {

}
