/*
 * Pairs a TournamentState with a GameInfoList in one message under the keys "stateInfo" and
 * "infoList". Both members come from field initializers, so Init has nothing to set and Clear
 * delegates to each member's Clear. SaveJSON nests each member as its own JsonCollection and stops
 * with false if either member's SaveJSON reports failure. LoadJSON loads a member only when its
 * entry is non-null, so an empty JSON object loads successfully and leaves both members unchanged.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class CurrentProgressGameInfoListResult : IDarMsg {

        // Constructor
        public CurrentProgressGameInfoListResult() { Init(); }

        public TournamentState stateInfo = new TournamentState();
        public GameInfoList infoList = new GameInfoList();

        // Message related Function
        public static uint msgid_ = 2086459062;
        public static string msgname_ = "Odin::SlotTournament::CurrentProgressGameInfoListResult";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
        }

        public void Clear() {
            stateInfo.Clear();
            infoList.Clear();
        }

        public IDarMsg NewInstance() {
            return new CurrentProgressGameInfoListResult();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// stateInfo is saved and added before infoList. If infoList then fails, Json_root keeps
        /// the stateInfo entry while the method returns false.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {
                JsonCollection __stateInfoJsonCollection = new JsonCollection();
                if (stateInfo.SaveJSON (__stateInfoJsonCollection) == false)
                    return false;
                Json_root.Add("stateInfo", __stateInfoJsonCollection);
            }
            {
                JsonCollection __infoListJsonCollection = new JsonCollection();
                if (infoList.SaveJSON (__infoListJsonCollection) == false)
                    return false;
                Json_root.Add("infoList", __infoListJsonCollection);
            }

            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Each entry is cast straight to JsonCollection, so a value of another type throws instead
        /// of returning false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root["stateInfo"] != null) {
                if (stateInfo.LoadJSON((JsonCollection)Json_root["stateInfo"]) == false)
                    return false;
            }
            if (Json_root["infoList"] != null) {
                if (infoList.LoadJSON((JsonCollection)Json_root["infoList"]) == false)
                    return false;
            }

            return true;
        }
    }
}
