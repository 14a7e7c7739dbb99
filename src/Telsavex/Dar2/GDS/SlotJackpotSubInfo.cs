/*
 * Describes one entry keyed by a sub-game id, with a jackpot type, a reserve amount and a
 * fixed-prize flag, and converts it to and from a flat JsonCollection. SlotJackpotSubInfoList
 * serializes a list of these by calling SaveJSON and LoadJSON on each element, so the key names
 * here define that list's array items.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotJackpotSubInfo: IDarMsg
    {
        public static uint msgid_ =	(uint)3454957180;
        public static string msgname_ = "GDS::SlotJackpotSubInfo";
        
        public SlotJackpotSubInfo()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init and Clear set the same defaults: an empty id, zero type and reserve, and no fixed
        /// prize.
        /// </summary>
        public void Init() 
        {
            subGameId = string.Empty;
            jackpotType = 0;
            reserveMoney = 0;
            fixedPrize = false;
        }
        
        public void Clear()
        {
            subGameId = string.Empty;
            jackpotType = 0;
            reserveMoney = 0;
            fixedPrize = false;
        }
        
        public IDarMsg NewInstance()
        { return new SlotJackpotSubInfo(); }
        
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
            Json_root.Add("jackpotType"			, jackpotType                                 );
            // reserveMoney is a long and goes out as a decimal string, so 75000 becomes "75000";
            // jackpotType and fixedPrize keep their int and bool types.
            Json_root.Add("reserveMoney"			, reserveMoney.ToString()                              );
            Json_root.Add("fixedPrize"			, fixedPrize                                );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result stays null through both casts and the method returns false
            // before loading.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Every key is required; the first miss returns false, which also makes
            // SlotJackpotSubInfoList's load fail at this element.
            if (!Json_root.TryGetValue("subGameId"			, out subGameId                                  )) return false;
            if (!Json_root.TryGetValue("jackpotType"			, out jackpotType                                  )) return false;
            if (!Json_root.TryGetValue("reserveMoney"			, out reserveMoney                                  )) return false;
            if (!Json_root.TryGetValue("fixedPrize"			, out fixedPrize                                  )) return false;
            return true;
        }
        public string				subGameId            ;
        public int				jackpotType          ;
        public long				reserveMoney         ;
        public bool				fixedPrize           ;
    }
}
