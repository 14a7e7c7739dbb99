/*
 * Opens the boomplier popup and fills it from the global user info with boomplier, levelBoomplier,
 * vipBoomplier, the player level and the VIP tier name. Nothing is set if the loaded behaviour is
 * not a PopupMyBoomplierBehaviour.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupMyBoomplierAction : PopupABAction
    {
        public PopupMyBoomplierAction() : base(AssetDefine.PREFAB_POPUP_MYBOOMPLIER)
        {
        }
        protected override void initPopup()
        {
            PopupMyBoomplierBehaviour popup = popupBehaviour as PopupMyBoomplierBehaviour;
            if (popup)
            {
                popup.setInfo(SlotFramework.GlobalInfo.userinfo.boomplier, SlotFramework.GlobalInfo.userinfo.levelBoomplier, SlotFramework.GlobalInfo.userinfo.vipBoomplier,
                    SlotFramework.GlobalInfo.userinfo.level, SlotFramework.GlobalInfo.userinfo.vipTierName);
            }
        }
    }
}
