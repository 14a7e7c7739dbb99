/*
 * Asks the server to generate a link token for a bonus key and leaves both the key and the token
 * in the action's GenerateLinkData.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary>
	/// linkToken stays unset until the reply arrives. key is written at send time.
	/// </summary>
	public class GenerateLinkData : IJMData
	{
		public string key;
		public string linkToken;

	}

	class PacketGetLinkTokenAction :PacketRequestAction
	{
		string m_key;
		public PacketGetLinkTokenAction(string key)
		{
			m_key = key;
		}

		protected override void onEnter()
		{
			Telsavex.Dar2.GDS.GenerateLinkToken_Req req = new Telsavex.Dar2.GDS.GenerateLinkToken_Req();
			req.token = GlobalInfo.authinfo.token;
			req.puid = GlobalInfo.userinfo.lluid;
			req.bonusMainKey = m_key;

			// The key is stored before sending, so a reader of the data box can pair it with the
			// token written later.
			GenerateLinkData linkData = dataBox.getData<GenerateLinkData>();
			linkData.key = m_key;

			sendPacket(req);
		}

		protected override void onPacketResponse(JsonCollection resJsonObj)
		{
			Telsavex.Dar2.GDS.GenerateLinkToken_Res res = new Telsavex.Dar2.GDS.GenerateLinkToken_Res();
			res.LoadJSON(resJsonObj);

			GenerateLinkData linkData = dataBox.getData<GenerateLinkData>();
			linkData.linkToken = res.tokenInfo.linktoken;

		}
	}
}
