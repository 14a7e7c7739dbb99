/*
 * Carries a request that names a tournament game by gameUid, together with the caller's token and
 * userKey, and converts it to and from JSON. SaveJSON writes seqKey, token, the nested userKey
 * collection and gameUid. A failure inside userKey makes SaveJSON return false, and ToString then
 * gives "{}". LoadJSON(string) parses text and delegates to LoadJSON(JsonCollection), which
 * requires seqKey, token and gameUid but accepts a null userKey entry.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcceptSlotTournamentPrize_Req : IDarMsg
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
		/// ゲームごとにふられる対局群のUID
		/// </summary>
		public long gameUid;


		public AcceptSlotTournamentPrize_Req()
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

		public static uint msgid_ = 2467466270;
		public static string msgname_ = "GDS::AcceptSlotTournamentPrize_Req";

		public void Init()
	  {
			this.seqKey = 0;
			token = string.Empty;
			gameUid = 0;
		}

		/// <summary>
		/// Unlike Init, this also resets the nested userKey.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			gameUid = 0;
		}

		public IDarMsg NewInstance()
		{
			AcceptSlotTournamentPrize_Req obj = new AcceptSlotTournamentPrize_Req();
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
			// gameUid is written as a decimal string, e.g. 77 becomes "77", unlike the numeric
			// seqKey.
			Json_root.Add("gameUid", this.gameUid.ToString());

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
			// Read last, so when gameUid is missing the other fields are already overwritten
			// before false is returned.
			if (false == Json_root.TryGetValue("gameUid", out this.gameUid)) return false;

			return true;
		}
	};
}
