/*
 * Requests product master info from the server for one display id and stores it in the shared
 * BillingModel, along with the user's shop type and promotion bonus info. onEnter builds and sends
 * the request, and onPacketResponse parses the JSON reply and routes the product list according to
 * the reply's displayId. A subclass fetches the "ALL" list only when forced or when BillingModel
 * reports that a refresh is needed.
 */
using UnityEngine;
using galdetra.LanleRex;
using System.Net.Json;
using SlotFramework;

namespace galdetra.Slot
{
	public class PacketAllProductListAction : PacketProductListAction
	{
		bool	m_bForced = false;

		public PacketAllProductListAction(bool bForced)
			:base("ALL")
		{
			m_bForced = bForced;
		}

		protected override void onEnter()
		{
			if (m_bForced )
			{
				base.onEnter();
			}
			else
			{
				BillingModel billingModel = globalDataBox.getData<BillingModel>();
				// When not forced and no refresh is needed, finish() is called without sending
				// anything, so the cached full list stays as it is.
				if (billingModel.needRefreshAllProductList())
				{
					base.onEnter();
				}
				else
					finish();
			}
		}
	}

	public class PacketProductListAction : PacketRequestAction
	{
		string m_displayId;
		public PacketProductListAction(string displayId)
		{
			m_displayId = displayId;
		}
		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GetProductMasterInfoList_Req req = new Telsavex.Dar2.GDS.GetProductMasterInfoList_Req();
			req.uid = GlobalInfo.userinfo.lluid;
			req.token = GlobalInfo.authinfo.token;
			req.displayId = m_displayId;
			
			sendPacket(req);

		}
		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GetProductMasterInfoList_Res res = new Telsavex.Dar2.GDS.GetProductMasterInfoList_Res();
			res.LoadJSON(resJsonObj);
			
			BillingModel billingModel = globalDataBox.getData<BillingModel>();
            // The branch uses the displayId in the reply, not m_displayId, so any "ALL" reply
            // replaces the whole product list.
            if (res.displayId == "ALL")
            {
                billingModel.setAllProductinfo(res.result.infoList);
            }
            else
            {
                // A reply that is not "ALL" is filed under the displayId of its first entry. An
                // empty list leaves strShpId null, and nothing is stored for that shop.
                string strShpId = null;
                if (res.result.infoList.Count > 0)
                {
                    strShpId = res.result.infoList[0].displayId;
                }
                if (!string.IsNullOrEmpty(strShpId))
                {
                    billingModel.setProductinfoByShop(strShpId, res.result.infoList);
                }
            }
			billingModel.m_userShopType= res.shopType;
			
			// 프로모션 정보
			{
				PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
				promoModel.updatePromoInfo( res.displayShopBonusInfo );
			}
		}
	}
}
