/*
 * Carries a sequence key, an error code, a nested user key, two levels and a nested item result
 * list, converted to and from JSON. Each nested object is written into its own fresh collection by
 * its SaveJSON and read back by its LoadJSON. Plain fields go through Add and TryGetValue. On
 * load, seqKey, errorcode, prevLevel and lastLevel must all be present, but null nested entries
 * are skipped, so a response carrying only the plain fields still loads.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class payLevelUpReward_Res : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public uint  seqKey;  // 시퀀스 키
		public uint  errorcode;  // 에러 코드
		public Telsavex.Dar2.Odin.UserManager.UserKey  userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  // 유저키
		public Int32  prevLevel;  // {error=false} 변경 전 레벨
		public Int32  lastLevel;  // {error=false} 변경 후 레벨
		public Telsavex.Dar2.Odin.UserManager.ItemInfoListResult	itemInfoListResult = new Telsavex.Dar2.Odin.UserManager.ItemInfoListResult();	// {error=false} 아이템 획득 결과(획득한 아이템 리스트)
		//////////////////////////////////////////


		public static UInt32    msgid_ = 1141602413;
		public static string    msgname_ = "GDS::payLevelUpReward_Res";

		public payLevelUpReward_Res()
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
		/// Leaves userKey and itemInfoListResult alone because their field initializers have just
		/// created them; Clear resets them as well.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			errorcode = 0;
			prevLevel = 0;
			lastLevel = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			prevLevel = 0;
			lastLevel = 0;
			itemInfoListResult.Clear();
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new payLevelUpReward_Res();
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
			Json_root.Add("seqKey", (Int64)seqKey);
			// Like seqKey, errorcode is widened to Int64, so a uint above 2147483647 is written as
			// a positive number rather than wrapping.
			Json_root.Add("errorcode", (Int64)errorcode);
			JsonCollection val = new JsonCollection();
			if (userKey.SaveJSON(val) == false) {
				return false;
			}
			Json_root.Add("userKey", val);
			Json_root.Add("prevLevel", prevLevel);
			Json_root.Add("lastLevel", lastLevel);
			JsonCollection val2 = new JsonCollection();
			// A failed item list save returns false with seqKey, errorcode, userKey and both
			// levels already in Json_root, and ToString then returns "{}".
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
			if (Json_root.TryGetValue("seqKey", out seqKey) == false) {
				return false;
			}
			// errorcode must be present, but its value is not inspected: a nonzero code does not
			// stop the levels or the item list from being read.
			if (Json_root.TryGetValue("errorcode", out errorcode) == false) {
				return false;
			}
			if (Json_root["userKey"] != null) {
				if (userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false) {
					return false;
				}
			}
			if (Json_root.TryGetValue("prevLevel", out prevLevel) == false) {
				return false;
			}
			if (Json_root.TryGetValue("lastLevel", out lastLevel) == false) {
				return false;
			}
			// A null itemInfoListResult entry is skipped, leaving the list object as it was before
			// the load.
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
