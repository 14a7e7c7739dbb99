/*
 * Sends a user event time log tagged with an action type. onPacketResponse is not overridden here,
 * so nothing in the reply is read.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework; 
using System.Net.Json;

namespace galdetra.Slot
{
	public class PacketSendLog :PacketRequestAction
	{

		string m_actionType;

		public PacketSendLog(string actionType)
		{
			m_actionType = actionType;
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.MakeUserEventTimeLog_Req req = new Telsavex.Dar2.GDS.MakeUserEventTimeLog_Req ();
			req.uid = GlobalInfo.userinfo.lluid;
			req.token = GlobalInfo.authinfo.token;
			req.actionType = m_actionType;

			sendPacket(req);
		}
	}
}
