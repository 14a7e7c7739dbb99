/*
 * Verifies a finished purchase with the game server and applies the reward data it returns. The
 * mobile variant takes the pending store product from the InAppPurchaser and posts its receipt.
 * The WebGL variant parses the stored payResult JSON and posts its signed_request with the user's
 * FB id. Both then run onCommonVerifyProcess. It copies reward amounts into PurchseData, updates
 * VIP, boost, bonus and piggy values on GlobalInfo.userinfo, rebuilds LoungeData and tells the
 * BillingModel about the purchase. In this code the mobile product is consumed only when the
 * server answers with code 0 or 786963.
 */
using System.Net.Json;
using SlotFramework;
using UnityEngine;
using UnityEngine.Purchasing;

namespace galdetra.Slot
{

    #region PHPVerifyAction
    class PHPVerifyAction : HttpJsonResponseAction
    {
        /// <summary>
        /// Returns false only when a lounge entry fails to load.
        /// </summary>
        protected bool onCommonVerifyProcess(JsonCollection root)
        {
            PurchseData purchaseData = dataBox.getData<PurchseData>();

            // Set before any parsing, so it stays true even when a lounge entry later fails and
            // the method returns false.
            purchaseData.bPurchaseSuccess = true;
            // These out arguments write straight into PurchseData fields, with no check of whether
            // each key was present.
            root.TryGetValue("addMoney", out purchaseData.addCoins);
            root.TryGetValue("addLoungePoint", out purchaseData.addLoungePoint);
            root.TryGetValue("addVIPPoint", out purchaseData.addVIPPoint);
            root.TryGetValue("diceMultiple", out purchaseData.diceMultiplier);
            root.TryGetValue("megaGameResult", out purchaseData.megaGameResult);
            root.TryGetValue("loungeBonusRatio", out purchaseData.loungeBonusRatio);
            root.TryGetValue("diceFinalCoin", out purchaseData.diceFinalCoin);
            root.TryGetValue("addLoungeHour", out purchaseData.addLoungeHour);

            // Each of the guarded reads below overwrites a userinfo field only when its key
            // exists, so absent keys keep the current values.
            int iVipTier = -1;
            if (root.TryGetValue("currentVIPTier", out iVipTier))
            {
                GlobalInfo.userinfo.vipTier = iVipTier;
            }

            int iTierMinPoint = 0;
            if (root.TryGetValue("minVIPTierPoint", out iTierMinPoint))
            {
                GlobalInfo.userinfo.minVIPTierPoint = iTierMinPoint;
            }

            int iTierMaxPoint = 0;
            if (root.TryGetValue("maxVIPTierPoint", out iTierMaxPoint))
            {
                GlobalInfo.userinfo.maxVIPTierPoint = iTierMaxPoint;
            }

            // VIP 부스트
            float nowVipBoomBoom = 0;
            root.TryGetValue("currentVipBoomPlier", out nowVipBoomBoom);
            float nowLevelBoomBoom = 0;
            root.TryGetValue("currentLevelBoomPlier", out nowLevelBoomBoom);
            float wasVipBoomBoom = 0;
            root.TryGetValue("wasVipBoomPlier", out wasVipBoomBoom);
            float wasLevelBoomBoom = 0;
            root.TryGetValue("wasLevelBoomPlier", out wasLevelBoomBoom);
            // The four multipliers are applied together only when all are positive. For example,
            // now VIP 1.5, now level 1.2, was VIP 1.2 and was level 1.0 pass. A zero or negative
            // value in any one skips setBP entirely.
            if (nowVipBoomBoom > 0 && nowLevelBoomBoom > 0 && wasVipBoomBoom > 0 && wasLevelBoomBoom > 0)
            {
                GlobalInfo.userinfo.setBP(nowVipBoomBoom, nowLevelBoomBoom, wasVipBoomBoom, wasLevelBoomBoom);
            }
            else
            {
                D.LogError("PHPVerifyAction invalid BP");
            }

            long nowBoomBonus = 0;
            if (root.TryGetValue("nowBoomBoomBonus", out nowBoomBonus))
            {
                GlobalInfo.userinfo.boomboomBonus = nowBoomBonus;
            }

            long vipTierUpBonus = 0;
            if (root.TryGetValue("VIPTierUpMoney", out vipTierUpBonus))
            {
                GlobalInfo.userinfo.vipTierUpBonus = vipTierUpBonus;
            }

            long wasBoomBonus = 0;
            if (root.TryGetValue("wasBoomBoomBonus", out wasBoomBonus))
            {
                GlobalInfo.userinfo.boomboomBonusWas = wasBoomBonus;
            }

            int nowFreeMoneyBonus = 0;
            // This bonus goes to the PROMO_VIPBONUS promotion entry, not to userinfo, and is
            // dropped when that promotion is not found.
            if (root.TryGetValue("nowVIPFreeMoneyBonus", out nowFreeMoneyBonus))
            {
                PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
                PromoInfo promoInfo = promoModel.findPromoInfo(PromotionModel.PROMO_VIPBONUS);
                if (promoInfo != null)
                {
                    promoInfo.bonusMoney = nowFreeMoneyBonus;
                }
            }

            int iPiggyTier = 0;
            if (root.TryGetValue("piggyTier", out iPiggyTier))
            {
                GlobalInfo.userinfo.piggyTier = iPiggyTier;
            }

            long lPiggyMaxDeposit = 0;
            if (root.TryGetValue("piggyMaxDeposit", out lPiggyMaxDeposit))
            {
                GlobalInfo.userinfo.piggyMaxDeposit = lPiggyMaxDeposit;
            }

            long lPiggyNowDeposit = 0;
            if (root.TryGetValue("piggyNowDeposit", out lPiggyNowDeposit))
            {
                GlobalInfo.userinfo.piggyNowDeposit = lPiggyNowDeposit;
            }

            long lPiggySaveRate = 0;
            if (root.TryGetValue("piggySaveRate", out lPiggySaveRate))
            {
                GlobalInfo.userinfo.piggySaveRate = lPiggySaveRate;
            }


            // Added to the current points, unlike the tier fields above, which are replaced.
            GlobalInfo.userinfo.vipPoint += purchaseData.addVIPPoint;

            LoungeData loungeData = dataBox.getData<LoungeData>();
            // A fresh list is assigned before parsing, so lounge entries from an earlier purchase
            // never mix with this response. Without a loungeEnterInfo array the list stays empty.
            loungeData.clear();
            loungeData.loungeEnterInfo = new System.Collections.Generic.List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo>();
            JsonArray jsonLoungeEnterInfo = root["loungeEnterInfo"] as JsonArray;
            if (jsonLoungeEnterInfo != null)
            {
                int iCount = jsonLoungeEnterInfo.Count;
                for (int i = 0; i < iCount; ++i)
                {
                    Telsavex.Dar2.SlotMachine.LoungeEnterInfo enterInfo = new Telsavex.Dar2.SlotMachine.LoungeEnterInfo();
                    // Stops at the first entry that fails to load. The entries already added are
                    // kept, and the BillingModel update below is skipped.
                    if (enterInfo.LoadJSON((JsonCollection)jsonLoungeEnterInfo[i]) == false)
                    {
                        return false;
                    }

                    loungeData.loungeEnterInfo.Add(enterInfo);
                }
            }

            BillingModel billModel = globalDataBox.getData<BillingModel>();

            // Reached only after every lounge entry has loaded, so the BillingModel hears of the
            // purchase only on a complete parse.
            billModel.onSucessPurchase(purchaseData.productId);

            return true;
        }
    }
    #endregion

