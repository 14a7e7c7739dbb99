/*
 * Carries three strings (a location tag, a game id and a sub-game id) and an integer channel code
 * as a message with JSON conversion both ways. Init and Clear give the same defaults: empty
 * strings and channel 0. SaveJSON adds the four values to a collection the caller supplies.
 * LoadJSON reads them back in the same order and returns false at the first missing key.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class PaymentRequestIdInfo : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public string  loc;  // 호출된 클라이언트 로케이션 정보 (activepopup, 성별(fe,ma))
		public string  gameId;  // 게임id
		public string  subGameId;  // 서브게임id
		/// <summary>
		/// Stored as a plain Int32. Nothing here checks it against the listed codes, so any value
		/// round-trips.
		/// </summary>
		public Int32  channel;  // 채널 구분(INFINI=1, UNITY=3, FACEBOOK=5, FCM= 8, iOS = 11)
		//////////////////////////////////////////


		public static UInt32    msgid_ = 3846393367;
		public static string    msgname_ = "GDS::PaymentRequestIdInfo";

		public PaymentRequestIdInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			loc = string.Empty;
			gameId = string.Empty;
			subGameId = string.Empty;
			channel = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			loc = string.Empty;
			gameId = string.Empty;
			subGameId = string.Empty;
			channel = 0;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new PaymentRequestIdInfo();
		}

		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if (false == SaveJSON(json)) {
				return "{}";
			}

			return json.ToString();
		}

		//////////////////////////////////////////
		// json 직렬화
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("loc", loc);
			Json_root.Add("gameId", gameId);
			Json_root.Add("subGameId", subGameId);
			// channel is written as a number, unlike the three strings before it.
			Json_root.Add("channel", channel);
			return true;
		}
		//////////////////////////////////////////

		//////////////////////////////////////////
		// json 역직렬화
		public bool LoadJSON(string strJsonFormat)
		{
			// The string overload only parses; all field checks happen in the collection overload.
			JsonObject json = JsonObject.Parse(strJsonFormat);
			JsonCollection root = (JsonCollection)json;
			if (json == null) {
				return false;
			}
			return LoadJSON(root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Each read assigns its field directly. A load that fails at "gameId" therefore leaves
			// loc already replaced and subGameId and channel unchanged.
			if (Json_root.TryGetValue("loc", out loc) == false) {
				return false;
			}
			if (Json_root.TryGetValue("gameId", out gameId) == false) {
				return false;
			}
			if (Json_root.TryGetValue("subGameId", out subGameId) == false) {
				return false;
			}
			if (Json_root.TryGetValue("channel", out channel) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
