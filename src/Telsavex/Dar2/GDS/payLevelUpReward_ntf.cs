/*
 * Carries the same user key, levels and item result list as the level-up response, without a
 * sequence key or error code, and converts them to and from JSON. SaveJSON writes the user key,
 * the two levels and the item list in that order, nesting each complex object in a fresh
 * collection. LoadJSON reads them back in the same order, requiring both levels and skipping null
 * nested entries.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class payLevelUpReward_ntf : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public Telsavex.Dar2.Odin.UserManager.UserKey  userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  // 유저키
		public Int32  prevLevel;  // 변경 전 레벨
		public Int32  lastLevel;  // 변경 후 레벨
		public Telsavex.Dar2.Odin.UserManager.ItemInfoListResult	itemInfoListResult = new Telsavex.Dar2.Odin.UserManager.ItemInfoListResult();	// 아이템 획득 결과(획득한 아이템 리스트)
		//////////////////////////////////////////


		public static UInt32    msgid_ = 3922895954;
		public static string    msgname_ = "GDS::payLevelUpReward_ntf";

		public payLevelUpReward_ntf()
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
		/// Only the levels are reset here, since the nested objects were just created by their
		/// field initializers; Clear resets those too.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			prevLevel = 0;
			lastLevel = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			userKey.Clear();
			prevLevel = 0;
			lastLevel = 0;
			itemInfoListResult.Clear();
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new payLevelUpReward_ntf();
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
			JsonCollection val = new JsonCollection();
			// A failed user key save returns false before anything is added to Json_root, so
			// ToString yields "{}".
			if (userKey.SaveJSON(val) == false) {
				return false;
			}
			Json_root.Add("userKey", val);
			Json_root.Add("prevLevel", prevLevel);
			Json_root.Add("lastLevel", lastLevel);
			JsonCollection val2 = new JsonCollection();
			// If the item list fails to save, userKey and both levels are already in Json_root
			// when false is returned.
			if (itemInfoListResult.SaveJSON(val2) == false) {
				return false;
			}
			Json_root.Add("itemInfoListResult", val2);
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
			// Null nested entries do not fail the load. A notification with only prevLevel and
			// lastLevel still loads, and userKey and itemInfoListResult keep their prior contents.
			if (Json_root["userKey"] != null) {
				if (userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false) {
					return false;
				}
			}
			// prevLevel is read before lastLevel, so if lastLevel is missing, prevLevel already
			// holds the new value when false is returned.
			if (Json_root.TryGetValue("prevLevel", out prevLevel) == false) {
				return false;
			}
			if (Json_root.TryGetValue("lastLevel", out lastLevel) == false) {
				return false;
			}
			if (Json_root["itemInfoListResult"] != null) {
				if (itemInfoListResult.LoadJSON((JsonCollection)Json_root["itemInfoListResult"]) == false) {
					return false;
				}
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
