/*
 * Pairs a nested user key with two 64-bit values, an item number and a money amount, and converts
 * them to and from JSON. The user key is saved as a nested JSON object produced by its own
 * SaveJSON, and both Int64 values are written as decimal text. Loading reads the nested object
 * first and then the two numbers, stopping with false at the first failure.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class PayBack_Dlv : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public Telsavex.Dar2.Odin.UserManager.UserKey  userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  // 유저키
		public Int64  payBackItemUniqueNo;  // {json_value_type=curItemOriginalList|pinguItemOriginalList} 페이패이백 아이템 고유번호
		public Int64  payBackMoney;  // 페이백 금액
		//////////////////////////////////////////


		public static UInt32    msgid_ = 249397725;
		public static string    msgname_ = "GDS::PayBack_Dlv";

		public PayBack_Dlv()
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
		/// Runs from the constructor after the field initializer has created userKey, so it resets
		/// only the two numbers; Clear also clears userKey.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			payBackItemUniqueNo = 0;
			payBackMoney = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			userKey.Clear();
			payBackItemUniqueNo = 0;
			payBackMoney = 0;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new PayBack_Dlv();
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
			// If the nested save fails, nothing has yet been added to Json_root, and ToString then
			// returns "{}".
			if (userKey.SaveJSON(val) == false) {
				return false;
			}
			Json_root.Add("userKey", val);
			// Both amounts go out as strings, so 1500 is written as the text 1500. The load side
			// reads them back through TryGetValue into Int64.
			Json_root.Add("payBackItemUniqueNo", payBackItemUniqueNo.ToString());
			Json_root.Add("payBackMoney", payBackMoney.ToString());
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
			// A null userKey entry is skipped rather than treated as an error, and userKey then
			// keeps whatever it held before.
			if (Json_root["userKey"] != null) {
				if (userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false) {
					return false;
				}
			}
			if (Json_root.TryGetValue("payBackItemUniqueNo", out payBackItemUniqueNo) == false) {
				return false;
			}
			if (Json_root.TryGetValue("payBackMoney", out payBackMoney) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
