/*
 * Combines seqKey, errorcode and gameUid with a nested GetSlotTournamentGameHistResult and maps
 * them to and from JSON. The nested result is written under "result" through its own SaveJSON and
 * read back through its LoadJSON. Its gameInfo and gameUserHistList therefore travel inside this
 * message's JSON.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentGameHist_Res
    /// </summary>
    public class GetSlotTournamentGameHist_Res : IDarMsg
    {
        public static uint msgid_ = 1575473195U;
        public static string msgname_ = "GDS::GetSlotTournamentGameHist_Res";

        public uint seqKey;
        public uint errorcode;
        public long gameUid;
        /// <summary>
        /// Owned by this message and created once by the field initializer. Clear empties it,
        /// including its user history list, but Init does not.
        /// </summary>
        public GetSlotTournamentGameHistResult result = new GetSlotTournamentGameHistResult();

        public GetSlotTournamentGameHist_Res()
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

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            gameUid = 0L;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            gameUid = 0L;
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentGameHist_Res();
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
            Json_root.Add("errorcode", errorcode);   
            Json_root.Add("gameUid", gameUid.ToString());   
            {
                var JSON_temp = new JsonCollection();
                // A nested failure returns false with the three scalar keys already added and no
                // "result" key; ToString then returns "{}".
                if (false == result.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("result", JSON_temp);
            }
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

        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (false == Json_root.TryGetValue("gameUid", out gameUid))
                return false;
            // When the indexer yields null, result keeps its current content. Otherwise the nested
            // LoadJSON appends its user history entries to the list result already holds.
            if (Json_root["result"] != null && false == result.LoadJSON((JsonCollection)Json_root["result"]))
                return false;
            return true;
        }
    }
}
