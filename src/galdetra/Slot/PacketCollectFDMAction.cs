/*
 * Claims one day's reward in a five-day event and records the result in two places. FDMRewardData
 * in the action's data box gets the reward figures, and the global PromotionModel and HomeModel
 * get the event state and items. The reward data is cleared before the request, so a request that
 * gets no valid response leaves it zeroed. The promotion is removed once the server reports the
 * event complete.
 */
using galdetra.LanleRex;
using System.Net.Json;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    /// <summary>
    /// Holds the figures of the last collected day's reward; clear() resets every field to zero.
    /// </summary>
    public class FDMRewardData : IJMData
    {
        public int nCollectDay;
        public long rewardCoin;
        public long baseCoin;
        public float bp;
        public int itemHour;
        
        public void clear()
        {
            nCollectDay = 0;
            rewardCoin = 0;
            baseCoin = 0;
            bp = 0f;
            itemHour = 0;
        }
    }

    internal class PacketCollectFDMAction : PacketRequestAction
    {

        protected override void onEnter()
        {
            GetFiveDayEventReward_Req req = new GetFiveDayEventReward_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.collectDay = m_collectDay;

            dataBox.getData<FDMRewardData>().clear();

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetFiveDayEventReward_Res res = new GetFiveDayEventReward_Res();
            res.LoadJSON(resJsonObj);

            PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
            // Each day flag becomes true for any nonzero value: day3Received of 2 gives true, and
            // 0 gives false.
            promoModel.fdmInfo.day1Recv = !(res.day1Received == 0);
            promoModel.fdmInfo.day2Recv = !(res.day2Received == 0);
            promoModel.fdmInfo.day3Recv = !(res.day3Received == 0);
            promoModel.fdmInfo.day4Recv = !(res.day4Received == 0);
            promoModel.fdmInfo.day5Recv = !(res.day5Received == 0);
            promoModel.fdmInfo.nowDay = res.nowDay;
            promoModel.updatePromoInfo(res.promotionInfo);

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.importItemInfo(res.itemResults.itemInfoList);

            FDMRewardData fdmRewardData = dataBox.getData<FDMRewardData>();
            fdmRewardData.nCollectDay = res.collectDay;
            fdmRewardData.itemHour = res.addHour;
            fdmRewardData.rewardCoin = res.rewardMoney;
            fdmRewardData.baseCoin = res.baseMoney;
            fdmRewardData.bp = res.boomplier;

            // This runs after updatePromoInfo, so the removal is the last change made to the
            // promotions for this response.
            if (res.complete)
            {
                promoModel.removePromoInfo(PromotionModel.PROMO_FDM);
            }
        }

        /// <summary>
        /// The day passed here is sent as collectDay when the action enters.
        /// </summary>
        public PacketCollectFDMAction(int collectDay)
        {
            m_collectDay = collectDay;
        }
        
        private int m_collectDay;
    }
}
