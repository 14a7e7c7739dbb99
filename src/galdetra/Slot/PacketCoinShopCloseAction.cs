/*
 * Clears the current deal, then asks the server for the offer to show when the coin shop closes.
 * The request says whether the shop bonus was collected, and the returned deal info is imported
 * into HomeModel.
 */
using galdetra.LanleRex;
using System.Net.Json;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    internal class PacketCoinShopCloseAction : PacketRequestAction
    {
        protected override void onEnter()
        {
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            homeModel.getNowDeal().clear();

            // req
            DisplayCoinShopData shopModel = dataBox.getData<DisplayCoinShopData>();
            GetMainShopCloseDealOffer_Req req = new GetMainShopCloseDealOffer_Req();
            req.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            req.claimShopbonus = shopModel.bShopBonusCollected;

            // An admin cheat of the form "cheat deal X" sets the requested productId to X, so
            // "cheat deal abc" sends "abc"; any other cheat text leaves productId untouched.
            string last_cheat = AdminManager.popLastCheat();
            if (!string.IsNullOrEmpty(last_cheat))
            {
                if (last_cheat.StartsWith("cheat deal "))
                {
                    req.productId = last_cheat.Replace("cheat deal ", string.Empty);
                }
            }


            sendPacket(req);
        }
        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetMainShopCloseDealOffer_Res res = new GetMainShopCloseDealOffer_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            homeModel.importDealInfo(res.dealInfo);
        }
    }
}
