/*
 * Bundles a nested GameInfo with a list of SlotTournamentGameUserHist entries and converts both to
 * and from JSON. SaveJSON stores gameInfo as a sub-collection and the list as a JSON array of
 * sub-collections, one per entry in list order. LoadJSON rebuilds each entry as a new object.
 * Unlike the request and response types, it has no seqKey or errorcode; it serves as the nested
 * result of GetSlotTournamentGameHist_Res.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentGameHistResult
    /// </summary>
    public class GetSlotTournamentGameHistResult : IDarMsg
    {
        public static uint msgid_ = 4085724304U;
        public static string msgname_ = "GDS::GetSlotTournamentGameHistResult";

        public Dar2.Odin.SlotTournament.GameInfo gameInfo = new Dar2.Odin.SlotTournament.GameInfo();
        public List<SlotTournamentGameUserHist> gameUserHistList = new List<SlotTournamentGameUserHist>();

        public GetSlotTournamentGameHistResult()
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
        /// Empty because both members are created by their field initializers before the
        /// constructor runs; Clear is the method that empties them.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            gameInfo.Clear();
            gameUserHistList.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentGameHistResult();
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
            {
                var JSON_temp = new JsonCollection();
                if (false == gameInfo.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("gameInfo", JSON_temp);
            }
            {
                var JSON_ARRAY = new JsonArray();
                // Serializes entries in index order and returns false at the first entry that
                // fails, before the array is attached to the root. An empty list still adds an
                // empty array under "gameUserHistList".
                for (int index = 0; index < gameUserHistList.Count; ++index) {
                    var JSON_COLLECTION = new JsonCollection();
                    if (false == gameUserHistList[index].SaveJSON(JSON_COLLECTION))
                        return false;
                    JSON_ARRAY.Add(JSON_COLLECTION);
                }
                Json_root.Add("gameUserHistList", JSON_ARRAY);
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
            if (Json_root["gameInfo"] != null && false == gameInfo.LoadJSON((JsonCollection)Json_root["gameInfo"]))
                return false;
            {
                // A missing array is accepted and leaves the list as it is.
                var JSON_ARRAY = Json_root.getArray("gameUserHistList");
                if (null != JSON_ARRAY) {
                    var number_indexer = JSON_ARRAY.Count;
                    for (int index = 0; index < number_indexer; ++index) {
                        SlotTournamentGameUserHist data_ = new SlotTournamentGameUserHist();
                        if (false == data_.LoadJSON((JsonCollection)JSON_ARRAY[index]))
                            return false;
                        // Entries are appended to whatever gameUserHistList already holds, so
                        // loading a two-element array into an instance with three entries leaves
                        // five. An entry that fails to load returns false, with the earlier
                        // entries already added.
                        gameUserHistList.Add(data_);
                    }
                }
            }
            return true;
        }
    }
}
