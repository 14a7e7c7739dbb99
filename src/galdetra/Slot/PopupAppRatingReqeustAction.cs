/*
 * Shows the app-rating request popup only on mobile platforms; elsewhere the action finishes at
 * once without opening it.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupAppRatingReqeustAction : PopupABAction
	{
        
		public PopupAppRatingReqeustAction() 
            : base(AssetDefine.PREFAB_APPRATING_REQUEST) 
        {
		}

		protected override void onEnter ()
		{
			bool isMobile = false;

			if (PlatformBridge.xapi.isMobile())
				isMobile = true;

			PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            
            if (isMobile)
                base.onEnter();
            else
                finish();
		}

		
	}
  
}
