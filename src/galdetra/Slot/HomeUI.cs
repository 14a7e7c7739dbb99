/*
 * Holds scene references for the lobby UI as data in the home machine's data box, where actions
 * fetch it with getData or findData. It switches the centre view between a layout with the left
 * banner and one without. The slot list is moved under the spot belonging to the active layout.
 * Once a promo banner list is set, it calls refreshCenterViewType after each reposition.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class HomeUI : IJMData
	{
		//----- local reference
		public HomeBottom homeBottom;
		public SlotListView slotListView;
		public TimeBonus timeBonus;
		public SlotFramework.PromoBannerList homeBanner;
        public SpecialGameBack specialGameBack;

        public GameObject Layer_BottomUI;
        public GameObject goCenterView_WithBanner;
        public GameObject goCenterView_WithoutBanner;

        public Transform tfmSlotListSpot_Withbanner;
        public Transform tfmSlotListSpot_Withoutbanner;

        public void setPromoBannerList(SlotFramework.PromoBannerList bannerList)
        {
            // Null is ignored, keeping any earlier banner list and its callback.
            if (bannerList == null)
            {
                return;
            }

            homeBanner = bannerList;
            homeBanner.setOnReposition(refreshCenterViewType);
        }

        public void setCenterViewType(bool bShowLeftBanner)
        {
            // If the requested layout is already active, nothing is toggled or reparented.
            if (goCenterView_WithBanner.activeSelf == bShowLeftBanner)
                return;

            goCenterView_WithBanner.SetActive(bShowLeftBanner);
            goCenterView_WithoutBanner.SetActive(!bShowLeftBanner);

            if (bShowLeftBanner)
            {
                slotListView.transform.SetParent(tfmSlotListSpot_Withbanner);
            }
            else
            {
                slotListView.transform.SetParent(tfmSlotListSpot_Withoutbanner);
            }

            // After reparenting, the horizontal size delta and x position are zeroed while the y
            // values are kept, so the list's width and x placement come from the new spot through
            // its anchors.
            RectTransform rt = slotListView.GetComponent<RectTransform>();
            rt.sizeDelta = new Vector2(0, rt.sizeDelta.y);
            rt.anchoredPosition = new Vector2(0, rt.anchoredPosition.y);
        }

        public void refreshCenterViewType()
        {
        }
	}
}
