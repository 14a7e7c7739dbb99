/*
 * Tracks a show count, a last show time and a sub game id, and round-trips these three fields
 * through a flat JSON object. Init and Clear set the same defaults, and the id starts as an empty
 * string rather than null.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _NewSlotShowInfo : IDarMsg
	{
		public static uint msgid_ = 1408525962U;
		public static string msgname_ = "GDS::_NewSlotShowInfo";
		public int showCount;
		public long lastShowTime;
		public string subGameID;
		public _NewSlotShowInfo()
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
			showCount = 0;
			lastShowTime = 0L;
			subGameID = string.Empty;
		}
		public void Clear()
		{
			showCount = 0;
			lastShowTime = 0L;
			subGameID = string.Empty;
		}
		public IDarMsg NewInstance()
		{
			return new _NewSlotShowInfo();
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
			Json_root.Add("showCount", this.showCount);
			// lastShowTime is a long and is written as decimal text, e.g. 12345 becomes "12345",
			// while showCount is written as a number.
			Json_root.Add("lastShowTime", this.lastShowTime.ToString());
			Json_root.Add("subGameID", this.subGameID);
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
			// All three keys are required and read in order. A missing subGameID fails the load
			// after both numeric fields have already been replaced.
			return Json_root.TryGetValue("showCount", out this.showCount) && Json_root.TryGetValue("lastShowTime", out this.lastShowTime) && Json_root.TryGetValue("subGameID", out this.subGameID);
		}
	}
}
