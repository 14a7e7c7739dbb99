/*
 * Holds a request made of a sequence key, a token and a numeric uid, and converts it to and from a
 * flat JSON object with those three keys. LoadJSON reads them in that order and returns false at
 * the first missing one.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetLeagueHistory_Req : IDarMsg
	{
		public static uint msgid_ = 2416295209;
		public static string msgname_ = "GDS::GetLeagueHistory_Req";
		
		public uint seqKey;
		public string token;
		public long uid;
		
		public GetLeagueHistory_Req()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		public void Init()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			uid = 0;
			
		}
		
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			uid = 0;
			
		}
		
		public IDarMsg NewInstance()
		{
			return new GetLeagueHistory_Req();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if (!SaveJSON(json)) {
				return "{}";
			}
			
			return json.ToString();
		}
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			Json_root.Add("seqKey", seqKey);
			Json_root.Add("token", token);
			// uid is written as text, so 1234567890123 becomes "1234567890123", and LoadJSON reads
			// it back with TryGetValue into a long.
			Json_root.Add("uid", uid.ToString());
			
			return true;
		}
		
		/// <summary>
		/// Parses the text and casts the result to a collection before checking it. A null result
		/// passes the cast and makes the call return false.
		/// </summary>
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject toplevel = JsonObject.Parse(strJsonFormat);
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)toplevel;
			
			if (toplevel == null) {
				return false;
			}
			
			return LoadJSON(Json_root);
		}
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{
			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}
				
			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			
			return true;
		}

	}

}
