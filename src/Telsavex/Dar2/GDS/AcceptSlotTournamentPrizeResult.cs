/*
 * Holds a single prize amount and converts it to and from JSON; AcceptSlotTournamentPrize_Res
 * nests it as its result object. SaveJSON has no failing path and writes prizeMoney as a decimal
 * string, while LoadJSON returns false when the key cannot be read.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class AcceptSlotTournamentPrizeResult : IDarMsg
	{

		public long prizeMoney;


		public AcceptSlotTournamentPrizeResult()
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

		/// <summary>
		/// Static, so every instance reports the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint msgid_ = 2354990766;
		public static string msgname_ = "GDS::AcceptSlotTournamentPrizeResult";

		public void Init()
	  {
			prizeMoney = 0;
		}

		public void Clear()
		{
			prizeMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			AcceptSlotTournamentPrizeResult obj = new AcceptSlotTournamentPrizeResult();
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
			// The long goes out as text, e.g. 250000 becomes "250000".
			Json_root.Add("prizeMoney", this.prizeMoney.ToString());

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
			// The only key this type reads, so its absence is the only way LoadJSON returns false
			// here.
			if (false == Json_root.TryGetValue("prizeMoney", out this.prizeMoney)) return false;

			return true;
		}
	};
}
