/*
 * Carries the slot-tournament prize response: seqKey and errorcode, a userKey and gameUid, and a
 * nested AcceptSlotTournamentPrizeResult holding the prize amount. SaveJSON nests userKey and
 * result as their own collections, writes gameUid as a string, and returns false if either nested
 * save fails. LoadJSON requires seqKey, errorcode and gameUid. userKey and result may be null, in
 * which case those objects keep their current values.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcceptSlotTournamentPrize_Res : IDarMsg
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
		/// ゲームごとにふられる対局群のUID
		/// </summary>
		public long gameUid;

		/// <summary>
		/// 獲得した賞金
		/// </summary>
		public AcceptSlotTournamentPrizeResult result = new AcceptSlotTournamentPrizeResult();


		public AcceptSlotTournamentPrize_Res()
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

		public static uint msgid_ = 1679424528;
		public static string msgname_ = "GDS::AcceptSlotTournamentPrize_Res";

		/// <summary>
		/// Resets only the scalar fields. userKey and result keep whatever they hold; Clear resets
		/// them too.
		/// </summary>
		public void Init()
	  {
			seqKey = 0;
			errorcode = 0;
			gameUid = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			gameUid = 0;
			result.Clear();
		}

		public IDarMsg NewInstance()
		{
			AcceptSlotTournamentPrize_Res obj = new AcceptSlotTournamentPrize_Res();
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
			Json_root.Add("gameUid", this.gameUid.ToString());

			JsonCollection Json_result = new JsonCollection();
			// AcceptSlotTournamentPrizeResult.SaveJSON as shown always returns true, so with that
			// type this branch is not taken.
			if (false == result.SaveJSON(Json_result))
			{
				return false;
			}
			Json_root.Add("result", Json_result);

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
			if (false == Json_root.TryGetValue("gameUid", out this.gameUid)) return false;
			// Once result is present, its prizeMoney key becomes required; a missing prizeMoney
			// makes this whole load return false.
			if (Json_root["result"] != null)
			{
				if (false == result.LoadJSON((JsonCollection)Json_root["result"])) return false;
			}

			return true;
		}
	};
}
