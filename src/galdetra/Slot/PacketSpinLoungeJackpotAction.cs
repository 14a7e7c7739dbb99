/*
 * Spins a lounge jackpot of the type given at construction and splits the reply over two stores.
 * The current diamond and star deposits go to the global HomeModel. The spin outcome goes to
 * LoungeJackpotResult, from which later steps of this flow read the reels and win amounts.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;
using Telsavex.Dar2.GDS;
using SlotFramework;

namespace galdetra.Slot
{
	internal class PacketSpinLoungeJackpotAction : PacketRequestAction
	{
		LoungeJackpotType m_eType;
		public PacketSpinLoungeJackpotAction (LoungeJackpotType eType)
		{
			m_eType = eType;
		}

		protected override void onEnter ()
		{
			SpinLoungeJackpot_Req packet = new SpinLoungeJackpot_Req ();
			packet.uid = GlobalInfo.userinfo.lluid;
			packet.token = GlobalInfo.authinfo.token;
			packet.type = m_eType;
				
			sendPacket (packet);
		}

		protected override void onPacketResponse (JsonCollection resJsonObj)
		{
			SpinLoungeJackpot_Res packet = new SpinLoungeJackpot_Res ();
			packet.LoadJSON(resJsonObj);

			// Only a reply with errorcode 0 reaches here (PacketRequestAction.onResponseJson), so
			// the deposits are copied as they come.
			HomeModel model = globalDataBox.getData<HomeModel> ();
			model.ljInfo.DiaDeposit = packet.nowDiaDeposit;
			model.ljInfo.StarDeposit = packet.nowStarDeposit;

			// LoungeJackpotResult is taken from the local dataBox, unlike HomeModel, which comes
			// from globalDataBox.
			LoungeJackpotResult result = dataBox.getData<LoungeJackpotResult> ();
			result.w1 = packet.w1;
			result.w2 = packet.w2;
			result.w3 = packet.w3;
			result.jackpotMoney = packet.jackpotMoney;
			result.totalWinMoney = packet.totalWinMoney;
			result.userFinalMoney = packet.userFinalMoney;
			result.winSymbolCount = packet.winSymbolCount;
		}
	}
}
