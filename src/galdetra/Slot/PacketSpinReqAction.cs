/*
 * Base for spin requests. onEnter packs the current slot id, bet per line, revision, autospin
 * count, fast mode and lounge mode into a StartSpin_Req and sends it. A successful reply goes to
 * the subclass's onSpinPacketResponse, after which the slot model is told the result is complete.
 * Subclasses call processSpinCommonResult to reset the result manager and copy the piggy-bank
 * fields into GlobalInfo.userinfo.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using System.Net.Json;

namespace galdetra.Slot
{
	internal abstract class PacketSpinReqAction : PacketRequestAction
	{
		private SlotModel m_slotModel;

		public PacketSpinReqAction () 
		{
			
		}

		protected override void onEnter ()
		{
			// m_slotModel is cached here and used again in onPacketResponse, so a response must
			// come after onEnter.
			m_slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();

			StartSpin_Req packet = new StartSpin_Req();
				
			packet.uid = GlobalInfo.userinfo.lluid;
			packet.token = GlobalInfo.authinfo.token;
			packet.subGameId = m_slotModel.slotId;
			packet.llBetPerLine = m_slotModel.getCurrentCoinSize();
			packet.strChatMsg = AdminManager.popCheatBuffer();
			packet.revision = (uint)m_slotModel.slotmachineGameInfo.revisionNo;
			packet.autoPlayCnt = slotUI.bottomUI.Get_Before_AutospinCount();
			packet.fastMode = slotUI.bottomUI.isFasMode();
			packet.loungeMode = globalDataBox.getData<HomeModel> ().isInLounge ();
			
			// getRankerPrize is set only when a league UI exists; otherwise the packet keeps its
			// default value.
			if (slotUI.league != null) {
				packet.getRankerPrize = slotUI.league.isExtended();
			}

			sendPacket(packet);
		}
		
		protected override void onExit ()
		{
		}


		protected override void handlerPacketError (int errCode)
		{
			// Error 787205 shows a one-button notice whose OK returns to the lobby through
			// SlotUtil.backToHome. Every other code goes to the base handler.
			if (errCode == 787205) {
				EventStatus exitStatus = new EventStatus ();
				exitStatus.eMsgType = MsgPopupType.NONE;
				exitStatus.lastEventStatus = "An update is due momentarily.\nMoving to the lobby to keep your data safe.";
				exitStatus.strOKButton = "BACK TO LOBBY";
				exitStatus.actionOK = delegate {
					SlotUtil.backToHome ();
				};
				triggerEventWithStatus ( exitStatus ); 
			} else {
				base.handlerPacketError (errCode);
			}
		}

		protected override void onPacketResponse (JsonCollection resJsonObj)
		{
			// A null reply, a missing errorcode or a non-zero code all end in NETWORK_ERROR. Only
			// code 0 takes the success path and returns early.
			if (resJsonObj != null && resJsonObj ["errorcode"] != null) {
				uint errorCode = resJsonObj ["errorcode"].as_uint ();

				if (errorCode == 0) {
					onSpinPacketResponse (resJsonObj);
					m_slotModel.onSpinPacketResultComplete ();

					PlatformBridge.xapi.log_trackUserExit ("app_Spin");
					return;
				} else {
					Debug.LogError ("SpinReq Error Code : " + errorCode);
				}

			}

			triggerEvent (ErrorEvent.NETWORK_ERROR);
		}

		protected abstract void onSpinPacketResponse (JsonCollection resJsonObj);

		protected void processSpinCommonResult (SpinResponseUserInfo spinUserInfo)
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			// The previous result is cleared before the new user info is set, so nothing from the
			// last spin is left behind.
			slotModel.spinResultMan.clearResult();
			slotModel.spinResultMan.setSpinResUserInfo(spinUserInfo);

			GlobalInfo.userinfo.piggyMaxDeposit = spinUserInfo.PG_MaxDeposit;
			GlobalInfo.userinfo.piggyNowDeposit = spinUserInfo.PG_NowDeposit;
			GlobalInfo.userinfo.piggyTier = spinUserInfo.PG_Tier;
			GlobalInfo.userinfo.piggySaveRate = spinUserInfo.PG_SaveRate;
		}

	}
}
