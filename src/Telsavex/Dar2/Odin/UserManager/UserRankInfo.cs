/*
 * Holds a single int rank value as a message and maps it to and from the key totalCoinRank.
 * SaveJSON has no failing step, so ToString always produces the one-key object. LoadJSON returns
 * false only when that key cannot be read.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class UserRankInfo : IDarMsg
	{
		public static uint msgid_ = 1807110629u;
		public static string msgname_ = "Odin::UserManager::UserRankInfo";
		public int totalCoinRank;

		public UserRankInfo()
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

		public void Init()
		{
			totalCoinRank = 0;
		}

		public void Clear()
		{
			totalCoinRank = 0;
		}

		public IDarMsg NewInstance()
		{
			return new UserRankInfo();
		}

		public override string ToString()
		{
			JsonCollection _json = new JsonCollection();

			if (!SaveJSON(_json))
			{
				return "{}";
			}
			return _json.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// This value is written as a JSON number, unlike the long fields elsewhere, which are
			// written as strings.
			Json_root.Add("totalCoinRank", totalCoinRank);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject _json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection _json_collection = (JsonCollection)_json_root;
			if(null == _json_root)
			{
				return false;
			}
			return LoadJSON(_json_collection);
		}
		

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Because C# requires an out argument to be assigned, totalCoinRank takes whatever
			// TryGetValue sets, even on the path that returns false.
			if (!Json_root.TryGetValue("totalCoinRank", out totalCoinRank))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
