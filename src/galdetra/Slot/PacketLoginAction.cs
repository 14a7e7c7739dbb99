/*
 * Logs in with the stored user id and device type, then seeds most client state from the reply.
 * This covers the auth token used by later requests, user assets and counters, jackpot setup,
 * server time, home, billing and promotion models, the push setting, and daily-first-login
 * analytics. The request always asks for the product list, which the reply handler stores in
 * BillingModel.
 */
using UnityEngine;
using galdetra.LanleRex;
using System.Net.Json;
using System.Collections.Generic;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketLoginAction : PacketRequestAction
    {
        public PacketLoginAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.Login_Req req = new Telsavex.Dar2.GDS.Login_Req();
            // accessToken is sent empty, so the request identifies the user only by uid and device
            // type.
            req.accessToken = string.Empty;
            req.uid = GlobalInfo.userinfo.lluid;
            // Requesting the product list makes the reply carry productList, which is passed to
            // setAllProductinfo below.
            req.getProductList = true;
            req.deviceType = PlatformBridge.xapi.getPlatformType();
            sendPacket(req);
        }

        protected override void onExit()
        {
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.Login_Res res = new Telsavex.Dar2.GDS.Login_Res();
            res.LoadJSON(resJsonObj);

            // Other request actions read GlobalInfo.authinfo.token, and this is where it is
            // filled.
            GlobalInfo.authinfo.token = res.tokenInfo.token;

            UserInfo userinfo = GlobalInfo.userinfo;
            userinfo.maxCoin = res.maxMoney;
            userinfo.coin = res.gameUserAssetInfo.mainPotMoney;
            userinfo.level = res.gameUserAssetInfo.level;
            userinfo.exp = res.gameUserAssetInfo.exp;
            userinfo.minLevelExp = res.gameUserAssetInfo.minLevelExp;
            userinfo.maxLevelExp = res.gameUserAssetInfo.maxLevelExp;
            userinfo.vipBoomplier = res.vipBoomPlier;
            userinfo.levelBoomplier = res.levelBoomPlier;
			// These counters arrive in wider or unsigned numeric types and are cast to int to
			// match UserInfo.
			userinfo.loungePoint = (int)res.gameUserMaster.loungePoint;
			userinfo.vipPoint = (int)res.gameUserMaster.vipPoint;
			userinfo.vipTier = res.gameUserMaster.vipTier;
			userinfo.nextLevelupBonus = res.nextLevelupBonus;
            userinfo.nextLevelupBonusUseLevelBoom = res.nextLevelupBonusUseLevelBoom;
            // The VIP tier bounds and the lounge spin count follow the same int casts as the
            // points above.
            userinfo.minVIPTierPoint = (int)res.minVIPTierPoint;
            userinfo.maxVIPTierPoint = (int)res.maxVIPTierPoint;
            userinfo.loungePointSpinCount = (int)res.loungePointSpinCount;
            userinfo.loungePaybackDeposit = res.loungePaybackDeposit;
            userinfo.piggyMaxDeposit = res.piggyMaxDeposit;
            userinfo.piggyNowDeposit = res.piggyNowDeposit;
			userinfo.piggyTier = res.piggyTier;
			userinfo.piggySaveRate = res.piggySaveRate;
                             
            List<Telsavex.Dar2.GDS.SlotJackpotSubInfo> infoList = res.jackpotInfoList.subInfoList;
            SlotFramework.CSlotJackpotInfo slotMachine = null;
            // Non-fixed jackpots get the initial percent before their money is set. Fixed ones get
            // only setFixed and the money.
            int initialPercent = GlobalDefine.PERCENT_ININTIAL_JACKPOT;
            for (int i = 0; i < infoList.Count; ++i)
            {
                Telsavex.Dar2.GDS.SlotJackpotSubInfo subInfo = infoList[i];
                // Entries whose subGameId has no known slot machine are skipped entirely.
                slotMachine = GlobalInfo.jackpotInfo.getSlotmachineInfo(subInfo.subGameId);
                if (slotMachine != null)
                {
                    slotMachine.setFixed(subInfo.fixedPrize);
                    if (subInfo.fixedPrize == false)
                    {
                        slotMachine.setInitialJacpotPercent(initialPercent);
                    }
                    slotMachine.setJackpotMoney(subInfo.jackpotType, subInfo.reserveMoney);
                }
            }
          
            // The server timestamp is taken from itemResults.currentDate.
            TimeUtil.setServerTimeStamp(res.itemResults.currentDate);

            HomeModel homemodel = globalDataBox.getData<HomeModel>();
            homemodel.importItemInfo(res.itemResults.itemInfoList);
            
            homemodel.importBetInfo(res.levelMaxBetInfo);
            homemodel.importDealShop(res.dealInfo);
            homemodel.importSecretDeal(res.secretDeal);
            homemodel.importLoungeJackpot(res.LJInfo);
			homemodel.newSlotInfo = res.newSlotInfo;
            homemodel.loungePassConverted = res.loungePassConverted;
            homemodel.boosterRewardDays = res.boosterRewardDays;

            // Only closedLeagues is set here, not the league start and end times.
            homemodel.leagueInfo.closedLeagues = res.closedLeagues;
            homemodel.alert = res.alert;
            // 상점 정보 
            BillingModel billingModel = globalDataBox.getData<BillingModel>();
            billingModel.m_userShopType= res.shopType;
            // The full product list from login replaces BillingModel's list. The shop type is set
            // just before.
            billingModel.setAllProductinfo(res.productList.infoList);

			GlobalInfo.userinfo.purchaseCount = res.purchaseCount;

			PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
            // PromotionModel is null-checked, unlike HomeModel and BillingModel. If it is absent,
            // the birthday, pin-to-top, mobile popup and season data are skipped.
            if( promoModel != null )
			{
                promoModel.bUserBirthday = res.bReceivedBirthday;
                promoModel.birthdayLoungeEnterInfo = res.loungeEnterInfo;
                promoModel.bPinToTopOffer = res.bShowPinToTopPopup;
				promoModel.bShowMobilePopup = res.bShowMobilePopup;

				var seasonInfoList = promoModel.lstSeasonInfo;
				seasonInfoList.importSeason( res.seasons );
			}


			// push_on_off is numeric, and any non-zero value turns push on.
			GlobalInfo.gameConfig.bPush = ( res.gameUserMaster.push_on_off != 0 ) ? true : false;

			// 매일 최초 접속 
			GlobalInfo.bPstDailyFirstLogin = res.bPstDailyFirstLogin;
			// The flag is stored on every login, but the analytics event fires only when it is
			// true.
			if(res.bPstDailyFirstLogin)
			{
				PlatformBridge.xapi.log_firstVisitTodayPST();
			}

			PlatformBridge.xapi.log_trackUserExit("app_Login");
        }        
    }
}
