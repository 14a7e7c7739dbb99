/*
 * Names the bundle to load and the parent its instance goes under.
 */
using UnityEngine;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SubABLoadingData : IJMData
    {
        public string subABAssetName;
        public Transform tfmIconParent;
    }

}
