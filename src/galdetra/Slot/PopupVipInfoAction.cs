/*
 * Opens the VIP info popup on the view chosen by a VipInfoPopup value, which defaults to Info.
 * initPopup fills the behaviour and then selects that view. Closing does nothing beyond the base
 * handling.
 */
using UnityEngine;
namespace galdetra.Slot
{
    public class PopupVipInfoAction : PopupABAction
    {
        VipInfoPopup m_VipPopup;

        public PopupVipInfoAction() : base(AssetDefine.PREFAB_POPUP_VIPINFO)
        {
            m_VipPopup = VipInfoPopup.Info;
        }

        public PopupVipInfoAction(VipInfoPopup eType) : base(AssetDefine.PREFAB_POPUP_VIPINFO)
        {
            m_VipPopup = eType;
        }

        protected override void initPopup()
        {
            PopupVipInfoBehaviour behaviour = popupBehaviour as PopupVipInfoBehaviour;
            if (behaviour != null)
            {
                behaviour.setInfo();
                behaviour.setpopup(m_VipPopup);
            }
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();


        }
    }
}
