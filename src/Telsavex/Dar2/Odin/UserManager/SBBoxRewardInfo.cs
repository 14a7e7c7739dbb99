/*
 * Combines an embedded SBBoxInfo with stage, play-count, completion and reward-count fields, and
 * converts the whole to JSON with the box nested under "boxInfo". Saving first asks the embedded
 * box to fill its own collection. Loading treats the box as optional but requires the five scalar
 * keys, reading them in declaration order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SBBoxRewardInfo : IDarMsg {
        public static uint msgid_ = 3448538810;
        public static string msgname_ = "Odin::UserManager::SBBoxRewardInfo";
        /// <summary>
        /// Created with the instance and kept for its lifetime. Init neither replaces nor resets
        /// it, while Clear resets it in place.
        /// </summary>
        public SBBoxInfo boxInfo = new SBBoxInfo();
        public int stage;
        public int maxPlayCnt;
        public int curPlayCnt;
        public bool isComplete;
        public int rewardBoxCnt;
        public SBBoxRewardInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Leaves boxInfo alone, because that object's own constructor has already initialised it.
        /// </summary>
        public void Init() {
            stage = (int)0;
            maxPlayCnt = (int)0;
            curPlayCnt = (int)0;
            isComplete = (bool)false;
            rewardBoxCnt = (int)0;
        }
        public void Clear() {
            boxInfo.Clear();
            stage = (int)0;
            maxPlayCnt = (int)0;
            curPlayCnt = (int)0;
            isComplete = (bool)false;
            rewardBoxCnt = (int)0;
        }
        public IDarMsg NewInstance() {
            SBBoxRewardInfo tmp = new SBBoxRewardInfo();
            return tmp;
        }
        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// If the box fails to save, nothing is added to the root and false is returned. Otherwise
        /// "boxInfo" is added ahead of the scalar keys.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            JsonCollection a = new JsonCollection();
            if (!boxInfo.SaveJSON(a)) {
                return false;
            }
            Json_root.Add("boxInfo", a);
            Json_root.Add("stage", stage);
            Json_root.Add("maxPlayCnt", maxPlayCnt);
            Json_root.Add("curPlayCnt", curPlayCnt);
            Json_root.Add("isComplete", isComplete);
            Json_root.Add("rewardBoxCnt", rewardBoxCnt);
            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject tmp = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)tmp;
            if (tmp == null) {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root) {
            // When the indexer gives null for "boxInfo", the embedded box keeps its current values
            // and loading continues with the scalars. A box that is present but fails to load
            // stops everything with false.
            if (Json_root["boxInfo"] != null) {
                if (!boxInfo.LoadJSON((JsonCollection)Json_root["boxInfo"])) {
                    return false;
                }
            }
            // From here every key is required. A missing key returns false, with the earlier
            // fields (including the box) already changed and the failing field assigned through
            // its out argument.
            if (!Json_root.TryGetValue("stage", out stage)) {
                return false;
            }
            if (!Json_root.TryGetValue("maxPlayCnt", out maxPlayCnt)) {
                return false;
            }
            if (!Json_root.TryGetValue("curPlayCnt", out curPlayCnt)) {
                return false;
            }
            if (!Json_root.TryGetValue("isComplete", out isComplete)) {
                return false;
            }
            if (!Json_root.TryGetValue("rewardBoxCnt", out rewardBoxCnt)) {
                return false;
            }
            return true;
        }

    }
}
