/*
 * Pairs a display id with a title string and maps both to and from a flat JSON object. Saving
 * always succeeds and loading needs both keys.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _SaleTitlePair : IDarMsg
	{
		public static uint msgid_ = 4133661408U;
		public static string msgname_ = "GDS::_SaleTitlePair";
		public string displayId;
		public string title;
		public _SaleTitlePair()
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
		/// Both strings start empty rather than null, so SaveJSON on a fresh instance writes two
		/// empty strings.
		/// </summary>
		public void Init()
		{
			displayId = string.Empty;
			title = string.Empty;
		}
		public void Clear()
		{
			displayId = string.Empty;
			title = string.Empty;
		}
		public IDarMsg NewInstance()
		{
			return new _SaleTitlePair();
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
			Json_root.Add("displayId", this.displayId);
			Json_root.Add("title", this.title);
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
			// displayId is read before title. If title is missing, the load returns false with
			// displayId already updated.
			return Json_root.TryGetValue("displayId", out this.displayId) && Json_root.TryGetValue("title", out this.title);
		}
	}
}
