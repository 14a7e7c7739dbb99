/*
 * Records a lounge spin count and an update date and maps both to and from JSON. The int count is
 * written as a number and the long date as text.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _SpinSaveInfo : IDarMsg
	{
		public static uint msgid_ = 2506803266U;
		public static string msgname_ = "GDS::_SpinSaveInfo";
		public int loungeSpinCount;
		public long updateDate;
		public _SpinSaveInfo()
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
			loungeSpinCount = 0;
			updateDate = 0L;
		}
		public void Clear()
		{
			loungeSpinCount = 0;
			updateDate = 0L;
		}
		public IDarMsg NewInstance()
		{
			return new _SpinSaveInfo();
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
			Json_root.Add("loungeSpinCount", this.loungeSpinCount);
			// The long is written as decimal text, e.g. 12345 becomes "12345".
			Json_root.Add("updateDate", this.updateDate.ToString());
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
			// Both keys are required. The count is read first, so a missing updateDate fails the
			// load after loungeSpinCount has already been replaced.
			return Json_root.TryGetValue("loungeSpinCount", out this.loungeSpinCount) && Json_root.TryGetValue("updateDate", out this.updateDate);
		}
	}
}
