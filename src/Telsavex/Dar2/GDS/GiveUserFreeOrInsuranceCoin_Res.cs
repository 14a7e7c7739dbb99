/*
 * Holds a reply made of a sequence number, an unsigned error code and a nested UserKey, and
 * converts it to and from a JSON object. The constructor runs Init, and ToString serializes
 * through SaveJSON. LoadJSON(string) parses text and passes the collection to
 * LoadJSON(JsonCollection).
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class GiveUserFreeOrInsuranceCoin_Res : IDarMsg
	{
		public static uint msgid_ = 504008762;
		public static string msgname_ = "GDS::GiveUserFreeOrInsuranceCoin_Res";
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		#region "IDarMsg imeplements"

		public GiveUserFreeOrInsuranceCoin_Res() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init() 
		{
			seqKey = new uint();
			errorcode = new uint();
		}

		public void Clear() 
		{
			seqKey = new uint();
			errorcode = new uint();
			userKey.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new GiveUserFreeOrInsuranceCoin_Res();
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
			Json_root.Add("errorcode", (long)errorcode);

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

		/// <summary>
		/// Reads seqKey and then errorcode, and stops at the first key TryGetValue cannot supply.
		/// Because they are out arguments, fields already read keep their new values when a later
		/// step fails.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;

			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;

			// A null userKey entry keeps the existing userKey contents, and the load still
			// succeeds. A present entry that fails to load ends the whole load with false.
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
