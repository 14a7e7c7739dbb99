/*
 * Combines seqKey, errorcode, slotMode and useDisplayLimitFilter with a nested
 * CurrentProgressGameInfoListResult and converts them to and from JSON. SaveJSON writes the
 * scalars directly and places the nested result's serialization under "result", between slotMode
 * and the flag. LoadJSON follows the same order. The nested result is the only part whose absence
 * is accepted on load.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentCurrentGameList_Res
    /// </summary>
    public class GetSlotTournamentCurrentGameList_Res : IDarMsg
    {
        public static uint msgid_ = 451372109U;
        public static string msgname_ = "GDS::GetSlotTournamentCurrentGameList_Res";

        public uint seqKey;
        public uint errorcode;
        public string slotMode;
        /// <summary>
        /// Built by its field initializer. Init does not touch it, but Clear calls its Clear, so
        /// resetting an instance with Clear empties it and resetting with Init does not.
        /// </summary>
        public Dar2.Odin.SlotTournament.CurrentProgressGameInfoListResult result = new Dar2.Odin.SlotTournament.CurrentProgressGameInfoListResult();
        public bool useDisplayLimitFilter;

        public GetSlotTournamentCurrentGameList_Res()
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
            slotMode = string.Empty;
            useDisplayLimitFilter = false;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            slotMode = string.Empty;
            result.Clear();
            useDisplayLimitFilter = false;
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentCurrentGameList_Res();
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
            Json_root.Add("slotMode", slotMode);   
            {
                var JSON_temp = new JsonCollection();
                // If the nested result fails to serialize, false is returned before "result" and
                // "useDisplayLimitFilter" are added, leaving the root incomplete.
                if (false == result.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("result", JSON_temp);
            }
            Json_root.Add("useDisplayLimitFilter", useDisplayLimitFilter);   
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
            if (false == Json_root.TryGetValue("slotMode", out slotMode))
                return false;
            // Skipped when the indexer yields null, and result stays as it was. A present value
            // that fails to load stops the method before useDisplayLimitFilter is read.
            if (Json_root["result"] != null && false == result.LoadJSON((JsonCollection)Json_root["result"]))
                return false;
            if (false == Json_root.TryGetValue("useDisplayLimitFilter", out useDisplayLimitFilter))
                return false;
            return true;
        }
    }
}