    #region PHPVerifyAction_Mobile
    class PHPVerifyAction_Mobile : PHPVerifyAction
    {
        /// <summary>
        /// The pending store product under verification. It is kept from onEnter until the server
        /// response so onResponseJson can consume it, and set to null once consumed.
        /// </summary>
        private Product m_itemVerfy = null;

        protected override void onEnter()
        {
            InAppPurchaser iBilling = Controller.getInappPurchaser();
            PurchseData purchaseData = dataBox.getData<PurchseData>();

            // Verification starts only when the purchaser reports a pending product; that
            // product's receipt is what gets sent.
            m_itemVerfy = iBilling.GetPendingItem();
            if (m_itemVerfy != null)
            {
                D.Log("transactionID: " + m_itemVerfy.transactionID);

                sendVerify(purchaseData.productId, m_itemVerfy.receipt);
            }
            else
            {
                // error
                triggerEventWithStatus(MsgPopupType.ERROR, "VERIFY ERROR : NO PENDING ITEM");
            }
        }

        protected bool sendVerify(string prdId, string receipt)
        {
            // Posts uid, location, current scene, receipt, product id and popup snapshot as a
            // form. It returns true unconditionally; the outcome arrives later in onResponseJson.
            string sUrl = GlobalInfo.getPHPUrl("mobile/MobilePurchase.php");

            string sLocation = globalDataBox.getData<HomeModel>().isInLounge() ? "lounge" : "normal";
            string sSubGameId = SlotFramework.Controller.getCurrentScene();

            WWWForm wwwForm = new WWWForm();
            wwwForm.AddField("uid", GlobalInfo.userinfo.lluid.ToString());
            wwwForm.AddField("location", sLocation);
            wwwForm.AddField("subGameId", sSubGameId);
            wwwForm.AddField("receipt", receipt);
            wwwForm.AddField("productId", prdId);
            wwwForm.AddField("popupId", SlotUtil.getPopupNameSnapShot());


            setUrl(sUrl, true);
            setForm(wwwForm);

            addHeader("Content-Type", "application/x-www-form-urlencoded");

            sendByPost();
            return true;
        }

