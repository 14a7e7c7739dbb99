/*
 * Describes one league as a message: its string id, start and end times, prize pool, player count,
 * next start time and the player's own points. SaveJSON writes the id as given, the long values as
 * decimal strings and totalPlayer as a JSON number. LoadJSON requires all seven keys and stops at
 * the first one that cannot be read. Init and Clear reset the same fields, setting leagueID to the
 * empty string rather than null.
 */
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine
{
	public class _BaseLeagueInfo : IDarMsg
	{
		public static uint msgid_ = 2235948152u;
		public static string msgname_ = "SlotMachine::_BaseLeagueInfo";
		/// <summary>
		/// 리그 아이디
		/// </summary>
		public string leagueID;
		/// <summary>
		/// 리그의 시작 시간 ( UTC )
		/// </summary>
		public long startUTCTime;
		/// <summary>
		/// 리그의 종료 시간 ( UTC )
		/// </summary>
		public long endUTCTime;
		/// <summary>
		/// 리그의 상금
		/// </summary>
		public long prizePool;
		/// <summary>
		/// 총 플레이어 숫자
		/// </summary>
		public int totalPlayer;
		/// <summary>
		/// 다음 리그 시작 시간
		/// </summary>
		public long nextLeagueStartTime;
		/// <summary>
		/// 자신의 포인트
		/// </summary>
		public long mypoint;

		public _BaseLeagueInfo()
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
			// With leagueID starting non-null, SaveJSON has a string to write for it even before
			// anything is loaded.
			leagueID = string.Empty;
			startUTCTime = 0L;
			endUTCTime = 0L;
			prizePool = 0L;
			totalPlayer = 0;
			nextLeagueStartTime = 0L;
			mypoint = 0L;
		}

		public void Clear()
		{
			leagueID = string.Empty;
			startUTCTime = 0L;
			endUTCTime = 0L;
			prizePool = 0L;
			totalPlayer = 0;
			nextLeagueStartTime = 0L;
			mypoint = 0L;
		}

		public IDarMsg NewInstance()
		{
			return new _BaseLeagueInfo();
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
			Json_root.Add("leagueID", leagueID);
			// Each long is stored as its decimal text, for example a stored value of 12345 becomes
			// "12345"; this code does not fix the unit of these values.
			Json_root.Add("startUTCTime", startUTCTime.ToString());
			Json_root.Add("endUTCTime", endUTCTime.ToString());
			Json_root.Add("prizePool", prizePool.ToString());
			// totalPlayer is the only key here stored as a JSON number rather than a string.
			Json_root.Add("totalPlayer", totalPlayer);
			Json_root.Add("nextLeagueStartTime", nextLeagueStartTime.ToString());
			Json_root.Add("mypoint", mypoint.ToString());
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
			// Keys are read in save order. If one is missing, the fields before it are already
			// overwritten and the fields after it keep their earlier values when false is
			// returned.
			if (!Json_root.TryGetValue("leagueID", out leagueID))
			{
				return false;
			}
			if (!Json_root.TryGetValue("startUTCTime", out startUTCTime))
			{
				return false;
			}
			if (!Json_root.TryGetValue("endUTCTime", out endUTCTime))
			{
				return false;
			}
			if (!Json_root.TryGetValue("prizePool", out prizePool))
			{
				return false;
			}
			if (!Json_root.TryGetValue("totalPlayer", out totalPlayer))
			{
				return false;
			}
			if (!Json_root.TryGetValue("nextLeagueStartTime", out nextLeagueStartTime))
			{
				return false;
			}
			if (!Json_root.TryGetValue("mypoint", out mypoint))
			{
				return false;
			}
			return true;
		}
	};
}   // namespace SlotMachine
