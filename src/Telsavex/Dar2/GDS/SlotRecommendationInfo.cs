/*
 * Holds a list of strings and converts it to and from a JSON array of plain strings under "slots".
 * Its items are not nested objects, so no per-item SaveJSON is involved and SaveJSON cannot fail.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.GDS
{
    public class SlotRecommendationInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)978163077;
        public static string msgname_ = "GDS::SlotRecommendationInfo";
        
        public SlotRecommendationInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// The field initializer has already created slots when the constructor calls Init, so Init
        /// can clear it; Clear does the same.
        /// </summary>
        public void Init() 
        {
            slots.Clear();
        }
        
        public void Clear()
        {
            slots.Clear();
        }
        
        public IDarMsg NewInstance()
        { return new SlotRecommendationInfo(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray slotsArray = new JsonArray();
            for(int i = 0; i < slots.Count; i++)
            {
                // Each string goes into the array as it is, so a list of "a" and "b" saves as
                // ["a","b"].
                slotsArray.Add(slots[i]);
            }
            Json_root.Add("slots", slotsArray);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A null "slots" entry or a null array leaves the list unchanged and still returns
            // true; items are appended, so reuse without Clear repeats them.
            if (Json_root["slots"] != null)
            {
                JsonArray slotsArray = Json_root.getArray("slots");
                if (slotsArray != null)
                {
                    for (int i = 0; i < slotsArray.Count; i++)
                        slots.Add(slotsArray[i].as_String());
                }
            }
            return true;
        }
        public List<string>				slots                = new List<string> ();
    }
}
