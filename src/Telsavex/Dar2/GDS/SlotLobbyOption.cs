/*
 * Holds one lobby entry with a display order, a game id, a property value, a minimum level, a
 * public-availability time and two maximum total bets, and converts it to and from a flat
 * JsonCollection. It is the element type that SlotLobbyOptionList reads and writes for each array
 * item. SaveJSON always succeeds, and LoadJSON(JsonCollection) requires all seven keys.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SlotLobbyOption: IDarMsg
    {
        public static uint msgid_ =	(uint)1571867506;
        public static string msgname_ = "GDS::SlotLobbyOption";
        
        public SlotLobbyOption()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init runs from the constructor after the field initializers, so the three long fields
        /// are set to zero twice; Clear applies the same defaults.
        /// </summary>
        public void Init() 
        {
            displayOrder = 0;
            gameId = string.Empty;
            property = 0;
            minLevel = 0;
            publicAvailableUTCTime = 0;
            normalMaxTotalBet = 0;
            loungeMaxTotalBet = 0;
        }
        
        public void Clear()
        {
            displayOrder = 0;
            gameId = string.Empty;
            property = 0;
            minLevel = 0;
            publicAvailableUTCTime = 0;
            normalMaxTotalBet = 0;
            loungeMaxTotalBet = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SlotLobbyOption(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("displayOrder"			, displayOrder                                 );
            Json_root.Add("gameId"			, gameId                                 );
            Json_root.Add("property"			, property                                 );
            Json_root.Add("minLevel"			, minLevel                                 );
            // The three long fields are written as decimal strings while the int fields stay
            // numeric, so normalMaxTotalBet 1000000 appears as "1000000" but minLevel 5 appears as
            // 5.
            Json_root.Add("publicAvailableUTCTime"			, publicAvailableUTCTime.ToString()                              );
            Json_root.Add("normalMaxTotalBet"			, normalMaxTotalBet.ToString()                              );
            Json_root.Add("loungeMaxTotalBet"			, loungeMaxTotalBet.ToString()                              );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // Null from Parse survives both casts and returns false before any field is changed.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Reads proceed in declaration order and stop at the first missing key with false;
            // fields read before it keep their new values, and inside SlotLobbyOptionList that
            // failure aborts the whole list load.
            if (!Json_root.TryGetValue("displayOrder"			, out displayOrder                                  )) return false;
            if (!Json_root.TryGetValue("gameId"			, out gameId                                  )) return false;
            if (!Json_root.TryGetValue("property"			, out property                                  )) return false;
            if (!Json_root.TryGetValue("minLevel"			, out minLevel                                  )) return false;
            // The long fields are read back from keys that SaveJSON filled with strings, so a
            // round trip depends on TryGetValue's long overload accepting that form.
            if (!Json_root.TryGetValue("publicAvailableUTCTime"			, out publicAvailableUTCTime                                  )) return false;
            if (!Json_root.TryGetValue("normalMaxTotalBet"			, out normalMaxTotalBet                                  )) return false;
            if (!Json_root.TryGetValue("loungeMaxTotalBet"			, out loungeMaxTotalBet                                  )) return false;
            return true;
        }
        public int				displayOrder         ;
        public string				gameId               ;
        public int				property             ;
        public int				minLevel             ;
        public long				publicAvailableUTCTime = 0;
        public long				normalMaxTotalBet    = 0;
        public long				loungeMaxTotalBet    = 0;
    }
}
