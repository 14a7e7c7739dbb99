/*
 * Carries the response to an inbox-accept request and converts it to and from JSON. It holds
 * seqKey, errorcode, the userKey, the accepted message UIDs, the added money total and a nested
 * ItemInfoListResult. SaveJSON writes them in declaration order, with messageUids as an array of
 * decimal strings and addTotalMoney as a string. It returns false if userKey or itemResults cannot
 * be saved. LoadJSON reads the keys back into this instance; it fails on a missing seqKey,
 * errorcode or addTotalMoney, while the nested objects and the UID array are optional. Clear also
 * resets the nested objects, where Init resets only the scalars and the list.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcceptUserInboxMessage_Res : IDarMsg
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// Result code.
		/// </summary>
		public uint errorcode;

		/// <summary>
		/// User key.
		/// </summary>
		public UserKey userKey = new UserKey();

		/// <summary>
		/// 受け取ったメッセージのUID
		/// </summary>
		public List<long> messageUids = new List<long>();

		/// <summary>
		/// Added total money.
		/// </summary>
		public long addTotalMoney;

		/// <summary>
		/// Result of item quantity update.
		/// </summary>
		public ItemInfoListResult itemResults = new ItemInfoListResult();


		public AcceptUserInboxMessage_Res()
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

		public static uint msgid_ = 3066772143;
		public static string msgname_ = "GDS::AcceptUserInboxMessage_Res";

		public void Init()
	  {
			seqKey = 0;
			errorcode = 0;
			messageUids.Clear();
			addTotalMoney = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			messageUids.Clear();
			addTotalMoney = 0;
			itemResults.Clear();
		}

		public IDarMsg NewInstance()
		{
			AcceptUserInboxMessage_Res obj = new AcceptUserInboxMessage_Res();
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
			Json_root.Add("errorcode", this.errorcode);

			JsonCollection Json_userKey = new JsonCollection();
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add("userKey", Json_userKey);
			//----ADD VECTOR FOR JSON
			JsonArray Json_melems = new JsonArray();
			for (int i = 0; i < messageUids.Count; ++i)
			{

				// Same string encoding as the request's UID array, e.g. UID 42 becomes "42".
				Json_melems.Add(messageUids[i].ToString());
			}
			Json_root.Add("messageUids", Json_melems);
			//----ADD VECTOR FOR JSON END
			Json_root.Add("addTotalMoney", this.addTotalMoney.ToString());

			// Saved after addTotalMoney. If this fails, the method returns false with the earlier
			// keys already added to Json_root.
			JsonCollection Json_itemResults = new JsonCollection();
			if (false == itemResults.SaveJSON(Json_itemResults))
			{
				return false;
			}
			Json_root.Add("itemResults", Json_itemResults);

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
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
			if (Json_root["userKey"] != null)
			{
				if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"])) return false;
			}
			//----LOAD VECTOR FOR JSON
			if (Json_root["messageUids"] != null)
			{
				JsonArray Json_messageUids = Json_root.getArray("messageUids");
				if (Json_messageUids != null)
				{
					for (int ip = 0; ip < Json_messageUids.Count; ++ip)
					{
						// Appended in array order after any UIDs already in the list.
						this.messageUids.Add(Json_messageUids[ip].as_Int64());
					}
				}
			}
			//----LOAD VECTOR FOR JSON END
			if (false == Json_root.TryGetValue("addTotalMoney", out this.addTotalMoney)) return false;
			// A null itemResults entry keeps the current item results and still lets the load
			// succeed.
			if (Json_root["itemResults"] != null)
			{
				if (false == itemResults.LoadJSON((JsonCollection)Json_root["itemResults"])) return false;
			}

			return true;
		}
	};
}
