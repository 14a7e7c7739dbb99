/*
 * Holds a sub-game id, a spin count, a last date stored as a long and a current step value, and
 * converts them to and from a flat JsonCollection. ToString builds a fresh collection through
 * SaveJSON, which always succeeds here. LoadJSON accepts either raw text or an already parsed
 * collection; the text form parses first and then delegates.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotGameInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)3089910414;
        public static string msgname_ = "GDS::SlotGameInfo";
        
        public SlotGameInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            subGameId = string.Empty;
            spin = 0;
            lastDate = 0;
            winningPointCurStep = 0;
        }
        
        public void Clear()
        {
            subGameId = string.Empty;
            spin = 0;
            lastDate = 0;
            winningPointCurStep = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SlotGameInfo(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("subGameId"			, subGameId                                 );
            Json_root.Add("spin"			, spin                                 );
            // lastDate is the only long and is written as its decimal string, so 123456 becomes
            // "123456"; the int fields are written as numbers.
            Json_root.Add("lastDate"			, lastDate.ToString()                              );
            Json_root.Add("winningPointCurStep"			, winningPointCurStep                                 );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // If Parse yields null, the casts keep it null and the method returns false without
            // changing any field.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // All four keys are required; the first missing one returns false with earlier fields
            // already overwritten.
            if (!Json_root.TryGetValue("subGameId"			, out subGameId                                  )) return false;
            if (!Json_root.TryGetValue("spin"			, out spin                                  )) return false;
            if (!Json_root.TryGetValue("lastDate"			, out lastDate                                  )) return false;
            if (!Json_root.TryGetValue("winningPointCurStep"			, out winningPointCurStep                                  )) return false;
            return true;
        }
        public string				subGameId            ;
        public int				spin                 ;
        public long				lastDate             ;
        public int				winningPointCurStep  ;
    }
}
