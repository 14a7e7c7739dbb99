/*
 * Carries the reply to an ad-info request: seqKey, an error code, the uid and a nested AdInfo
 * sub-object under "info". SaveJSON writes the three scalars before handing off to
 * AdInfo.SaveJSON. LoadJSON requires the scalars but accepts a missing info.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAdInfo_Res : IDarMsg
	{
		public static uint msgid_ = 1699255246;
		public static string msgname_ = "GDS::GetAdInfo_Res";

		public uint seqKey;
		public uint errorcode;
		public long uid;
		public AdInfo info = new AdInfo();

		public GetAdInfo_Res()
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
		/// info is not reset here; a fresh instance gets it from its field initializer, and Clear
		/// resets it in place.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			info.Clear();
		}

		public IDarMsg NewInstance() { return new GetAdInfo_Res(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("errorcode", (long)errorcode);
			// uid goes out as a decimal string, unlike seqKey and errorcode, which are widened to
			// long numbers.
			Json_root.Add("uid", uid.ToString());
			JsonCollection Json_info = new JsonCollection();
			if (info.SaveJSON(Json_info) == false)
				return false;

			Json_root.Add("info", Json_info);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			var Json_object = JsonObject.Parse(strJsonFormat);
			JsonCollection _Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(_Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
				return false	;

			if (Json_root.TryGetValue("uid", out uid) == false)
				return false	;

			// An absent info leaves the existing AdInfo unchanged, and the load still succeeds.
			if (Json_root["info"] != null)
			{
			JsonObject Json_info = Json_root["info"] as JsonObject;
				if (info.LoadJSON(Json_info as JsonCollection) == false)
					return false;
			}
			return true;
		}
	}
}