        protected override bool onResponseJson(JsonCollection root)
        {
            int code = 0;
            string err = string.Empty;
            root.TryGetValue("errorCode", out code);
            root.TryGetValue("errorMsg", out err);

            // This code is handled as an already-verified purchase: the held product is consumed
            // and PURCHASE_ALREDY_VERIFIED fires. With no held product it shows an error popup
            // instead. Both paths return false and skip the rewards.
            if (code == 786963)
            {
                if (m_itemVerfy != null)
                {
                    InAppPurchaser iBilling = Controller.getInappPurchaser();
                    iBilling.Consume(m_itemVerfy);
                    m_itemVerfy = null;
                    triggerEvent(ErrorEvent.PURCHASE_ALREDY_VERIFIED);
                }
                else
                {
                    triggerEventWithStatus(MsgPopupType.ERROR, "Error : " + err);
                }

                return false;
            }
            else if (code != 0)
            {
                triggerEventWithStatus(MsgPopupType.ERROR, "Server Error : " + err);
                return false;
            }

            // 결과가 0면이면 무조건 Consume 처리
            if (m_itemVerfy != null)
            {
                // Consumption happens before the rewards are applied. m_itemVerfy is cleared so
                // the same product is not consumed twice.
                InAppPurchaser iBilling = Controller.getInappPurchaser();
                iBilling.Consume(m_itemVerfy);
                m_itemVerfy = null;
            }

            PurchseData purchaseData = dataBox.getData<PurchseData>();
            // The response's productId is written over the local one, so the common processing and
            // the BillingModel use the server's id.
            root.TryGetValue("productId", out purchaseData.productId);
            onCommonVerifyProcess(root);
            return true;
        }
    }
    #endregion

    #region PHPVerifyAction_WebGL
    class PHPVerifyAction_WebGL : PHPVerifyAction
    {
        /// <summary>
        /// Proceeds only when an FB id is known, payResult parses and its response object has a
        /// non-empty signed_request. Every other case ends in the same status message.
        /// </summary>
        protected override void onEnter()
        {
            PurchseData purchaseData = dataBox.getData<PurchseData>();
            string strFBID = string.Empty;
            if (FBManager.gs_oMyFBInfo != null)
            {
                strFBID = FBManager.gs_oMyFBInfo.gs_strFBID;
            }
            D.Log("PHPVerifyAction_WebGL strFBID = " + strFBID);

            JsonCollection root = JsonObject.Parse(purchaseData.payResult);
            if (root != null && !string.IsNullOrEmpty(strFBID))
            {
                JsonCollection resp = (JsonCollection)root["response"];
                if (resp != null)
                {
                    string recepit = string.Empty;
                    if (resp.TryGetValue("signed_request", out recepit) && !string.IsNullOrEmpty(recepit))
                    {
                        sendVerify(strFBID, recepit);
                        return;
                    }
                }
            }
            triggerEventWithStatus("Facebook PayResult is incorrect.");
        }

        /// <summary>
        /// Posts only the FB id and the signed request; no uid, location or product id is sent,
        /// unlike the mobile form.
        /// </summary>
        protected bool sendVerify(string fbid, string receipt)
        {
            string sUrl = GlobalInfo.getPHPUrl("payment/payment_order_place.php");

            WWWForm wwwForm = new WWWForm();
            wwwForm.AddField("fbid", fbid);
            wwwForm.AddField("signed", receipt);

            setUrl(sUrl, true);
            setForm(wwwForm);

            addHeader("Content-Type", "application/x-www-form-urlencoded");
            sendByPost();
            return true;
        }

        protected override bool onResponseJson(JsonCollection root)
        {
            int code = 0;
            string err = string.Empty;
            root.TryGetValue("errorCode", out code);
            root.TryGetValue("errorMsg", out err);

            if (code != 0)
            {
                triggerEventWithStatus(MsgPopupType.ERROR, "Server Error : " + err);
                return false;
            }

            // payResult and request_id are cleared only after a successful response, which is what
            // makes CheckRemainPurchaseAction_WebGL stop seeing a pending purchase. On a server
            // error they are kept.
            onCommonVerifyProcess(root);
            PurchseData purchaseData = dataBox.getData<PurchseData>();
            purchaseData.payResult = string.Empty;
            purchaseData.request_id = string.Empty;
            return true;
        }
    }
    #endregion
}
