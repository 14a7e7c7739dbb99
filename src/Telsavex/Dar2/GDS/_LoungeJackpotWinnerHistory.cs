/*
 * Holds two winner records, dia3 and star3, and stores each as a nested JSON object under its own
 * key by calling the winner type's SaveJSON and LoadJSON. Saving returns false at the first nested
 * failure, and ToString then falls back to "{}".
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _LoungeJackpotWinnerHistory : IDarMsg
	{
		public static uint msgid_ = 434228673U;
		public static string msgname_ = "GDS::_LoungeJackpotWinnerHistory";
		public _JackpotWinnerInfo dia3 = new _JackpotWinnerInfo();
		public _JackpotWinnerInfo star3 = new _JackpotWinnerInfo();
		public _LoungeJackpotWinnerHistory()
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
		/// Init has nothing to reset because both records are created by field initializers; Clear
		/// passes the reset down to each record.
		/// </summary>
		public void Init()
		{
		}
		public void Clear()
		{
			dia3.Clear();
			star3.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new _LoungeJackpotWinnerHistory();
		}
		public override string ToString()
		{
			JsonCollection jsonCollection = new JsonCollection();
			if (!this.SaveJSON(jsonCollection))
			{
				return "{}";
			}
			return jsonCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonCollection jsonCollection = new JsonCollection();
			if (!this.dia3.SaveJSON(jsonCollection))
			{
				return false;
			}
			Json_root.Add("dia3", jsonCollection);
			JsonCollection jsonCollection2 = new JsonCollection();
			if (!this.star3.SaveJSON(jsonCollection2))
			{
				return false;
			}
			Json_root.Add("star3", jsonCollection2);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection = (JsonCollection)jsonObject;
			return !(jsonObject == null) && this.LoadJSON(jsonCollection);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Both keys are optional: a null entry leaves that record untouched, while a present
			// entry must load. dia3 is loaded before star3, and the && chain means a dia3 failure
			// skips star3 entirely.
			return (Json_root["dia3"] == null || this.dia3.LoadJSON((JsonCollection)Json_root["dia3"])) && (Json_root["star3"] == null || this.star3.LoadJSON((JsonCollection)Json_root["star3"]));
		}
	}
}
