/*
 * Requests promotions filtered by zero, one or two event keys. The reply goes to
 * PromotionModel.updatePromoList, unlike PacketAllPromoAction, which calls setPromoList.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;
using System.Collections.Generic;

namespace galdetra.Slot
{
    class PacketPromoAction : PacketBasePromoAction
    {
        public PacketPromoAction()
        {
        }

        public PacketPromoAction( string key )
        {
			m_filter.Add( key );
        }

		public PacketPromoAction( string key1, string key2 )
		{
			m_filter.Add( key1 );
			m_filter.Add( key2 );
		}

        protected override void sendPromoPacket(Telsavex.Dar2.GDS.GetPromotionInfoList_Req reqPromo)
        {
			// The filter list is attached as it is. The no-argument constructor therefore sends an
			// empty filter.
			reqPromo.targetEventFilter = m_filter;
			sendPacket(reqPromo);
        }

        protected override void onPromoPacketResponse(Telsavex.Dar2.GDS.GetPromotionInfoList_Res resPromo)
        {
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.updatePromoList(resPromo.promotionInfoList.infoList);
        }

		List< string >		m_filter = new List<string>();
    }

}
