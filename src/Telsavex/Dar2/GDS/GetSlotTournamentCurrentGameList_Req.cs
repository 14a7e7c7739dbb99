/*
 * Carries four request values (seqKey, token, slotMode and the useDisplayLimitFilter flag) and
 * serializes them into a flat JSON collection, one key per field. LoadJSON reads the same four
 * keys back in order and succeeds only if all of them are present.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentCurrentGameList_Req
    /// </summary>
    public class GetSlotTournamentCurrentGameList_Req : IDarMsg
    {
        public static uint msgid_ = 1811748499U;
        public static string msgname_ = "GDS::GetSlotTournamentCurrentGameList_Req";

        public uint seqKey;
        public string token;
        public string slotMode;
        public bool useDisplayLimitFilter;

        public GetSlotTournamentCurrentGameList_Req()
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
        /// Strings start as string.Empty and the flag as false. Clear repeats these exact values,
        /// so a cleared message serializes the same as a new one.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            slotMode = string.Empty;
            useDisplayLimitFilter = false;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            slotMode = string.Empty;
            useDisplayLimitFilter = false;
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentCurrentGameList_Req();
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
            Json_root.Add("slotMode", slotMode);   
            // The flag is added as a bool value, not as text, after the three earlier keys.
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

        /// <summary>
        /// Required keys are checked in the order seqKey, token, slotMode, useDisplayLimitFilter.
        /// For example, input with only seqKey and token returns false at slotMode; seqKey and
        /// token stay loaded, and useDisplayLimitFilter is never read and keeps its previous value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("token", out token))
                return false;
            if (false == Json_root.TryGetValue("slotMode", out slotMode))
                return false;
            if (false == Json_root.TryGetValue("useDisplayLimitFilter", out useDisplayLimitFilter))
                return false;
            return true;
        }
    }
}
