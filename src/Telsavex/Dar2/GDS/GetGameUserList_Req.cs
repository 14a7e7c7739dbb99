/*
 * Holds a request with a sequence key, a token and a list of target user keys, and converts it to
 * and from JSON. The list is a nested object whose own SaveJSON and LoadJSON write and read a
 * sub-collection under "targetUserKeyList". To reset a reused instance, call Clear, not Init,
 * since only Clear empties the list.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGameUserList_Req : IDarMsg
	{
		public static uint msgid_ = 3611591814;
		public static string msgname_ = "GDS::GetGameUserList_Req";
		
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Dar2.Odin.UserManager.UserKeyList();
		
		public GetGameUserList_Req()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		/// <summary>
		/// Leaves targetUserKeyList as the field initializer built it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			
			token = string.Empty;
			
		}
		
		public void Clear()
		{
			seqKey = 0;
			
			token = string.Empty;
			
			targetUserKeyList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserList_Req();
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
				// The list is nested as a collection rather than a JSON array, and its inner
				// layout is set by UserKeyList.SaveJSON.
				System.Net.Json.JsonCollection targetUserKeyListJson_root = new System.Net.Json.JsonCollection();
				if (!targetUserKeyList.SaveJSON(targetUserKeyListJson_root)) {
					return false;
				}
				
				Json_root.Add("targetUserKeyList", targetUserKeyListJson_root);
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
				
			// seqKey and token are required. targetUserKeyList is optional, and a null entry
			// leaves the list as it was.
			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}
			
			if (Json_root["targetUserKeyList"] != null) {
				if (!targetUserKeyList.LoadJSON((System.Net.Json.JsonCollection)Json_root["targetUserKeyList"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
