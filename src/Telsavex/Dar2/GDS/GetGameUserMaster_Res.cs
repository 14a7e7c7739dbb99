/*
 * Holds a reply with a sequence key, an error code and a nested GameUserMaster record, and
 * converts it to and from JSON. The record is stored as a sub-collection under "gameUserMaster"
 * and handles its own fields through its SaveJSON and LoadJSON. Init resets the two numbers, and
 * Clear also clears the record.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGameUserMaster_Res : IDarMsg
	{
		public static uint msgid_ = 2110161447;
		public static string msgname_ = "GDS::GetGameUserMaster_Res";
		
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.GameUserMaster gameUserMaster = new Telsavex.Dar2.Odin.UserManager.GameUserMaster();
		
		public GetGameUserMaster_Res()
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
		
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			gameUserMaster.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserMaster_Res();
		}
		
		/// <summary>
		/// Builds a new collection, fills it through SaveJSON and prints it; a false result from
		/// the nested record gives "{}" instead.
		/// </summary>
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
				System.Net.Json.JsonCollection gameUserMasterJson_root = new System.Net.Json.JsonCollection();
				if (!gameUserMaster.SaveJSON(gameUserMasterJson_root)) {
					return false;
				}
				
				Json_root.Add("gameUserMaster", gameUserMasterJson_root);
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
			// seqKey and errorcode must be present. The record is loaded only when its entry is
			// not null, and once loaded it must succeed or the whole call returns false.
			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}
				
			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			
			if (Json_root["gameUserMaster"] != null) {
				if (!gameUserMaster.LoadJSON((System.Net.Json.JsonCollection)Json_root["gameUserMaster"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
