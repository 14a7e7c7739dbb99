/*
 * Combines seqKey, errorcode and gameUid with a nested GameInfo named info and maps them to and
 * from JSON. SaveJSON writes the scalars and then the nested info under "info". LoadJSON requires
 * the three scalar keys but accepts a missing info.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotTournamentGameInfo_Res
    /// </summary>
    public class GetSlotTournamentGameInfo_Res : IDarMsg
    {
        public static uint msgid_ = 3927898149U;
        public static string msgname_ = "GDS::GetSlotTournamentGameInfo_Res";

        public uint seqKey;
        public uint errorcode;
        public long gameUid;
        /// <summary>
        /// Created by its field initializer, so it is not null on a new instance. Clear resets it
        /// through GameInfo.Clear, while Init leaves it unchanged.
        /// </summary>
        public Dar2.Odin.SlotTournament.GameInfo info = new Dar2.Odin.SlotTournament.GameInfo();

        public GetSlotTournamentGameInfo_Res()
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
            info.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotTournamentGameInfo_Res();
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
                // Returns false before "info" is added if the nested object fails to serialize;
                // the scalar keys are already in the root by then.
                if (false == info.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("info", JSON_temp);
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
            // Runs only after seqKey, errorcode and gameUid have loaded. When the indexer yields
            // null, info is left as it was and the method returns true.
            if (Json_root["info"] != null && false == info.LoadJSON((JsonCollection)Json_root["info"]))
                return false;
            return true;
        }
    }
}
