/*
 * Groups three embedded messages (an SBKeyInfoList, an SBBoxInfo and an SBSafeInfo) and serialises
 * each as a nested collection under "keyInfoList", "boxInfo" and "safeinfo". It has no scalar
 * fields of its own: SaveJSON, LoadJSON and Clear pass straight through to the parts in that fixed
 * order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SBSecretBoxInfo : IDarMsg {
        public static uint msgid_ = 2013360620;
        public static string msgname_ = "Odin::UserManager::SBSecretBoxInfo";
        /// <summary>
        /// The three parts are created with the instance and are not replaced anywhere in this
        /// class; Clear resets them in place.
        /// </summary>
        public SBKeyInfoList keyInfoList = new SBKeyInfoList();
        public SBBoxInfo boxInfo = new SBBoxInfo();
        public SBSafeInfo safeinfo = new SBSafeInfo();
        public SBSecretBoxInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Empty because the field initialisers have already built the parts.
        /// </summary>
        public void Init() {
        }
        public void Clear() {
            keyInfoList.Clear();
            boxInfo.Clear();
            safeinfo.Clear();
        }
        public IDarMsg NewInstance() {
            SBSecretBoxInfo tmp = new SBSecretBoxInfo();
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
        /// Stops at the first part that fails to save. Parts written before it stay in the root, so
        /// a false result can leave a partly filled collection; for example, a failing boxInfo
        /// leaves "keyInfoList" already added.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            JsonCollection a = new JsonCollection();
            if (!keyInfoList.SaveJSON(a)) {
                return false;
            }
            Json_root.Add("keyInfoList", a);
            JsonCollection b = new JsonCollection();
            if (!boxInfo.SaveJSON(b)) {
                return false;
            }
            Json_root.Add("boxInfo", b);
            JsonCollection c = new JsonCollection();
            if (!safeinfo.SaveJSON(c)) {
                return false;
            }
            Json_root.Add("safeinfo", c);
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
        /// Every part is optional, and a part for which the indexer gives null keeps its current
        /// state. keyInfoList.LoadJSON appends, so clear this message before reloading it. A part
        /// that is present but fails to load stops with false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root["keyInfoList"] != null) {
                if (!keyInfoList.LoadJSON((JsonCollection)Json_root["keyInfoList"])) {
                    return false;
                }
            }
            if (Json_root["boxInfo"] != null) {
                if (!boxInfo.LoadJSON((JsonCollection)Json_root["boxInfo"])) {
                    return false;
                }
            }
            if (Json_root["safeinfo"] != null) {
                if (!safeinfo.LoadJSON((JsonCollection)Json_root["safeinfo"])) {
                    return false;
                }
            }
            return true;
        }

    }
}
