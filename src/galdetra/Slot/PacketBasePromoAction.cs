/*
 * Base class for promotion list requests. onEnter fills in the user id and token, then passes the
 * request to the overridable sendPromoPacket, so subclasses can add filters or event params before
 * sending. The parsed reply reaches onPromoPacketResponse only when errorcode equals
 * ERR_CODE_NO_ERROR. Any other code is logged and no model is touched.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    abstract class PacketBasePromoAction : PacketRequestAction
    {
        protected abstract void onPromoPacketResponse(Telsavex.Dar2.GDS.GetPromotionInfoList_Res resPromo);

        protected PacketBasePromoAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetPromotionInfoList_Req reqPromo = new Telsavex.Dar2.GDS.GetPromotionInfoList_Req();
            reqPromo.userKey.uid = GlobalInfo.userinfo.lluid;
            reqPromo.token = GlobalInfo.authinfo.token;

			sendPromoPacket( reqPromo );
        }

		/// <summary>
		/// The default sends the request unchanged. An override must still call sendPacket, or no
		/// request goes out.
		/// </summary>
		protected virtual void sendPromoPacket(Telsavex.Dar2.GDS.GetPromotionInfoList_Req reqPromo)
		{
			sendPacket(reqPromo);
		}

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetPromotionInfoList_Res res = new Telsavex.Dar2.GDS.GetPromotionInfoList_Res();
            res.LoadJSON(resJsonObj);

            if (res.errorcode == (uint)GDSErrCode.ERR_CODE_NO_ERROR)
            {
                onPromoPacketResponse(res);
            }
            else
            {
                Debug.LogError("GetPromotionInfoList_Res Error errorcode=" + res.errorcode);
            }
        }
    }
}
