/*
 * Announces a new slot whose prefab name comes from HomeModel.newSlotInfo, because the constructor
 * passes an empty name. onEnter keeps the sub-game id and prefab only when both are non-empty and
 * the prefab exists; otherwise it finishes. initPopup then passes the stored id to the popup.
 */
using UnityEngine;
namespace galdetra.Slot
{
    public class PopupNewSlotAction : PopupABAction
    {
        string m_slotId;

        public PopupNewSlotAction() : base( string.Empty )
        {
        }

		protected override void onEnter()
        {
			string assetName = null;

			HomeModel homeData = globalDataBox.getData<HomeModel>();
            if (homeData.newSlotInfo != null
				&& !string.IsNullOrEmpty(homeData.newSlotInfo.subGameID)
				&& !string.IsNullOrEmpty(homeData.newSlotInfo.prefabFileName)
				&& AssetDefine.existPrefabMainAsset(homeData.newSlotInfo.prefabFileName)
            )
            {
				m_slotId	= homeData.newSlotInfo.subGameID;
				assetName	= homeData.newSlotInfo.prefabFileName;
            }

			// assetName stays null unless every check above passed.
			if(!string.IsNullOrEmpty(assetName))
			{
            	m_assetName = assetName;
            	base.onEnter();
            }
            else
            {
                finish();
            }
        }
        protected override void initPopup()
        {
            PopupNewSlotBehaviour popup = popupBehaviour as PopupNewSlotBehaviour;
            if (popup)
            {
				popup.setSlotId(m_slotId);
            }
        }
    }
}
