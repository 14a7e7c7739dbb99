/*
 * Holds a list of token strings and an update date, writing the tokens as a JSON string array and
 * the long date as text. Loading appends tokens to the existing list, so call Clear before reusing
 * an instance.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _TodayRecdeivedShareLinkToken : IDarMsg
	{
		public static uint msgid_ = 3580052992U;
		public static string msgname_ = "GDS::_TodayRecdeivedShareLinkToken";
		public long updateDate;
		public List<string> tokens = new List<string>();
		public _TodayRecdeivedShareLinkToken()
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
		/// Init and Clear empty the token list in place and zero the date; the list object itself
		/// is kept, not replaced.
		/// </summary>
		public void Init()
		{
			tokens.Clear();
			updateDate = 0L;
		}
		public void Clear()
		{
			tokens.Clear();
			updateDate = 0L;
		}
		public IDarMsg NewInstance()
		{
			return new _TodayRecdeivedShareLinkToken();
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
			JsonArray jsonArray = new JsonArray();
			for (int i = 0; i < this.tokens.Count; i++)
			{
				jsonArray.Add(this.tokens[i]);
			}
			Json_root.Add("tokens", jsonArray);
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
			// The tokens array is optional but updateDate is required. Tokens are appended first,
			// so a payload that lacks updateDate returns false after its tokens have already been
			// added.
			if (Json_root["tokens"] != null)
			{
				JsonArray array = Json_root.getArray("tokens");
				if (array != null)
				{
					for (int i = 0; i < array.Count; i++)
					{
						this.tokens.Add(array[i].as_String());
					}
				}
			}
			return Json_root.TryGetValue("updateDate", out this.updateDate);
		}
	}
}
