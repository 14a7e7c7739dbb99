/*
 * Holds a reply with a sequence key, an error code, a user key list and a game user list, and
 * converts it to and from JSON. SaveJSON writes the two numbers first, then each list as a
 * sub-collection produced by that list's own SaveJSON. LoadJSON requires both numbers and treats
 * both lists as optional. Clear resets every field, while Init resets only the numbers.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGameUserList_Res : IDarMsg
	{
		public static uint msgid_ = 1399831334;
		public static string msgname_ = "GDS::GetGameUserList_Res";
		
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Dar2.Odin.UserManager.UserKeyList();
		public Telsavex.Dar2.Odin.UserManager.GameUserList gameUserList = new Telsavex.Dar2.Odin.UserManager.GameUserList();
		
		public GetGameUserList_Res()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
		}
		
		/// <summary>
		/// Clears both nested lists as well, so they hold nothing from an earlier use of this
		/// instance.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			targetUserKeyList.Clear();
			gameUserList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserList_Res();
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
				// targetUserKeyList is written before gameUserList. If the first fails to save,
				// the method returns false and gameUserList is not written.
				System.Net.Json.JsonCollection targetUserKeyListJson_root = new System.Net.Json.JsonCollection();
				if (!targetUserKeyList.SaveJSON(targetUserKeyListJson_root)) {
					return false;
				}
				
				Json_root.Add("targetUserKeyList", targetUserKeyListJson_root);
			}
			{
				System.Net.Json.JsonCollection gameUserListJson_root = new System.Net.Json.JsonCollection();
				if (!gameUserList.SaveJSON(gameUserListJson_root)) {
					return false;
				}
				
				Json_root.Add("gameUserList", gameUserListJson_root);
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
				
			// A missing errorcode ends the load with false before either list is read.
			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			
			if (Json_root["targetUserKeyList"] != null) {
				if (!targetUserKeyList.LoadJSON((System.Net.Json.JsonCollection)Json_root["targetUserKeyList"])) {
					return false;
				}
			}
			
			
			// gameUserList is read after targetUserKeyList, so a failing target list leaves
			// gameUserList untouched.
			if (Json_root["gameUserList"] != null) {
				if (!gameUserList.LoadJSON((System.Net.Json.JsonCollection)Json_root["gameUserList"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
