/*
 * Holds a request with a sequence key, a token, a numeric uid and a lounge flag, and converts it
 * to and from a flat JSON object. LoadJSON treats all four keys as required and stops at the first
 * missing one.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetLeagueRankerPrizeInfo_Req : IDarMsg
	{
		public static uint msgid_ = 2321901250;
		public static string msgname_ = "GDS::GetLeagueRankerPrizeInfo_Req";
		
		public uint seqKey;
		public string token;
		public long uid;
		public bool lounge;
		
		public GetLeagueRankerPrizeInfo_Req()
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
			
			// lounge defaults to false, and Init and Clear reset the same four fields to the same
			// values.
			lounge = false;
		}
		
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			uid = 0;
			
			lounge = false;
		}
		
		public IDarMsg NewInstance()
		{
			return new GetLeagueRankerPrizeInfo_Req();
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
			// uid is written as decimal text, while lounge is added as a bool.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("lounge", lounge);
			
			return true;
		}
		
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
			// lounge is checked last, so when it is missing, seqKey, token and uid have already
			// been taken from the input before false is returned.
			if (!Json_root.TryGetValue("lounge", out lounge)) {
				return false;
			}
			
			return true;
		}

	}

}
