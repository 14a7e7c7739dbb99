/*
 * Asks whether to remove a slot, identified by the id given to the constructor. initPopup passes
 * that id to the popup. On close, the slot's asset bundle is removed only if the remove button was
 * clicked, and then the base close handling runs.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupRemoveSlotAction : PopupABAction
    {
		string m_slotid;
		

        public PopupRemoveSlotAction(string slotid) : base(AssetDefine.PREFAB_POPUP_REMOVE_SLOT)
        {
			m_slotid = slotid;
        }

        protected override void initPopup()
        {
            PopupRemoveSlotBehaviour popup = popupBehaviour as PopupRemoveSlotBehaviour;
            if (popup)
            {
            	popup.setSlot(m_slotid);
            }
        }

		protected override void onClosePopup()
        {
			PopupRemoveSlotBehaviour popup = popupBehaviour as PopupRemoveSlotBehaviour;
			if(popup && popup.isRemoveClicked())
			{
				SlotFramework.Controller.removeAssetBundleBySlotId(m_slotid);
			}

            base.onClosePopup();
        }
    }
}
