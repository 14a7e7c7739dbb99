/*
 * Holds a sequence key and an error code as unsigned ints and maps them to and from a two-key JSON
 * object.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _ResponseHeader : IDarMsg
	{
		public static uint msgid_ = 3927385683U;
		public static string msgname_ = "GDS::_ResponseHeader";
		public uint seqKey;
		public uint errorcode;
		public _ResponseHeader()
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
			seqKey = 0U;
			errorcode = 0U;
		}
		public void Clear()
		{
			seqKey = 0U;
			errorcode = 0U;
		}
		public IDarMsg NewInstance()
		{
			return new _ResponseHeader();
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
			// Each uint is widened through ulong to long before writing, so values above the int
			// range keep their value: 4000000000U is written as 4000000000, not the negative
			// number an int cast would give.
			Json_root.Add("seqKey", (long)((ulong)this.seqKey));
			Json_root.Add("errorcode", (long)((ulong)this.errorcode));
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
			// Both values are required. A missing errorcode fails the load after seqKey has
			// already been replaced.
			return Json_root.TryGetValue("seqKey", out this.seqKey) && Json_root.TryGetValue("errorcode", out this.errorcode);
		}
	}
}
