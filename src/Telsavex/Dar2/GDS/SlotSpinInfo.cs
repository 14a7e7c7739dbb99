/*
 * Holds a sub-game id with a current and an estimated count and converts them to and from a flat
 * JsonCollection. All three values keep their native JSON types, with no long-to-string
 * conversion, and SaveJSON cannot fail, so ToString always returns the full object.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotSpinInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)3427105475;
        public static string msgname_ = "GDS::SlotSpinInfo";
        
        public SlotSpinInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init and Clear reset to the same empty id and zero counts.
        /// </summary>
        public void Init() 
        {
            subGameId = string.Empty;
            curCount = 0;
            estimatedCount = 0;
        }
        
        public void Clear()
        {
            subGameId = string.Empty;
            curCount = 0;
            estimatedCount = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SlotSpinInfo(); }
        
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
            // Both counts are ints and are written and read as JSON numbers.
            Json_root.Add("curCount"			, curCount                                 );
            Json_root.Add("estimatedCount"			, estimatedCount                                 );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // If Parse gives null, both casts pass it through and the method returns false before
            // loading.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // All three keys are required and read in order; the first miss returns false, leaving
            // earlier fields already overwritten.
            if (!Json_root.TryGetValue("subGameId"			, out subGameId                                  )) return false;
            if (!Json_root.TryGetValue("curCount"			, out curCount                                  )) return false;
            if (!Json_root.TryGetValue("estimatedCount"			, out estimatedCount                                  )) return false;
            return true;
        }
        public string				subGameId            ;
        public int				curCount             ;
        public int				estimatedCount       ;
    }
}
