/*
 * Carries seqKey, token, a nested UserKey and the paging values startIndex and getCnt, and
 * converts them to and from JSON. SaveJSON writes userKey as a sub-collection between token and
 * the paging values. LoadJSON reads the keys in that same order.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentUserGameHistList_Req
    /// </summary>
    public class GetSlotTournamentUserGameHistList_Req : IDarMsg
    {
        public static uint msgid_ = 1612662087U;
        public static string msgname_ = "GDS::GetSlotTournamentUserGameHistList_Req";

        public uint seqKey;
        public string token;
        /// <summary>
        /// Created by its field initializer, so Init does not reset it; Clear does, through
        /// UserKey.Clear.
        /// </summary>
        public Dar2.Odin.UserManager.UserKey userKey = new Dar2.Odin.UserManager.UserKey();
        public int startIndex;
        public int getCnt;

        public GetSlotTournamentUserGameHistList_Req()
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
            token = string.Empty;
            startIndex = 0;
            getCnt = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            startIndex = 0;
            getCnt = 0;
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentUserGameHistList_Req();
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
            {
                var JSON_temp = new JsonCollection();
                // If userKey fails to serialize, the method returns false with only seqKey and
                // token added, and ToString returns "{}".
                if (false == userKey.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("userKey", JSON_temp);
            }
            Json_root.Add("startIndex", startIndex);   
            Json_root.Add("getCnt", getCnt);   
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
            if (false == Json_root.TryGetValue("token", out token))
                return false;
            // userKey is optional on load. When the indexer yields null, it keeps its current
            // value and loading continues with startIndex and getCnt, which are required.
            if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                return false;
            if (false == Json_root.TryGetValue("startIndex", out startIndex))
                return false;
            // A missing getCnt returns false even though every earlier key, including userKey, has
            // already been loaded into this instance.
            if (false == Json_root.TryGetValue("getCnt", out getCnt))
                return false;
            return true;
        }
    }
}
