/*
 * Carries a purchase request and converts it to and from a JSON object. The request holds a
 * sequence number, a token, a nested UserKey, a nested IOS_ReceiptInfo, and strings for location,
 * popup id and subgame id. SaveJSON writes the fields in declaration order and embeds the two
 * nested objects as sub-objects produced by their own SaveJSON. LoadJSON(string) parses text and
 * passes the collection to LoadJSON(JsonCollection). That method treats the two nested objects as
 * optional but requires the sequence number and every string.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class IOS_PurchaseItem_Req : IDarMsg
	{
		public static uint msgid_ = 2523918389;
		public static string msgname_ = "GDS::IOS_PurchaseItem_Req";
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public IOS_ReceiptInfo receiptInfo = new IOS_ReceiptInfo();
		public string location = new string(string.Empty.ToCharArray());
		public string popupId = new string(string.Empty.ToCharArray());
		public string subgameId = new string(string.Empty.ToCharArray());

		#region "IDarMsg imeplements"

		public IOS_PurchaseItem_Req() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Resets only the scalar and string fields. userKey and receiptInfo keep their state until
		/// Clear is called.
		/// </summary>
		public void Init() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
			location = new string(string.Empty.ToCharArray());
			popupId = new string(string.Empty.ToCharArray());
			subgameId = new string(string.Empty.ToCharArray());
		}

		public void Clear() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
			userKey.Clear();
			receiptInfo.Clear();
			location = new string(string.Empty.ToCharArray());
			popupId = new string(string.Empty.ToCharArray());
			subgameId = new string(string.Empty.ToCharArray());
		}

		public IDarMsg NewInstance()
		{
			return new IOS_PurchaseItem_Req();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();

			if (!SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);

			{
				JsonCollection subjson_root = new JsonCollection();
				if (!userKey.SaveJSON(subjson_root))
					return false;
				Json_root.Add("userKey", subjson_root);
			}

			{
				JsonCollection subjson_root = new JsonCollection();
				// A failure here returns false after seqKey, token and userKey are already in
				// Json_root, so a caller should discard that partly filled collection.
				if (!receiptInfo.SaveJSON(subjson_root))
					return false;
				Json_root.Add("receiptInfo", subjson_root);
			}
			Json_root.Add("location", location);
			Json_root.Add("popupId", popupId);
			Json_root.Add("subgameId", subgameId);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_object = JsonCollection.Parse(strJsonFormat);
			JsonCollection Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;

			if (!Json_root.TryGetValue("token", out token))
				return false;

			if (null != Json_root["userKey"])
			{
				if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
					return false;
			}

			// As with userKey, a null receiptInfo entry keeps the current receipt contents, and
			// the load continues.
			if (null != Json_root["receiptInfo"])
			{
				if (!receiptInfo.LoadJSON((JsonCollection)Json_root["receiptInfo"]))
					return false;
			}

			// The three strings are read last, so a missing location fails the load after both
			// nested objects may already have been overwritten.
			if (!Json_root.TryGetValue("location", out location))
				return false;

			if (!Json_root.TryGetValue("popupId", out popupId))
				return false;

			if (!Json_root.TryGetValue("subgameId", out subgameId))
				return false;

			return true;
		}

		#endregion
	}
}
