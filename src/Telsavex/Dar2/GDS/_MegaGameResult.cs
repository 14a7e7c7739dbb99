/*
 * Holds a money amount and an integer result code for a mega game and maps them to and from a flat
 * JSON object. Saving always succeeds; loading needs both keys.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _MegaGameResult : IDarMsg
	{
		public static uint msgid_ = 680065398U;
		public static string msgname_ = "GDS::_MegaGameResult";
		public long addMoney;
		public int megaGameResult;
		public _MegaGameResult()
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
			addMoney = 0L;
			megaGameResult = 0;
		}
		public void Clear()
		{
			addMoney = 0L;
			megaGameResult = 0;
		}
		public IDarMsg NewInstance()
		{
			return new _MegaGameResult();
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
			// addMoney is a long and is written as decimal text, e.g. 250000 becomes "250000",
			// while megaGameResult is written as a number.
			Json_root.Add("addMoney", this.addMoney.ToString());
			Json_root.Add("megaGameResult", this.megaGameResult);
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
			// Both keys are required. Reading stops at the first missing one, so addMoney may
			// already be overwritten when megaGameResult is absent.
			return Json_root.TryGetValue("addMoney", out this.addMoney) && Json_root.TryGetValue("megaGameResult", out this.megaGameResult);
		}
	}
}
