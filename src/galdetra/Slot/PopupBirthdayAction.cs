/*
 * Shows a one-time birthday popup when the global PromotionModel flags the user's birthday. Before
 * the base popup flow starts, entry swaps the lounge enter info to the birthday variant. initPopup
 * fills in a shortened first name, and closing clears the flag so the popup is not shown again.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    // PromotionModel(♂)⇒PopupBirthdayBehaviour(♀)
    public class PopupBirthdayAction : PopupABAction
    {
        public PopupBirthdayAction() : base(AssetDefine.PREFAB_POPUP_BIRTHDAY)
        {
        }

        protected override void onEnter()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            if (promotionModel.bUserBirthday == true)
            {
                // 배경 변경
                LoungeData loungeData = dataBox.getData<LoungeData>();
                // LoungeData is cleared before the birthday enter info is assigned, so nothing
                // from an earlier lounge entry is left beside it.
                loungeData.clear();
                loungeData.loungeEnterInfo = promotionModel.birthdayLoungeEnterInfo;

                base.onEnter();
            }
            else
            {
                // With no birthday flag, the action ends without loading the popup.
                finish();
            }
        }

        protected override void initPopup()
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            if (promotionModel.bUserBirthday == true)
            {
                PopupBirthdayBehaviour behaviour = popupBehaviour as PopupBirthdayBehaviour;
                if (behaviour != null)
                {
                    // The name falls back to "Guest" when FBManager.gs_oMyFBInfo is null. Names
                    // longer than 8 characters are cut to 8 and given an ellipsis; for example
                    // "Christopher" becomes "Christop...".
                    string firstName = "Guest";
                    if (FBManager.gs_oMyFBInfo != null)
                    {
                        firstName = FBManager.gs_oMyFBInfo.gs_strFirstName;
                    }
                    if (firstName.Length > 8)
                    {
                        firstName = firstName.Substring(0, 8) + "...";
                    }
                    behaviour.setFirstName(firstName);
                }
            }
        }

        protected override void onClosePopup()
        {
            // Base close runs first, and only then is the birthday flag cleared.
            base.onClosePopup();
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.bUserBirthday = false; // birthday popup을 다시는 display하지 않음
        }
    }
}
