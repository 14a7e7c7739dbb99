/*
 * Bundles a contest's ContestInfo, one player's ContestGameUserInfo and a uid into a single
 * message. Both nested objects come from field initializers and are never reassigned, so they are
 * never null. Init resets only uid, while Clear also clears both nested objects. SaveJSON writes
 * uid and then each nested object as its own collection under "gameInfo" and "gameUserInfo".
 * LoadJSON requires uid but loads each nested object only when its entry is present.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestResultNoti : IDarMsg {

        // Constructor
        public ContestResultNoti() { Init(); }

        public ContestInfo gameInfo = new ContestInfo();
        public ContestGameUserInfo gameUserInfo = new ContestGameUserInfo();
        public long uid;

        // Message related Function
        public static uint msgid_ = 728956702;
        public static string msgname_ = "Odin::SlotTournament::ContestResultNoti";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
            uid = 0;
        }

        public void Clear() {
            uid = 0;
            gameInfo.Clear();
            gameUserInfo.Clear();
        }

        public IDarMsg NewInstance() {
            return new ContestResultNoti();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Each nested object saves into a fresh collection, which is added only after its SaveJSON
        /// succeeds. Both nested SaveJSON methods always return true, so the output always has all
        /// three keys.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("uid", this.uid.ToString());
            {
                JsonCollection __gameInfoJsonCollection = new JsonCollection();
                if (gameInfo.SaveJSON (__gameInfoJsonCollection) == false)
                    return false;
                Json_root.Add("gameInfo", __gameInfoJsonCollection);
            }
            {
                JsonCollection __gameUserInfoJsonCollection = new JsonCollection();
                if (gameUserInfo.SaveJSON (__gameUserInfoJsonCollection) == false)
                    return false;
                Json_root.Add("gameUserInfo", __gameUserInfoJsonCollection);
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
        /// uid is required. When the "gameInfo" or "gameUserInfo" entry is null, that nested object
        /// keeps its prior values. Because ContestInfo.LoadJSON appends subgame ids, reloading into
        /// the same instance grows gameInfo.subgameId.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("uid", out this.uid) == false)
                return false;
            if (Json_root["gameInfo"] != null) {
                if (gameInfo.LoadJSON((JsonCollection)Json_root["gameInfo"]) == false)
                    return false;
            }
            if (Json_root["gameUserInfo"] != null) {
                if (gameUserInfo.LoadJSON((JsonCollection)Json_root["gameUserInfo"]) == false)
                    return false;
            }

            return true;
        }
    }
}
