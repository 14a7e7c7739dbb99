/*
 * Holds a page of SlotTournamentUserGameHist entries together with three int counters (startIndex,
 * getCnt, totCnt) and converts them to and from JSON. The counters are written as plain values and
 * the entries as a JSON array of sub-collections. LoadJSON reads the counters as required keys,
 * then rebuilds each array element as a new object appended to infoList. It serves as the nested
 * result of GetSlotTournamentUserGameHistList_Res.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentUserGameHistListResult
    /// </summary>
    public class GetSlotTournamentUserGameHistListResult : IDarMsg
    {
        public static uint msgid_ = 3745000032U;
        public static string msgname_ = "GDS::GetSlotTournamentUserGameHistListResult";

        public int startIndex;
        public int getCnt;
        public int totCnt;
        /// <summary>
        /// Never reassigned: Clear empties it and LoadJSON adds to it, so the same list object
        /// lasts as long as the instance.
        /// </summary>
        public List<SlotTournamentUserGameHist> infoList = new List<SlotTournamentUserGameHist>();

        public GetSlotTournamentUserGameHistListResult()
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
        /// Resets only the counters. infoList is created empty by its field initializer and is
        /// emptied by Clear, not by Init.
        /// </summary>
        public void Init()
        {
            startIndex = 0;
            getCnt = 0;
            totCnt = 0;
        }

        public void Clear()
        {
            startIndex = 0;
            getCnt = 0;
            totCnt = 0;
            infoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentUserGameHistListResult();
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
            Json_root.Add("startIndex", startIndex);   
            Json_root.Add("getCnt", getCnt);   
            Json_root.Add("totCnt", totCnt);   
            {
                var JSON_ARRAY = new JsonArray();
                // Each entry serializes into its own collection in list order. The first failure
                // returns false before "infoList" is added, and an empty list adds an empty array.
                for (int index = 0; index < infoList.Count; ++index) {
                    var JSON_COLLECTION = new JsonCollection();
                    if (false == infoList[index].SaveJSON(JSON_COLLECTION))
                        return false;
                    JSON_ARRAY.Add(JSON_COLLECTION);
                }
                Json_root.Add("infoList", JSON_ARRAY);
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
            if (false == Json_root.TryGetValue("startIndex", out startIndex))
                return false;
            if (false == Json_root.TryGetValue("getCnt", out getCnt))
                return false;
            if (false == Json_root.TryGetValue("totCnt", out totCnt))
                return false;
            {
                // A missing array leaves infoList untouched and still returns true. Each element
                // is cast to JsonCollection and loaded into a new entry, so three elements loaded
                // into an empty list give three entries in array order.
                var JSON_ARRAY = Json_root.getArray("infoList");
                if (null != JSON_ARRAY) {
                    var number_indexer = JSON_ARRAY.Count;
                    for (int index = 0; index < number_indexer; ++index) {
                        SlotTournamentUserGameHist data_ = new SlotTournamentUserGameHist();
                        if (false == data_.LoadJSON((JsonCollection)JSON_ARRAY[index]))
                            return false;
                        infoList.Add(data_);
                    }
                }
            }
            return true;
        }
    }
}
