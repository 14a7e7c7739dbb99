/*
 * Bundles a long uid, two id strings, a sub-game id and a wager amount and converts them to and
 * from a flat JsonCollection. Its first four keys match SlotFreeSpinExtraInfo's, with a single
 * wager in place of that type's three spin values. SaveJSON always succeeds, and
 * LoadJSON(JsonCollection) requires all five keys.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotSpinCoinExtraInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)4194399788;
        public static string msgname_ = "GDS::SlotSpinCoinExtraInfo";
        
        public SlotSpinCoinExtraInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            sUid = 0;
            sFbId = string.Empty;
            sAccountSite = string.Empty;
            subGameId = string.Empty;
            wager = 0;
        }
        
        public void Clear()
        {
            sUid = 0;
            sFbId = string.Empty;
            sAccountSite = string.Empty;
            subGameId = string.Empty;
            wager = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SlotSpinCoinExtraInfo(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Both long fields, sUid and wager, are written as decimal strings, so a wager of 500
            // is sent as "500" rather than 500; the three string fields go in unchanged.
            Json_root.Add("sUid"			, sUid.ToString()                              );
            Json_root.Add("sFbId"			, sFbId                                 );
            Json_root.Add("sAccountSite"			, sAccountSite                                 );
            Json_root.Add("subGameId"			, subGameId                                 );
            Json_root.Add("wager"			, wager.ToString()                              );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result survives both casts and returns false before any field is
            // touched.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // The first missing key returns false; fields loaded before it keep their new values,
            // and the out-parameter rule means the failing field is overwritten too.
            if (!Json_root.TryGetValue("sUid"			, out sUid                                  )) return false;
            if (!Json_root.TryGetValue("sFbId"			, out sFbId                                  )) return false;
            if (!Json_root.TryGetValue("sAccountSite"			, out sAccountSite                                  )) return false;
            if (!Json_root.TryGetValue("subGameId"			, out subGameId                                  )) return false;
            if (!Json_root.TryGetValue("wager"			, out wager                                  )) return false;
            return true;
        }
        public long				sUid                 ;
        public string				sFbId                ;
        public string				sAccountSite         ;
        public string				subGameId            ;
        public long				wager                ;
    }
}
