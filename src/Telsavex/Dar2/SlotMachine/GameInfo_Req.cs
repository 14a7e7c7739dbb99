/*
 * A request message carrying a sequence key, a token, a sub-game id, a user id and a lounge flag,
 * converted to and from a JSON collection. SaveJSON cannot fail. LoadJSON requires all five keys.
 * Clear simply repeats Init.
 */
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class GameInfo_Req : IDarMsg
    {
        public static uint msgid_ = 356096583;
        public static string msgname_ = "SlotMachine::GameInfo_Req";
        public uint seqKey;
        public string token;
        public string subGameId;
        public long uid;
        public bool loungeMode;

        public GameInfo_Req()
        {
            Init();
        }

        // + IDarMsg Interface
        public uint GetMessageId()
        {
            return msgid_;
        }//of GetMessageId

        public string GetMessageName()
        {
            return msgname_;
        }//of GetMessageName

        /// <summary>
        /// Gives the strings empty values rather than null and sets the numbers to zero and the
        /// flag to false.
        /// </summary>
        public void Init()
        {
            seqKey = 0;

            token = string.Empty;

            subGameId = string.Empty;

            uid = 0;

            loungeMode = false;
        }

        public void Clear()
        {
            Init();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new GameInfo_Req();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The uint key is widened to long, so a value such as 3000000000 is written with its
            // full size.
            Json_root.Add("seqKey", (long)this.seqKey);

            Json_root.Add("token", this.token);

            Json_root.Add("subGameId", this.subGameId);

            // The 64-bit user id is written as text, while seqKey above is written as a number.
            Json_root.Add("uid", this.uid.ToString());

            Json_root.Add("loungeMode", this.loungeMode);

            return true;
        }//of SaveJSON

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        /// <summary>
        /// Keys are read in the order seqKey, token, subGameId, uid, loungeMode. The first missing
        /// one returns false with the earlier fields already assigned; a payload without uid still
        /// updates seqKey, token and subGameId.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out this.seqKey) == false)
                return false;

            if (Json_root.TryGetValue("token", out this.token) == false)
                return false;

            if (Json_root.TryGetValue("subGameId", out this.subGameId) == false)
                return false;

            if (Json_root.TryGetValue("uid", out this.uid) == false)
                return false;

            if (Json_root.TryGetValue("loungeMode", out this.loungeMode) == false)
                return false;

            return true;
        }//of LoadJSON
    };//of class GameInfo_Req

}//of namespace Telsavex.Dar2.SlotMachine
