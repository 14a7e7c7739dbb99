/*
 * Claims a reward video bonus using the ad token, placement and platform stored in
 * RewardVideoBonsuData. It then refreshes the reward video info and saves the bonus coin. Finally
 * it reacts by ad type: popup ads raise a completion event, skip ads raise a reload event, and
 * replay ads hand the result to an open bonus popup.
 */
using Telsavex.Dar2.GDS;
using SlotFramework;
using System.Net.Json;
using UnityEngine;

namespace galdetra.Slot
{
    internal class PacketGetAdReward : PacketRequestAction
    {
        protected override void onEnter()
        {
            RewardVideoBonsuData bonusData = dataBox.getData<RewardVideoBonsuData>();

            GetAdReward_Req req = new GetAdReward_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.ADToken = bonusData.adToken;
            req.placementId = bonusData.placementId;
            req.adPlatform = bonusData.adPlatform;

            sendPacket(req);
        }
        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetAdReward_Res res = new GetAdReward_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.rewardVideoInfo.importRV(res.info);

            RewardVideoBonsuData bonusData = dataBox.getData<RewardVideoBonsuData>();
            bonusData.rewardBonusCoin = res.bonusResult;

            // Ad types outside these three groups get no follow-up beyond the stored data.
            if (bonusData.adType == AdType.AD_COINSHOP || bonusData.adType == AdType.AD_ALLIN || bonusData.adType == AdType.AD_INBOX)
            {
                triggerEvent(RewardVideoBonusFSM.EVENT_POPUP_COMPELTE);
            }
            else if (bonusData.adType == AdType.AD_SKIP_TO_SEVEN || bonusData.adType == AdType.AD_SKIP_TO_BALL || bonusData.adType == AdType.AD_SKIP_TO_WHEEL)
            {
                triggerEvent(RewardVideoBonusFSM.EVENT_RELOAD_BOOMBOOM);
            }
            else if (bonusData.adType == AdType.AD_REPLAY_BALL || bonusData.adType == AdType.AD_REPLAY_WHEEL || bonusData.adType == AdType.AD_REPLAY_SEVEN)
            {
                CommonUI commonUI = dataBox.getData<CommonUI>();
                PopupBonusBaseBehaviour popupBehaviour = commonUI.findPopupBehaviour<PopupBonusBaseBehaviour>();
                // If no bonus popup is open, the replay result is kept only in the stored data.
                if (popupBehaviour != null)
                {
                    // The multiplier is cut to two decimals by truncation: 1.257 gives 125 and
                    // then 1.25.
                    int nIntMulti = (int)(res.resultMultiplier * 100);
                    float multiFloat = nIntMulti * 0.01f;
                    popupBehaviour.onPlayAgainAfterRewardVideo(res.bonusResult, res.replayAddCoin, multiFloat);
                }
            }
        }
    }
}
