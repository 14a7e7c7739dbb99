/*
 * Holds a sequence key, a token, three context strings and two nested objects (a user key and
 * receipt details) as a message with JSON conversion both ways. The nested objects are saved
 * through their own SaveJSON into fresh collections and loaded through their own LoadJSON. Plain
 * fields go through Add and TryGetValue. Fields are written and read in the same order: seqKey and
 * token first, then userKey and receiptInfo, then location, popupId and subgameId.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class PlayStore_PurchaseItem_Req : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public uint  seqKey;  // 시퀀스 키
		public string  token;  // 인증 토큰
		public string  location;  // 로비에서 결제라면 로비, 메뉴에서 결제라면 메뉴 인게임에서 결제라면 인게임이 입력됨
		public string  popupId;  // 로비 내 결제 팝업 또는 구매 타입별 팝업의 고유 id - Tier_V1_type_1 or MaxBet_LLtime
		public string  subgameId;  // 슬롯 결제의 경우에만 데이터를 보냄
		public Telsavex.Dar2.Odin.UserManager.UserKey  userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  // 유저키
		public PlayStore_ReceiptInfo  receiptInfo = new PlayStore_ReceiptInfo();  // 영수증 정보
		//////////////////////////////////////////


		public static UInt32    msgid_ = 3201701563;
		public static string    msgname_ = "GDS::PlayStore_PurchaseItem_Req";

		public PlayStore_PurchaseItem_Req()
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

		/// <summary>
		/// Called from the constructor after the field initializers have created userKey and
		/// receiptInfo, so it resets only the plain fields; Clear resets the nested objects too.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			token = string.Empty;
			location = string.Empty;
			popupId = string.Empty;
			subgameId = string.Empty;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			receiptInfo.Clear();
			location = string.Empty;
			popupId = string.Empty;
			subgameId = string.Empty;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new PlayStore_PurchaseItem_Req();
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
			// Widened to Int64 so every uint is written as a non-negative number. For example,
			// 4000000000 cast to Int32 would wrap to -294967296.
			Json_root.Add("seqKey", (Int64)seqKey);
			Json_root.Add("token", token);
			JsonCollection val = new JsonCollection();
			// If either nested save fails, false is returned with seqKey and token already in
			// Json_root (plus userKey when the receipt fails), and ToString falls back to "{}".
			if (userKey.SaveJSON(val) == false) {
				return false;
			}
			Json_root.Add("userKey", val);
			JsonCollection val2 = new JsonCollection();
			if (receiptInfo.SaveJSON(val2) == false) {
				return false;
			}
			Json_root.Add("receiptInfo", val2);
			Json_root.Add("location", location);
			Json_root.Add("popupId", popupId);
			Json_root.Add("subgameId", subgameId);
			return true;
		}
		//////////////////////////////////////////

		//////////////////////////////////////////
		// json 역직렬화
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject json = JsonObject.Parse(strJsonFormat);
			JsonCollection root = (JsonCollection)json;
			if (json == null) {
				return false;
			}
			return LoadJSON(root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (Json_root.TryGetValue("seqKey", out seqKey) == false) {
				return false;
			}
			if (Json_root.TryGetValue("token", out token) == false) {
				return false;
			}
			// Null nested entries are skipped without failing, so a message without userKey or
			// receiptInfo still loads and those objects keep their current contents.
			if (Json_root["userKey"] != null) {
				if (userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false) {
					return false;
				}
			}
			if (Json_root["receiptInfo"] != null) {
				if (receiptInfo.LoadJSON((JsonCollection)Json_root["receiptInfo"]) == false) {
					return false;
				}
			}
			if (Json_root.TryGetValue("location", out location) == false) {
				return false;
			}
			if (Json_root.TryGetValue("popupId", out popupId) == false) {
				return false;
			}
			// Like every other plain field here, the key must be present for the load to return
			// true.
			if (Json_root.TryGetValue("subgameId", out subgameId) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
