/*
 * Holds a reply with a sequence key, an error code and an integer target, and maps it to and from
 * a flat JSON object with those three keys. LoadJSON(string) parses text and hands the collection
 * to the overload, which reads each key in order. ToString serializes through SaveJSON.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	
	public class GetGDPRTarget_Res : IDarMsg
	{
		public static uint msgid_ = 4057463564;
		public static string msgname_ = "GDS::GetGDPRTarget_Res";
		
		public uint seqKey;
		public uint errorcode;
		public int target;
		
		public GetGDPRTarget_Res()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			
			target = 0;
		}
		
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			
			target = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGDPRTarget_Res();
		}
		
		/// <summary>
		/// SaveJSON here only returns true, so the "{}" fallback is not reached through a false
		/// result for this type.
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
			Json_root.Add("target", target);
			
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
			// Stops at the first missing key, and later fields keep whatever they held before the
			// call.
			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}
				
			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			if (!Json_root.TryGetValue("target", out target)) {
				return false;
			}
			
			return true;
		}

	}

}
