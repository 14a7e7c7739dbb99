/*
 * Requests a payment request id for the product held in the action's PurchseData. The request
 * reports where the purchase started: lounge or normal, the current scene, and a popup snapshot.
 * The returned id is written back into PurchseData.
 */
using UnityEngine;
using System.Net.Json;
using Telsavex.Dar2.GDS;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	class PacketPaymentRequestAction : PacketRequestAction
	{
		public PacketPaymentRequestAction()
		{
		}

		protected override void onEnter()
		{
			// The location string is "lounge" when HomeModel.isInLounge() is true and "normal"
			// otherwise.
			string strLocation = globalDataBox.getData<HomeModel>().isInLounge() ? "lounge" : "normal";

			Telsavex.Dar2.GDS.GetPaymentRequestId_Req req = new Telsavex.Dar2.GDS.GetPaymentRequestId_Req();
            req.userKey.uid = GlobalInfo.userinfo.lluid;
			req.token = GlobalInfo.authinfo.token;
			req.info.loc = strLocation;
			req.info.subGameId = Controller.getCurrentScene();
            req.popupId = SlotUtil.getPopupNameSnapShot();

			// gameProductId is read from the PurchseData returned by addData. The response writes
			// request_id into the PurchseData fetched with getData.
			PurchseData purchaseData = dataBox.addData<PurchseData>();
			req.gameProductId = purchaseData.productId;

			sendPacket(req);
		}
		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetPaymentRequestId_Res res = new Telsavex.Dar2.GDS.GetPaymentRequestId_Res();
			res.LoadJSON(resJsonObj);

			PurchseData purchaseData = dataBox.getData<PurchseData>();
			purchaseData.request_id = res.result.request_id;
		
			D.Log("request_id : " + res.result.request_id);
		}
	}
}
