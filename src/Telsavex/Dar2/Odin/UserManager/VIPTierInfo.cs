/*
 * Describes one tier entry: a point value, a tier number, a float field and a long reward, mapped
 * to JSON keys of the same names. The int and float fields are added as numbers and reward as a
 * decimal string. LoadJSON requires all four keys and reads them in the order they are saved.
 * VIPTierInfoList saves and loads instances of this class as the elements of its array.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.Odin.UserManager
{
	public class VIPTierInfo : IDarMsg
	{
		public static uint msgid_ = 4193706801u;
		public static string msgname_ = "Odin::UserManager::VIPTierInfo";
		public int vipPoint;
		public int vipTier;
		public float vipBoomPlier;
		public long reward;

		public VIPTierInfo()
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
			vipPoint = 0;
			vipTier = 0;
			vipBoomPlier = 0.0f;
			reward = 0L;
		}

		public void Clear()
		{
			vipPoint = 0;
			vipTier = 0;
			vipBoomPlier = 0.0f;
			reward = 0L;
		}

		public IDarMsg NewInstance()
		{
			return new VIPTierInfo();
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
			Json_root.Add("vipPoint", vipPoint);
			Json_root.Add("vipTier", vipTier);
			Json_root.Add("vipBoomPlier", vipBoomPlier);
			// reward is the only string-valued key here; for example 1500000 is written as
			// "1500000".
			Json_root.Add("reward", reward.ToString());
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
			// Any missing key stops the load there, leaving the fields read before it already
			// overwritten and the later ones as they were.
			if (!Json_root.TryGetValue("vipPoint", out vipPoint))
			{
				return false;
			}
			if (!Json_root.TryGetValue("vipTier", out vipTier))
			{
				return false;
			}
			if (!Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier))
			{
				return false;
			}
			if (!Json_root.TryGetValue("reward", out reward))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace Odin::UserManager
