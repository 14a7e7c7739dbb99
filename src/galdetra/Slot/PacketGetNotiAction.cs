using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;
#if UNITY_IPHONE
#endif

namespace galdetra.Slot
{
    class PacketGetNotiAction : PacketRequestAction
    {
        public PacketGetNotiAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetNoti_Req req = new Telsavex.Dar2.GDS.GetNoti_Req();
            req.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            req.platform = (Telsavex.Dar2.GDS.PlatformType)PlatformBridge.xapi.getPlatformType();

            if (Controller.isHomeScene())
            {
                if (0 == (sendCount % 3))
                {
                    req.requestGiftRemain = true;
                }
                ++sendCount;
            }

            sendPacket(req);
        }


        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetNoti_Res res = new Telsavex.Dar2.GDS.GetNoti_Res();
            res.LoadJSON(resJsonObj);

            GlobalInfo.tShutdownReserved = res.info.shutdownReserved;
            GlobalInfo.minAppVersion = res.minVer;

            AnnounceMsg.setAnnounceMsg(res.info.announceMsg);

            // 메시지 세팅.
            if (res.info.duplicatedUser)
            {
                triggerEvent(ErrorEvent.DUPLICATED);
                // 중복 유저.
            }
            else if (res.info.tokenExpired)
            {
                // 토큰 만료
                triggerEvent(ErrorEvent.TOKEN_EXPIRED);
            }
            else if(needAppUpdate())
            {
                // 앱 버전을 검사하여 업데이트   
                triggerEvent(ErrorEvent.NEED_APP_UPDATE);
            }
            else if (needBundleUpdate(res.minAssetBundleVer))
            {
                triggerEvent(ErrorEvent.TOKEN_EXPIRED);
            }
        
            HomeModel homemodel = JobMaker.globalDataBox.getData<HomeModel>();
            if (res.requestGiftRemain)
            {
                homemodel.nGiftRemain = res.giftRemain;
            }

            homemodel.leagueInfo.closedLeagues = res.closedLeagues;
            homemodel.leagueInfo.tNormalLGStart = res.normalLGStartTime;
            homemodel.leagueInfo.tNormalLGEnd = res.normalLGEndTime;
            homemodel.leagueInfo.tLoungeLGStart = res.loungeLGStartTime;
            homemodel.leagueInfo.tLoungeLGEnd = res.loungeLGEndTime;
        }

        private bool needAppUpdate()
        {
            if (!string.IsNullOrEmpty(GlobalInfo.minAppVersion))
            {
                int nCheck = Util.compareVersion(CurrentBundleVersion.version, GlobalInfo.minAppVersion);
                if (nCheck < 0)
                {
                    return true;
                }
            }
            return false;
        }

        private bool needBundleUpdate(int minAssetBundleVer)
        {
            if (0 < minAssetBundleVer)
            {
                int nCheck = 0;
                if (int.TryParse(GlobalInfo.assetBundleVersionNum, out nCheck))
                {
                    return (nCheck < minAssetBundleVer);
                }
            }
            return false;
        }


        static int sendCount = 0;
    }
}
