// Stand-in for the Unity engine (UnityEngine), a host program that is not rebuilt here.
// It declares only the types that ObvobexHierarchyIcon and ScriptableAsset name, with no behaviour, so the project's code compiles and runs outside Unity.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class ScriptableObject { }

    public class Texture { }

    public struct Vector2 { }

    public class PropertyAttribute : Attribute { }

    public sealed class HideInInspector : Attribute { }
}
