using System;
using UnityEngine;


namespace Obvobex.HierarchyIcon
{
    /// <summary>
    /// Has no members, so it carries no data and only marks what it is applied to.
    /// </summary>
    public class ObvobexHierarchyIconExtension : Attribute { }
}


public class ObvobexHierarchyIcon : MonoBehaviour
{
    public Texture icon;
    public bool showOnLeft;
    public int iconShift = 22;

    /// <summary>
    /// Public but hidden, so Unity still saves it while the default Inspector does not draw it.
    /// </summary>
    [HideInInspector]
    public string systemTextureName;

    [HideInInspector]
    public bool unityIconsFoldoutOpen;

    [HideInInspector]
    public Vector2 unityIconsListScroll;
}
