/*
 * Holds a single string field, a request id, as a message that can be built empty, written into a
 * JSON collection and read back from text or a collection. Loading succeeds only when the
 * request_id key is present.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class PaymentRequestIdResult : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public string  request_id;  // {error=false} 서버에 저장된 request_id
		//////////////////////////////////////////


		public static UInt32    msgid_ = 214545278;
		/// <summary>
		/// Static, so every instance reports the same name through GetMessageName, just as msgid_
		/// is returned by GetMessageId.
		/// </summary>
		public static string    msgname_ = "GDS::PaymentRequestIdResult";

		public PaymentRequestIdResult()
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
		/// Init and Clear both set request_id to empty rather than null, so a fresh or cleared
		/// instance serializes it as an empty string.
		/// </summary>
		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			request_id = string.Empty;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			request_id = string.Empty;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new PaymentRequestIdResult();
		}

		/// <summary>
		/// SaveJSON here returns true, so ToString gives the JSON text of the one field rather than
		/// the "{}" fallback.
		/// </summary>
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
			Json_root.Add("request_id", request_id);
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
			// The whole load hinges on this one key: without it the method reports failure.
			if (Json_root.TryGetValue("request_id", out request_id) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
