/*
 * Requests the user's game asset info and copies it into global state. Before sending, it checks
 * whether boosters and the lounge have expired. On response the item list is always imported,
 * while coin, level and experience are overwritten only when the action was not built for items
 * only.
 */
using System.Net.Json;
using galdetra;
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    internal class PacketAssetAction : PacketRequestAction {

        private bool m_bUpdateOnlyItem;
        
        public PacketAssetAction() {
            m_bUpdateOnlyItem = false;
        }
        
        public PacketAssetAction(bool bUpdateOnlyItem) {
            m_bUpdateOnlyItem = bUpdateOnlyItem;
        }

        protected override void onEnter()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.checkBoosterExpired(dataBox);
            homeModel.checkLoungeExpired();

            GetGameUserAssetInfo_Req req = new GetGameUserAssetInfo_Req();
            req.userKey.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetGameUserAssetInfo_Res res = new GetGameUserAssetInfo_Res();
            res.LoadJSON(resJsonObj);

            // With bUpdateOnlyItem true, the coin, level and experience fields in
            // GlobalInfo.userinfo keep their current values.
            if (!m_bUpdateOnlyItem) {
                UserInfo userInfo = GlobalInfo.userinfo;
                userInfo.coin = res.gameUserAssetInfo.mainPotMoney;
                userInfo.level = res.gameUserAssetInfo.level;
                userInfo.exp = res.gameUserAssetInfo.exp;
                userInfo.minLevelExp = res.gameUserAssetInfo.minLevelExp;
                userInfo.maxLevelExp = res.gameUserAssetInfo.maxLevelExp;
            }

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.importItemInfo(res.itemResults.itemInfoList);

            // This is read after the item import, so the lounge flag comes from the updated
            // HomeModel.
            GlobalInfo.logLounge = homeModel.isInLounge();
        }
    }
}
