/*
 * Holds a reply with a sequence key, an error code, and for both a normal and a lounge set, one
 * best _LeagueWinInfo record plus a list of such records. It converts all of this to and from
 * JSON. Each single record becomes a sub-collection and each list becomes a JSON array of
 * sub-collections, all built by the records' own SaveJSON. LoadJSON requires the two numbers,
 * treats every record and array as optional, and appends loaded entries to the existing lists.
 * Call Clear before reusing an instance, since Init empties neither the lists nor the records.
 */
namespace Telsavex.Dar2.GDS
{
	using System.Collections.Generic;
	using System.Net.Json;
	using Telsavex.Dar2.SlotMachine;
	
	public class GetLeagueHistory_Res : IDarMsg
	{
		public static uint msgid_ = 3336987772;
		public static string msgname_ = "GDS::GetLeagueHistory_Res";
		
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.SlotMachine._LeagueWinInfo normalBestInfo = new Telsavex.Dar2.SlotMachine._LeagueWinInfo();
		public List<Telsavex.Dar2.SlotMachine._LeagueWinInfo> normalHistory = new List<Telsavex.Dar2.SlotMachine._LeagueWinInfo>();
		public Telsavex.Dar2.SlotMachine._LeagueWinInfo loungeBestInfo = new Telsavex.Dar2.SlotMachine._LeagueWinInfo();
		public List<Telsavex.Dar2.SlotMachine._LeagueWinInfo> loungeHistory = new List<Telsavex.Dar2.SlotMachine._LeagueWinInfo>();
		
		public GetLeagueHistory_Res()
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
		/// Empties both history lists and clears both best records, none of which Init touches.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			normalBestInfo.Clear();
			normalHistory.Clear();
			loungeBestInfo.Clear();
			loungeHistory.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetLeagueHistory_Res();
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
				System.Net.Json.JsonCollection normalBestInfoJson_root = new System.Net.Json.JsonCollection();
				if (!normalBestInfo.SaveJSON(normalBestInfoJson_root)) {
					return false;
				}
				
				Json_root.Add("normalBestInfo", normalBestInfoJson_root);
			}
			
			{
				// Writes an array even when the list is empty, so an empty history is saved as an
				// empty array rather than a missing key. Each entry gets its own collection, and
				// the first entry that fails to save returns false, leaving normalHistory
				// unwritten.
				JsonArray JsonChildArray = new JsonArray();
				for (int i = 0; i < normalHistory.Count; i++) {
					JsonCollection Json_normalHistory_List = new JsonCollection();
					if (!normalHistory[i].SaveJSON(Json_normalHistory_List)) {
						return false;
					}
					
					JsonChildArray.Add(Json_normalHistory_List);
				}
				
				Json_root.Add("normalHistory", JsonChildArray);
			}
			
			{
				System.Net.Json.JsonCollection loungeBestInfoJson_root = new System.Net.Json.JsonCollection();
				if (!loungeBestInfo.SaveJSON(loungeBestInfoJson_root)) {
					return false;
				}
				
				Json_root.Add("loungeBestInfo", loungeBestInfoJson_root);
			}
			
			{
				JsonArray JsonChildArray = new JsonArray();
				// Follows the same pattern as normalHistory. A failing entry returns false after
				// normalBestInfo, normalHistory and loungeBestInfo are already in Json_root.
				for (int i = 0; i < loungeHistory.Count; i++) {
					JsonCollection Json_loungeHistory_List = new JsonCollection();
					if (!loungeHistory[i].SaveJSON(Json_loungeHistory_List)) {
						return false;
					}
					
					JsonChildArray.Add(Json_loungeHistory_List);
				}
				
				Json_root.Add("loungeHistory", JsonChildArray);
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
			
			if (Json_root["normalBestInfo"] != null) {
				if (!normalBestInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalBestInfo"])) {
					return false;
				}
			}
			
			
			{
				// A null result from getArray is treated as no history and skips the loop. Items
				// are appended, not replaced: if normalHistory already holds 2 entries and the
				// array has 3, it ends with 5 unless Clear was called first.
				JsonArray JsonChildArray = Json_root.getArray("normalHistory");
				if(JsonChildArray != null) {
					for (int i = 0, Length = JsonChildArray.Count; i < Length; i++) {
						Telsavex.Dar2.SlotMachine._LeagueWinInfo normalHistoryItem = new Telsavex.Dar2.SlotMachine._LeagueWinInfo();
						// Each array element is cast to a collection and loaded into a fresh
						// record, which is appended only if it loads. On failure, items before it
						// stay in the list and the rest of the message is not read.
						if (!normalHistoryItem.LoadJSON((System.Net.Json.JsonCollection)JsonChildArray[i])) {
							return false;
						}
						normalHistory.Add(normalHistoryItem);
					}
				}
			}
			
			if (Json_root["loungeBestInfo"] != null) {
				if (!loungeBestInfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["loungeBestInfo"])) {
					return false;
				}
			}
			
			
			{
				// This is read last, so any earlier failure in the method leaves loungeHistory as
				// it was; it appends exactly as normalHistory does.
				JsonArray JsonChildArray = Json_root.getArray("loungeHistory");
				if(JsonChildArray != null) {
					for (int i = 0, Length = JsonChildArray.Count; i < Length; i++) {
						Telsavex.Dar2.SlotMachine._LeagueWinInfo loungeHistoryItem = new Telsavex.Dar2.SlotMachine._LeagueWinInfo();
						if (!loungeHistoryItem.LoadJSON((System.Net.Json.JsonCollection)JsonChildArray[i])) {
							return false;
						}
						loungeHistory.Add(loungeHistoryItem);
					}
				}
			}
			
			return true;
		}

	}

}
