/*
 * Opens the settings popup, showing the user id as text and the app version; the bool constructor
 * can also make it show the guide right away.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupSettingsAction : PopupABAction
    {
        /// <summary>
        /// Stays false with the parameterless constructor, so the guide is not shown.
        /// </summary>
        bool	m_bGuide;

        public PopupSettingsAction() : base(AssetDefine.PREFAB_POPUP_SETTINGS)
        {
        }
        public PopupSettingsAction( bool bGuide ) : base(AssetDefine.PREFAB_POPUP_SETTINGS)
        {
        	m_bGuide 	= bGuide;
        }
        protected override void initPopup()
        {
            PopupSettingsBehaviour popupBehaviour = this.popupBehaviour as PopupSettingsBehaviour;
            if (popupBehaviour)
            {
                popupBehaviour.setInfo(SlotFramework.GlobalInfo.userinfo.lluid.ToString(),SlotFramework.GlobalInfo.getVersion());
                if(m_bGuide)
                {
                	popupBehaviour.showGuide();
                }
            }
        }
    }
}
