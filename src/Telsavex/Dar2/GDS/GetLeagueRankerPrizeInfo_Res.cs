/*
 * Holds a reply with a sequence key, an error code, a uid, a lounge flag and a nested
 * _RankerPrizeInfo record, and converts it to and from JSON. The four plain fields are written
 * flat, with uid as text, and the record goes in as a sub-collection under "rankerInfo" through
 * its own SaveJSON. LoadJSON requires the four plain keys and loads the record only when its entry
 * is not null.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Net.Json;
	using Telsavex.Dar2.SlotMachine;
	
	public class GetLeagueRankerPrizeInfo_Res : IDarMsg
	{
		public static uint msgid_ = 1352385623;
		public static string msgname_ = "GDS::GetLeagueRankerPrizeInfo_Res";
		
		public uint seqKey;
		public uint errorcode;
		public long uid;
		public bool lounge;
		public Telsavex.Dar2.SlotMachine._RankerPrizeInfo rankerInfo = new Telsavex.Dar2.SlotMachine._RankerPrizeInfo();
		
		public GetLeagueRankerPrizeInfo_Res()
		{
			Init();
		}
		
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			
			uid = 0;
			
			lounge = false;
		}
		
		/// <summary>
		/// Also clears rankerInfo, which Init leaves as the field initializer created it.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			
			uid = 0;
			
			lounge = false;
			rankerInfo.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetLeagueRankerPrizeInfo_Res();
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
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("lounge", lounge);
			{
				// rankerInfo is added last, so a failure in its SaveJSON returns false after the
				// four plain keys are already in Json_root.
				System.Net.Json.JsonCollection rankerInfoJson_root = new System.Net.Json.JsonCollection();
				if (!rankerInfo.SaveJSON(rankerInfoJson_root)) {
					return false;
				}
				
				Json_root.Add("rankerInfo", rankerInfoJson_root);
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
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			if (!Json_root.TryGetValue("lounge", out lounge)) {
				return false;
			}
			
			// A null entry is skipped and rankerInfo keeps what it held, while a non-null entry
			// must load or the call fails.
			if (Json_root["rankerInfo"] != null) {
				if (!rankerInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["rankerInfo"])) {
					return false;
				}
			}
			
			
			return true;
		}

	}

}
