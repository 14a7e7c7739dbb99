/*
 * Holds a play start date and a play count as ints and maps them to and from a flat JSON object
 * with numeric keys.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _UserPlayInfo : IDarMsg
	{
		public static uint msgid_ = 3844396380U;
		public static string msgname_ = "GDS::_UserPlayInfo";
		public int playStartDate;
		public int playCount;
		public _UserPlayInfo()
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
			playStartDate = 0;
			playCount = 0;
		}
		public void Clear()
		{
			playStartDate = 0;
			playCount = 0;
		}
		public IDarMsg NewInstance()
		{
			return new _UserPlayInfo();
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
			// Both fields are ints and go out as numbers, unlike the long fields in the other
			// messages, which are written as text.
			Json_root.Add("playStartDate", this.playStartDate);
			Json_root.Add("playCount", this.playCount);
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
			// Both keys are required. playStartDate is read first, so a missing playCount fails
			// the load after the start date has already been replaced.
			return Json_root.TryGetValue("playStartDate", out this.playStartDate) && Json_root.TryGetValue("playCount", out this.playCount);
		}
	}
}
