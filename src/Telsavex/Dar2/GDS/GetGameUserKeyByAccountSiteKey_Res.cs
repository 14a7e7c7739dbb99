/*
 * Holds a reply that pairs a sequence key and error code with two nested objects, an
 * AccountSiteKey and a UserKey, and converts it to JSON. Field initializers create the nested
 * objects, so Init resets only the two numbers while Clear also clears both nested objects.
 * SaveJSON writes each nested object as its own sub-collection through that object's SaveJSON.
 * LoadJSON hands each sub-collection back to the matching LoadJSON.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGameUserKeyByAccountSiteKey_Res : IDarMsg
	{
		public static uint msgid_ = 1364888615;
		public static string msgname_ = "GDS::GetGameUserKeyByAccountSiteKey_Res";
		
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.AccountSiteKey accountSitekey = new Telsavex.Dar2.Odin.UserManager.AccountSiteKey();
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		
		public GetGameUserKeyByAccountSiteKey_Res()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		/// <summary>
		/// Runs from the constructor after the field initializers, so the nested objects are
		/// already new; it leaves them untouched.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
		}
		
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			accountSitekey.Clear();
			userKey.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserKeyByAccountSiteKey_Res();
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
			Json_root.Add("errorcode", errorcode);
			{
				// Each nested object fills a fresh collection, which is attached under its key
				// only after it saves successfully. On failure the method returns false, and any
				// keys added so far stay in Json_root.
				System.Net.Json.JsonCollection accountSitekeyJson_root = new System.Net.Json.JsonCollection();
				if (!accountSitekey.SaveJSON(accountSitekeyJson_root)) {
					return false;
				}
				
				Json_root.Add("accountSitekey", accountSitekeyJson_root);
			}
			{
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
				
			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			
			// A null entry is skipped and the nested object keeps its current contents. A present
			// entry must be a collection and must load, or the whole load returns false.
			if (Json_root["accountSitekey"] != null) {
				if (!accountSitekey.LoadJSON((System.Net.Json.JsonCollection)Json_root["accountSitekey"])) {
					return false;
				}
			}
			
			
			if (Json_root["userKey"] != null) {
				if (!userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
