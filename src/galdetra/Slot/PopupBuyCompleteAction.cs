/*
 * Shows the purchase-complete popup for the product in PurchseData, choosing the prefab by product
 * type from BillingModel's master info before the base load starts. onEnter copies the purchase
 * rewards into fields. initPopup passes them to whichever coin, item or dice behaviour the loaded
 * prefab carries, and closing plays a bankroll increase for any coin bonus. When built with
 * bBuyCompleteOverriden set, products of other types are skipped instead of shown with the coin
 * prefab. An unknown product id logs an error and finishes.
 */
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    // PurchseData(♂)⇒ PopupItemBuyCompleteBehaviour(♀)
    // PurchseData(♂)⇒ PopupCoinBuyCompleteBehaviour(♀)
    public class PopupBuyCompleteAction : PopupABAction
    {
        private string m_productType;
        private string m_dispId;
        private string m_productId;
        private long m_llBonusMoney;
        private int m_RewardVipPoint;
        private int m_RewardLoungePoint;
        private int m_RewardLoungeHour;
        /// <summary>
        /// False with the parameterless constructor. When true, product types other than item, coin
        /// and deal finish without a popup.
        /// </summary>
        private bool m_bBuyCompleteOverriden;

        /// <summary>
        /// Both constructors start with the coin prefab; onEnter replaces m_assetName by product
        /// type before calling base.onEnter.
        /// </summary>
        public PopupBuyCompleteAction() : base(AssetDefine.PREFAB_POPUP_COIN_BUY_COMPLETE)
        {
        }

        public PopupBuyCompleteAction(bool bBuyCompleteOverriden) : base(AssetDefine.PREFAB_POPUP_COIN_BUY_COMPLETE)
        {
            this.m_bBuyCompleteOverriden = bBuyCompleteOverriden;
        }

        protected override void onEnter()
        {
            // Rewards are reset to zero on each entry, so a reused action cannot carry the
            // previous purchase's values into the popup or the close effect.
            this.m_llBonusMoney = 0;
            this.m_RewardVipPoint = 0;
            this.m_RewardLoungePoint = 0;
            this.m_RewardLoungeHour = 0;

            PurchseData purchseData = dataBox.getData<PurchseData>();
            
            m_productId = purchseData.productId;
            BillingModel billingModel = globalDataBox.getData<BillingModel>();
            ProductMasterInfo info = billingModel.getProductinfo(m_productId);

            if (info != null)
            {
                m_productType = info.type;
                m_RewardVipPoint = purchseData.addVIPPoint;
                m_RewardLoungePoint = purchseData.addLoungePoint;
                m_RewardLoungeHour = purchseData.addLoungeHour;
                m_llBonusMoney = purchseData.addCoins;
                m_dispId = info.displayId;
                
                // Prefab choice by product type: ITEM uses the item prefab. COIN uses the dice
                // prefab when displayId is DISP_DICE_MAINSHOP, else the coin prefab. DEAL uses the
                // coin prefab. Any other type uses the coin prefab unless overridden.
                if (m_productType == JSDefine.PRD_TYPE_ITEM)
                {
                    m_assetName = AssetDefine.PREFAB_POPUP_ITEM_BUY_COMPLETE;
                    base.onEnter();
                }
                else if (m_productType == JSDefine.PRD_TYPE_COIN)
                {
                    if (info.displayId == BillingModel.DISP_DICE_MAINSHOP)
                    {
                        m_assetName = AssetDefine.PREFAB_POPUP_DICE_BUY_COMPLETE; // 다이스 팝업 화면
                    }
                    else
                    {
                        m_assetName = AssetDefine.PREFAB_POPUP_COIN_BUY_COMPLETE;
                    }
                    base.onEnter();
                }
                else if (m_productType == JSDefine.PRD_TYPE_DEAL)
                {
                    m_assetName = AssetDefine.PREFAB_POPUP_COIN_BUY_COMPLETE;
                    base.onEnter();
                }
                else if (m_bBuyCompleteOverriden == false)
                {
                    m_assetName = AssetDefine.PREFAB_POPUP_COIN_BUY_COMPLETE;
                    base.onEnter();
                }
                else
                {
                    // 오버라이드된 경우라면 metering해야 할 항목이 없을 때는 무시한다.
                    finish();
                }
            }
            else
            {
                // Without master info there is no type to choose a prefab by, so nothing is shown.
                SlotFramework.D.LogError("cannot find product at BillingModel");
                finish();
            }
        }

        protected override void initPopup()
        {
            // The three casts are each tested against the same behaviour, and each setResult runs
            // only when its own cast succeeds.
            PopupCoinBuyCompleteBehaviour buyCompleteBehavior = popupBehaviour as PopupCoinBuyCompleteBehaviour;
            if (buyCompleteBehavior != null)
            {
                buyCompleteBehavior.setResult(this.m_llBonusMoney, this.m_RewardVipPoint, m_RewardLoungeHour);
            }
            PopupItemBuyCompleteBehaviour itemBuyCompleteBehavior = popupBehaviour as PopupItemBuyCompleteBehaviour;
            if (itemBuyCompleteBehavior != null)
            {
                itemBuyCompleteBehavior.setResult(this.m_dispId, this.m_productId, this.m_RewardVipPoint, m_RewardLoungeHour);
            }
            PopupDiceBuyCompleteBehaviour diceBuyCompleteBehavior = popupBehaviour as PopupDiceBuyCompleteBehaviour;
            if (diceBuyCompleteBehavior != null)
            {
                // The dice multiplier is read straight from PurchseData at this point, because
                // onEnter does not cache it.
                PurchseData purchseData = dataBox.getData<PurchseData>();
                diceBuyCompleteBehavior.setResult(this.m_llBonusMoney, this.m_RewardVipPoint, m_RewardLoungeHour, purchseData.diceMultiplier);

                CommonUI commonUI = dataBox.getData<CommonUI>();
                // PopupDiceDealOfferAction sets commonUI.diceOffer while its offer is open.
                // Closing it here removes the offer that sits behind the dice result.
                PopupDiceDealOfferBehaviour diceDealOfferBehaviour = commonUI.diceOffer;
                if( diceDealOfferBehaviour != null )
                {
                    diceDealOfferBehaviour.closePopup();    // 다이스 팝업 중이던 다이스 오퍼 팝업 닫기
                }
            }
        }

        protected override void onClosePopup()
        {
            // Only a positive coin bonus plays the bankroll effect, and it plays before base
            // close. For example, an item purchase with addCoins 0 closes without it.
            if (this.m_llBonusMoney > 0)
            {
                increaseBankrollEffect(this.m_llBonusMoney);
            }
            base.onClosePopup();
        }
    }
}
