/*
 * Carries a request to accept a set of inbox messages identified by 64-bit UIDs, plus seqKey,
 * token and userKey, and converts it to and from JSON. SaveJSON writes the scalar fields, the
 * nested userKey and a messageUids array whose elements are decimal strings. LoadJSON requires
 * seqKey and token, accepts a null userKey, and treats messageUids as optional, appending each
 * element to the list. Both Init and Clear empty the list.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcceptUserInboxMessage_Req : IDarMsg
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// Access token.
		/// </summary>
		public string token;

		/// <summary>
		/// User key.
		/// </summary>
		public UserKey userKey = new UserKey();

		/// <summary>
		/// 受け取るメッセージのUID
		/// </summary>
		public List<long> messageUids = new List<long>();


		public AcceptUserInboxMessage_Req()
		{
			Init();
		}

		public uint GetMessageId()
    	{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 15690622;
		public static string msgname_ = "GDS::AcceptUserInboxMessage_Req";

		public void Init()
	  {
			this.seqKey = 0;
			token = string.Empty;
			messageUids.Clear();
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			messageUids.Clear();
		}

		public IDarMsg NewInstance()
		{
			AcceptUserInboxMessage_Req obj = new AcceptUserInboxMessage_Req();
			return obj;
		}

		public override string ToString()
		{
			JsonCollection r = new JsonCollection();
			if (false == SaveJSON(r))
			{
				return "{}";
			}
			else
			{
				return r.ToString();
			}
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", this.seqKey);
			Json_root.Add("token", this.token);

			JsonCollection Json_userKey = new JsonCollection();
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add("userKey", Json_userKey);
			//----ADD VECTOR FOR JSON
			JsonArray Json_melems = new JsonArray();
			// Each UID goes in as a string, e.g. [10, 42] is written as ["10", "42"]; an empty
			// list still writes an empty array.
			for (int i = 0; i < messageUids.Count; ++i)
			{

				Json_melems.Add(messageUids[i].ToString());
			}
			Json_root.Add("messageUids", Json_melems);
			//----ADD VECTOR FOR JSON END

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection data = (JsonCollection)Json_root;
			if (null == Json_root)
			{
				return false;
			}
			return LoadJSON(data);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
			if (false == Json_root.TryGetValue("token", out this.token)) return false;
			if (Json_root["userKey"] != null)
			{
				if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"])) return false;
			}
			//----LOAD VECTOR FOR JSON
			if (Json_root["messageUids"] != null)
			{
				// Reached only when the entry is present; no array means no UIDs and no failure.
				JsonArray Json_messageUids = Json_root.getArray("messageUids");
				if (Json_messageUids != null)
				{
					for (int ip = 0; ip < Json_messageUids.Count; ++ip)
					{
						// Appends to the existing list, so an instance reused without Clear keeps
						// its old UIDs ahead of the loaded ones.
						this.messageUids.Add(Json_messageUids[ip].as_Int64());
					}
				}
			}
			//----LOAD VECTOR FOR JSON END

			return true;
		}
	};
}
