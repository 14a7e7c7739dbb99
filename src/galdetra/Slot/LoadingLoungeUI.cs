/*
 * Data box entry through which LoadingLoungeManager hands its background parent and gauge objects
 * to the lounge loading actions.
 */
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
    public class LoadingLoungeUI : IJMData
    {
        public GameObject _GoBackParent;
        public GameObject _GoGauge;

        public LoadingLoungeUI()
        {
        }
    }
}
