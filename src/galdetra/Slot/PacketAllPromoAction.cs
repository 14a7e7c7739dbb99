/*
 * Sends the full promotion list request with up to two extra event pairs. One carries the entry
 * link token while it has not been sent and is non-empty. The other carries the bundle version
 * when an update reward is pending. A successful reply replaces the PromotionModel list and clears
 * both inputs, so neither is sent again.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketAllPromoAction : PacketBasePromoAction
    {
        public PacketAllPromoAction()
        {
        }

        protected override void sendPromoPacket(Telsavex.Dar2.GDS.GetPromotionInfoList_Req reqPromo)
        {
			// The link token pair is added only while GlobalInfo.sentLinkToken is false.
			if ( ! GlobalInfo.sentLinkToken )
			{
				string strLinkToken = GlobalInfo.enterLinkToken;
				if( ! string.IsNullOrEmpty( strLinkToken ) )
				{
					Telsavex.Dar2.GDS._EventKeyParamPair pair = new Telsavex.Dar2.GDS._EventKeyParamPair();
					pair.eventkey = PromotionModel.PROMO_TOKEN_FREE_COIN;
					pair.param = strLinkToken;

					reqPromo.eventParams.Add(pair);
				}
			}

			bool bUpdateApp = GlobalInfo.gameConfig.needUpdateReward();
			if(bUpdateApp)
			{
				Telsavex.Dar2.GDS._EventKeyParamPair pair = new Telsavex.Dar2.GDS._EventKeyParamPair();
				pair.eventkey = PromotionModel.PROMO_UPDATE_APP;
				pair.param = CurrentBundleVersion.version;
				
				reqPromo.eventParams.Add(pair);
			}

			sendPacket(reqPromo);

		}

        protected override void onPromoPacketResponse(Telsavex.Dar2.GDS.GetPromotionInfoList_Res resPromo)
        {
			PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            promotionModel.setPromoList(resPromo.promotionInfoList.infoList);

			// Lobby 복귀시 일회성으로 보냄.
			GlobalInfo.enterLinkToken = string.Empty;
			// Together with the enterLinkToken clear above, resetting the update reward makes the
			// next request leave out both pairs.
			GlobalInfo.gameConfig.resetUpdateReward();
            OneSignalDelegate.setRestartForToken(true);
        }
    }
}
