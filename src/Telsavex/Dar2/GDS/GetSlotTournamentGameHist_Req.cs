/*
 * Carries seqKey, token and a gameUid as a flat JSON-serializable IDarMsg. Each field is written
 * under its own key, and all three are read back as required keys.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentGameHist_Req
    /// </summary>
    public class GetSlotTournamentGameHist_Req : IDarMsg
    {
        public static uint msgid_ = 3239420543U;
        public static string msgname_ = "GDS::GetSlotTournamentGameHist_Req";

        public uint seqKey;
        public string token;
        public long gameUid;

        public GetSlotTournamentGameHist_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Init and Clear set identical defaults: zero ids and an empty token.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            gameUid = 0L;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            gameUid = 0L;
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentGameHist_Req();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
                return "{}";

            return root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);   
            // gameUid is written as decimal text, so 5000000001 becomes "5000000001", while seqKey
            // is added as a number. LoadJSON reads it back through TryGetValue with a long out
            // argument.
            Json_root.Add("gameUid", gameUid.ToString());   
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject loadedObject = JsonObject.Parse(strJsonFormat);
            var JSON_ROOT = (JsonCollection)loadedObject;

            if (null == loadedObject)
                return false;

            return LoadJSON(JSON_ROOT);
        }

        /// <summary>
        /// Returns false at the first missing key in the order seqKey, token, gameUid. Keys after
        /// the failing one are not read and keep their previous values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("token", out token))
                return false;
            if (false == Json_root.TryGetValue("gameUid", out gameUid))
                return false;
            return true;
        }
    }
}
