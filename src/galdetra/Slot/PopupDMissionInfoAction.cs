/*
 * Shows the daily mission info prefab with no extra setup; all popup steps come from PopupABAction
 * unchanged.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // NotiData(♂)⇒PopupDMissionInfoBehaviour(♀)
    public class PopupDMissionInfoAction : PopupABAction
    {
        public PopupDMissionInfoAction() : base(AssetDefine.PREFAB_POPUP_DMISSION_INFO)
        {
        }
    }
}
