/*
 * Empty component that can be added from the UnityToolbag component menu.
 */
using UnityEngine;

namespace UnityToolbag
{
    [AddComponentMenu("UnityToolbag/Sorting Layer Exposed")]
    public class SortingLayerExposed : MonoBehaviour
    {
    }
}
