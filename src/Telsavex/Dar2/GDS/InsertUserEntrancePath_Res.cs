/*
 * Carries the result of recording an entrance path and converts it to and from a JSON object. The
 * result holds a sequence number, an unsigned error code, the path string and a nested UserKey.
 * Although entrancePath is declared before userKey, SaveJSON and LoadJSON handle userKey first and
 * the path last. LoadJSON(string) parses text and passes the collection to
 * LoadJSON(JsonCollection).
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class InsertUserEntrancePath_Res : IDarMsg
	{
		public static uint msgid_ = 755304541;
		public static string msgname_ = "GDS::InsertUserEntrancePath_Res";
		public uint seqKey;
		public uint errorcode;
		public string entrancePath = new string(string.Empty.ToCharArray());
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		#region "IDarMsg imeplements"

		public InsertUserEntrancePath_Res() { Init(); }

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
			entrancePath = new string(string.Empty.ToCharArray());
		}

		public void Clear() 
		{
			seqKey = new uint();
			errorcode = new uint();
			userKey.Clear();
			entrancePath = new string(string.Empty.ToCharArray());
		}

		public IDarMsg NewInstance()
		{
			return new InsertUserEntrancePath_Res();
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
			// Both uint fields are widened to long, so an error code of 4000000000 is written as
			// that positive value.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("errorcode", (long)errorcode);

			{
				JsonCollection subjson_root = new JsonCollection();
				if (!userKey.SaveJSON(subjson_root))
					return false;
				Json_root.Add("userKey", subjson_root);
			}
			Json_root.Add("entrancePath", entrancePath);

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

			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;

			// A null userKey entry keeps the existing key, and the load continues. A present entry
			// that fails to load ends the load with false.
			if (null != Json_root["userKey"])
			{
				if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
					return false;
			}

			// The path is read last and is required, so its absence fails the load even after
			// everything else has loaded.
			if (!Json_root.TryGetValue("entrancePath", out entrancePath))
				return false;

			return true;
		}

		#endregion
	}
}
