/*
 * Two int counters, maxCnt and curCnt, stored as JSON numbers under keys of the same names, and
 * both must be present for LoadJSON to succeed. SBBoxRewardInfo and SBSecretBoxInfo embed it and
 * nest its collection under a "boxInfo" key.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SBBoxInfo : IDarMsg {
        public static uint msgid_ = 808616837;
        public static string msgname_ = "Odin::UserManager::SBBoxInfo";
        public int maxCnt;
        public int curCnt;
        public SBBoxInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            maxCnt = (int)0;
            curCnt = (int)0;
        }
        public void Clear() {
            maxCnt = (int)0;
            curCnt = (int)0;
        }
        public IDarMsg NewInstance() {
            SBBoxInfo tmp = new SBBoxInfo();
            return tmp;
        }
        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root) {
            // These ints go in as numeric values, unlike the long fields of the neighbouring
            // messages, which are written as text.
            Json_root.Add("maxCnt", maxCnt);
            Json_root.Add("curCnt", curCnt);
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
            // maxCnt is read before curCnt. If curCnt is missing, false is returned with maxCnt
            // already replaced by the loaded value.
            if (!Json_root.TryGetValue("maxCnt", out maxCnt)) {
                return false;
            }
            if (!Json_root.TryGetValue("curCnt", out curCnt)) {
                return false;
            }
            return true;
        }

    }
}
