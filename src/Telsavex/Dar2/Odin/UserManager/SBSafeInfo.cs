/*
 * Stores five int values (a type, a maximum stone count and three stone slots) and converts them
 * to and from JSON numbers under keys named after the fields. SBSecretBoxInfo embeds it under
 * "safeinfo". Init and Clear reset all five to zero, and LoadJSON needs every key.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SBSafeInfo : IDarMsg {
        public static uint msgid_ = 789306887;
        public static string msgname_ = "Odin::UserManager::SBSafeInfo";
        public int safeType;
        public int maxSafeStoneCnt;
        /// <summary>
        /// The three slots are separate fields rather than an array, so the JSON has three distinct
        /// keys. Nothing in this class checks them against maxSafeStoneCnt.
        /// </summary>
        public int safeStone1;
        public int safeStone2;
        public int safeStone3;
        public SBSafeInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            safeType = (int)0;
            maxSafeStoneCnt = (int)0;
            safeStone1 = (int)0;
            safeStone2 = (int)0;
            safeStone3 = (int)0;
        }
        public void Clear() {
            safeType = (int)0;
            maxSafeStoneCnt = (int)0;
            safeStone1 = (int)0;
            safeStone2 = (int)0;
            safeStone3 = (int)0;
        }
        /// <summary>
        /// Returns a new zeroed instance rather than a copy.
        /// </summary>
        public IDarMsg NewInstance() {
            SBSafeInfo tmp = new SBSafeInfo();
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
        /// Keys are written in the same order that LoadJSON reads them, each as a plain number.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            Json_root.Add("safeType", safeType);
            Json_root.Add("maxSafeStoneCnt", maxSafeStoneCnt);
            Json_root.Add("safeStone1", safeStone1);
            Json_root.Add("safeStone2", safeStone2);
            Json_root.Add("safeStone3", safeStone3);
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

        /// <summary>
        /// Returns false at the first missing key, in the order safeType, maxSafeStoneCnt, then the
        /// three slots. The failing field is also assigned through its out argument, and later
        /// fields keep their previous values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("safeType", out safeType)) {
                return false;
            }
            if (!Json_root.TryGetValue("maxSafeStoneCnt", out maxSafeStoneCnt)) {
                return false;
            }
            if (!Json_root.TryGetValue("safeStone1", out safeStone1)) {
                return false;
            }
            if (!Json_root.TryGetValue("safeStone2", out safeStone2)) {
                return false;
            }
            if (!Json_root.TryGetValue("safeStone3", out safeStone3)) {
                return false;
            }
            return true;
        }

    }
}
