/*
 * Fetches the user's current deal shop product and stores it in HomeModel's deal shop as the
 * contents of a new product list.
 */
using Telsavex.Dar2.GDS;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    internal class PacketDealShopAction : PacketRequestAction
    {        
        protected override void onEnter()
        {
            GetMyDealshopProductInfo_Req req = new GetMyDealshopProductInfo_Req();
            req.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;

            sendPacket(req);
        }

        /// <summary>
        /// A new product list object is built around the single returned product, so the previous
        /// list object is no longer referenced by the deal shop.
        /// </summary>
        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetMyDealshopProductInfo_Res res = new GetMyDealshopProductInfo_Res();
            res.LoadJSON(resJsonObj);

            // 상점 데이타
            // This replaces the deal shop's products (the deal the popup shows) with the server's product.
            globalDataBox.getData<HomeModel>().getDealShop().dealProducts = new Telsavex.Dar2.SlotMachine.ProductMasterInfoList { infoList = { res.dealShopProductInfo } };
        }
    }
}
