/*
 * Holds a request made of a sequence number, a token string and a nested UserKey, and converts it
 * to and from a JSON object through the IDarMsg members. The constructor runs Init. ToString and
 * other callers serialize through SaveJSON, which nests the key's own JSON under "userKey".
 * LoadJSON(string) parses text and hands the collection to LoadJSON(JsonCollection), which fills
 * the fields in the order they are written.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class GiveUserFreeOrInsuranceCoin_Req : IDarMsg
	{
		public static uint msgid_ = 2808569574;
		public static string msgname_ = "GDS::GiveUserFreeOrInsuranceCoin_Req";
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		#region "IDarMsg imeplements"

		public GiveUserFreeOrInsuranceCoin_Req() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Resets only the two scalar fields. userKey keeps the instance created by its field
		/// initializer; only Clear resets it.
		/// </summary>
		public void Init() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
		}

		public void Clear() 
		{
			seqKey = new uint();
			token = new string(string.Empty.ToCharArray());
			userKey.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GiveUserFreeOrInsuranceCoin_Req();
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
			// seqKey is widened to long so that a value above int range, such as 4000000000, is
			// written as that positive number.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("token", token);

			{
				JsonCollection subjson_root = new JsonCollection();
				if (!userKey.SaveJSON(subjson_root))
					return false;
				Json_root.Add("userKey", subjson_root);
			}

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

			return true;
		}

		#endregion
	}
}
