/*
 * Holds a request with a sequence key, a token and one nested user key, and converts it to and
 * from JSON. The user key is written and read as a sub-collection under "userKey" by its own
 * SaveJSON and LoadJSON. LoadJSON requires seqKey and token but treats the user key as optional.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGameUserMaster_Req : IDarMsg
	{
		public static uint msgid_ = 776958637;
		public static string msgname_ = "GDS::GetGameUserMaster_Req";
		
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		
		public GetGameUserMaster_Req()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		public void Init()
		{
			seqKey = 0;
			
			token = string.Empty;
			
		}
		
		/// <summary>
		/// Unlike Init, this also clears the nested user key, so it is the reset to use before
		/// reusing an instance.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			userKey.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserMaster_Req();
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
			{
				// userKey fills its own fresh collection, which is attached only after it saves.
				// Otherwise false propagates and ToString falls back to "{}".
				System.Net.Json.JsonCollection userKeyJson_root = new System.Net.Json.JsonCollection();
				if (!userKey.SaveJSON(userKeyJson_root)) {
					return false;
				}
				
				Json_root.Add("userKey", userKeyJson_root);
			}
			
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
			
			// A null entry leaves userKey as it was before the call.
			if (Json_root["userKey"] != null) {
				if (!userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
