/*
 * Carries a sequence key, a token, a nested user key and two levels, a previous and a last one,
 * with JSON conversion both ways. SaveJSON writes seqKey and token, then the user key as a nested
 * object from its own SaveJSON, then the two levels. LoadJSON reads them back in that order and
 * returns false at the first missing plain key or failing nested load.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class payLevelUpReward_Req : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public uint  seqKey;  // 시퀀스 키
		public string  token;  // 인증 토큰 {json_value_type=platformToken}
		public Telsavex.Dar2.Odin.UserManager.UserKey  userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  // 유저키
		public Int32  prevLevel;  // 변경 전 레벨
		public Int32  lastLevel;  // 변경 후 레벨
		//////////////////////////////////////////


		public static UInt32    msgid_ = 1325896717;
		public static string    msgname_ = "GDS::payLevelUpReward_Req";

		public payLevelUpReward_Req()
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
		/// Resets only the plain fields because the field initializer has just created userKey;
		/// Clear additionally clears it.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			token = string.Empty;
			prevLevel = 0;
			lastLevel = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			prevLevel = 0;
			lastLevel = 0;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new payLevelUpReward_Req();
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
			// Widened to Int64 so the whole uint range stays non-negative. For example, 3000000000
			// is written as is, not as the -1294967296 an Int32 cast would give.
			Json_root.Add("seqKey", (Int64)seqKey);
			Json_root.Add("token", token);
			JsonCollection val = new JsonCollection();
			// A failed user key save returns false after seqKey and token were already added to
			// Json_root.
			if (userKey.SaveJSON(val) == false) {
				return false;
			}
			Json_root.Add("userKey", val);
			Json_root.Add("prevLevel", prevLevel);
			Json_root.Add("lastLevel", lastLevel);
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
			// A null userKey entry does not fail the load, and the object keeps its previous
			// contents.
			if (Json_root["userKey"] != null) {
				if (userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false) {
					return false;
				}
			}
			// Both levels are taken as given; nothing checks that lastLevel differs from or
			// exceeds prevLevel.
			if (Json_root.TryGetValue("prevLevel", out prevLevel) == false) {
				return false;
			}
			if (Json_root.TryGetValue("lastLevel", out lastLevel) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
