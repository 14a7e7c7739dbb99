/*
 * Holds a request carrying a sequence key, a token, a numeric uid and an ip string, and converts
 * it to and from a flat JSON object. SaveJSON writes the four keys into a collection the caller
 * supplies, and LoadJSON either parses text or reads a collection and fills each field, failing on
 * the first missing key. GetMessageId and GetMessageName return the static id and name, and
 * NewInstance yields a fresh default instance.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGDPRTarget_Req : IDarMsg
	{
		public static uint msgid_ = 1982198532;
		public static string msgname_ = "GDS::GetGDPRTarget_Req";
		
		public uint seqKey;
		public string token;
		public long uid;
		public string ip;
		
		public GetGDPRTarget_Req()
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
			
			ip = string.Empty;
			
		}
		
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			uid = 0;
			
			ip = string.Empty;
			
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGDPRTarget_Req();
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
			// uid is written as its decimal text, so 42 becomes "42", while the other fields are
			// added as their own types.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("ip", ip);
			
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			// The null check below runs after the cast; casting a null reference gives null, so a
			// null parse result reaches the check and returns false.
			JsonObject toplevel = JsonObject.Parse(strJsonFormat);
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)toplevel;
			
			if (toplevel == null) {
				return false;
			}
			
			return LoadJSON(Json_root);
		}
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{
			// Keys are read in order and the first missing one returns false. Each out argument is
			// assigned by the call even when the lookup fails, so fields read before that point
			// already hold the new values.
			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}
				
			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			if (!Json_root.TryGetValue("ip", out ip)) {
				return false;
			}
			
			return true;
		}

	}

}
