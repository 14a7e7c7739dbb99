/*
 * Holds a request with a sequence key, a token, a numeric uid and two flags, lounge and
 * getRankerPrize, and converts it to and from a flat JSON object. SaveJSON writes all five keys,
 * with uid as text, and returns only true. LoadJSON needs every key and returns false at the first
 * missing one.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetLeagueSpinResInfo_Req : IDarMsg
	{
		public static uint msgid_ = 2603498926;
		public static string msgname_ = "GDS::GetLeagueSpinResInfo_Req";
		
		public uint seqKey;
		public string token;
		public long uid;
		public bool lounge;
		public bool getRankerPrize;
		
		public GetLeagueSpinResInfo_Req()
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
			
			lounge = false;
			// Both flags start false, and Clear restores the same defaults.
			getRankerPrize = false;
		}
		
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			uid = 0;
			
			lounge = false;
			getRankerPrize = false;
		}
		
		public IDarMsg NewInstance()
		{
			return new GetLeagueSpinResInfo_Req();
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
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("lounge", lounge);
			Json_root.Add("getRankerPrize", getRankerPrize);
			
			return true;
		}
		
		/// <summary>
		/// Parses the text into a collection and defers to the overload below; a null parse result
		/// returns false.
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
			if (!Json_root.TryGetValue("lounge", out lounge)) {
				return false;
			}
			// getRankerPrize is read last, so when it is missing, every earlier field has already
			// been taken from the input.
			if (!Json_root.TryGetValue("getRankerPrize", out getRankerPrize)) {
				return false;
			}
			
			return true;
		}

	}

}
