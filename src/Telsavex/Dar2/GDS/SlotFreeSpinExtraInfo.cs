/*
 * Bundles a long uid, two id strings and a sub-game id with bet per line, spin count and
 * multiplier values, and converts them to and from a flat JsonCollection. SaveJSON cannot fail, so
 * ToString always returns the serialized object, while LoadJSON(JsonCollection) needs all seven
 * keys present. Init and Clear reset to the same defaults.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotFreeSpinExtraInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)2228110107;
        public static string msgname_ = "GDS::SlotFreeSpinExtraInfo";
        
        public SlotFreeSpinExtraInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            sUid = 0;
            sFbId = string.Empty;
            sAccountSite = string.Empty;
            subGameId = string.Empty;
            betPerLine = 0;
            spinCount = 0;
            multiplier = 0;
        }
        
        public void Clear()
        {
            sUid = 0;
            sFbId = string.Empty;
            sAccountSite = string.Empty;
            subGameId = string.Empty;
            betPerLine = 0;
            spinCount = 0;
            multiplier = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SlotFreeSpinExtraInfo(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            // sUid and betPerLine are longs and are added as decimal strings, while spinCount and
            // multiplier are ints and go in as numbers, so one message mixes both encodings:
            // betPerLine 250 is written as "250" but spinCount 10 as 10.
            Json_root.Add("sUid"			, sUid.ToString()                              );
            Json_root.Add("sFbId"			, sFbId                                 );
            Json_root.Add("sAccountSite"			, sAccountSite                                 );
            Json_root.Add("subGameId"			, subGameId                                 );
            Json_root.Add("betPerLine"			, betPerLine.ToString()                              );
            Json_root.Add("spinCount"			, spinCount                                 );
            Json_root.Add("multiplier"			, multiplier                                 );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result passes through both casts and returns false here before
            // LoadJSON(JsonCollection) runs.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // The seven reads run in order and stop at the first failure with false; fields
            // already read keep their new values, so on failure the instance may mix old and new
            // data.
            if (!Json_root.TryGetValue("sUid"			, out sUid                                  )) return false;
            if (!Json_root.TryGetValue("sFbId"			, out sFbId                                  )) return false;
            if (!Json_root.TryGetValue("sAccountSite"			, out sAccountSite                                  )) return false;
            if (!Json_root.TryGetValue("subGameId"			, out subGameId                                  )) return false;
            // betPerLine is read back into a long from the key that SaveJSON filled with a string,
            // so a round trip relies on TryGetValue accepting that string form.
            if (!Json_root.TryGetValue("betPerLine"			, out betPerLine                                  )) return false;
            if (!Json_root.TryGetValue("spinCount"			, out spinCount                                  )) return false;
            if (!Json_root.TryGetValue("multiplier"			, out multiplier                                  )) return false;
            return true;
        }
        public long				sUid                 ;
        public string				sFbId                ;
        public string				sAccountSite         ;
        public string				subGameId            ;
        public long				betPerLine           ;
        public int				spinCount            ;
        public int				multiplier           ;
    }
}
