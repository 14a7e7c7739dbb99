using UnityEngine;

namespace UnityToolbag
{
    /// <summary>
    /// Displays a sorting layer as a popup selection inside the inspector.
    /// </summary>
    public class SortingLayerAttribute : PropertyAttribute
    {
    }
}
