/*
 * Wraps a single lobby group id as a one-key JSON message. Init and Clear both reset it to 0, and
 * loading fails unless "lobbyGroupID" is present.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _TestGroupInfo : IDarMsg
	{
		public static uint msgid_ = 780653977U;
		public static string msgname_ = "GDS::_TestGroupInfo";
		public int lobbyGroupID;
		public _TestGroupInfo()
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
			lobbyGroupID = 0;
		}
		public void Clear()
		{
			lobbyGroupID = 0;
		}
		public IDarMsg NewInstance()
		{
			return new _TestGroupInfo();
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
			Json_root.Add("lobbyGroupID", this.lobbyGroupID);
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
			// The result is exactly TryGetValue's, so this one key decides whether the whole load
			// succeeds.
			return Json_root.TryGetValue("lobbyGroupID", out this.lobbyGroupID);
		}
	}
}
