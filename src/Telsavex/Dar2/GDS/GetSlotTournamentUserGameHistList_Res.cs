/*
 * Combines seqKey, errorcode, a nested UserKey, startIndex and getCnt with a nested
 * GetSlotTournamentUserGameHistListResult, and maps all of them to and from JSON. SaveJSON writes
 * userKey and result as sub-collections. LoadJSON reads the keys in the same order, requiring the
 * scalars and accepting a missing userKey or result. The result object carries its own startIndex,
 * getCnt and totCnt alongside its infoList, separate from the startIndex and getCnt fields here.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentUserGameHistList_Res
    /// </summary>
    public class GetSlotTournamentUserGameHistList_Res : IDarMsg
    {
        public static uint msgid_ = 3420974814U;
        public static string msgname_ = "GDS::GetSlotTournamentUserGameHistList_Res";

        public uint seqKey;
        public uint errorcode;
        public Dar2.Odin.UserManager.UserKey userKey = new Dar2.Odin.UserManager.UserKey();
        public int startIndex;
        public int getCnt;
        /// <summary>
        /// Created by its field initializer and reset only by Clear, which empties its counters and
        /// infoList.
        /// </summary>
        public GetSlotTournamentUserGameHistListResult result = new GetSlotTournamentUserGameHistListResult();

        public GetSlotTournamentUserGameHistList_Res()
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
        /// Resets the four scalar fields; userKey and result keep whatever they hold.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            startIndex = 0;
            getCnt = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            startIndex = 0;
            getCnt = 0;
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentUserGameHistList_Res();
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
            {
                var JSON_temp = new JsonCollection();
                // Either nested failure returns false partway through. A userKey failure leaves
                // only seqKey and errorcode in the root; a result failure leaves every key except
                // "result".
                if (false == userKey.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("userKey", JSON_temp);
            }
            Json_root.Add("startIndex", startIndex);   
            Json_root.Add("getCnt", getCnt);   
            {
                var JSON_temp = new JsonCollection();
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
            if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                return false;
            if (false == Json_root.TryGetValue("startIndex", out startIndex))
                return false;
            if (false == Json_root.TryGetValue("getCnt", out getCnt))
                return false;
            // When present, the nested LoadJSON appends the JSON entries to result.infoList.
            // Loading twice without Clear therefore keeps the entries from the first load as well.
            if (Json_root["result"] != null && false == result.LoadJSON((JsonCollection)Json_root["result"]))
                return false;
            return true;
        }
    }
}
