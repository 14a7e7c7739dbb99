/*
 * Describes one key entry with a long id, an int type, an int expiry value and a sender id string,
 * and converts it to and from a flat JSON collection. SBKeyInfoList holds these entries and calls
 * SaveJSON and LoadJSON on each element.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SBKeyInfo : IDarMsg {
        public static uint msgid_ = 1488600962;
        public static string msgname_ = "Odin::UserManager::SBKeyInfo";
        public long keyId;
        public int keyType;
        public int expireTime;
        public string senderFBId;
        public SBKeyInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            keyId = (long)0;
            keyType = (int)0;
            expireTime = (int)0;
            // Starts as an empty string rather than null, so SaveJSON on a fresh instance writes
            // an empty value.
            senderFBId = string.Empty;
        }
        public void Clear() {
            keyId = (long)0;
            keyType = (int)0;
            expireTime = (int)0;
            senderFBId = string.Empty;
        }
        public IDarMsg NewInstance() {
            SBKeyInfo tmp = new SBKeyInfo();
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
            // keyId is written as text (42 becomes "42"), while keyType and expireTime go in as
            // numbers.
            Json_root.Add("keyId", keyId.ToString());
            Json_root.Add("keyType", keyType);
            Json_root.Add("expireTime", expireTime);
            Json_root.Add("senderFBId", senderFBId);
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
        /// All four keys are required and read in this order. A failure at any of them returns
        /// false, and since each target is an out argument, the failing field is assigned as well
        /// while later ones keep their values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("keyId", out keyId)) {
                return false;
            }
            if (!Json_root.TryGetValue("keyType", out keyType)) {
                return false;
            }
            if (!Json_root.TryGetValue("expireTime", out expireTime)) {
                return false;
            }
            if (!Json_root.TryGetValue("senderFBId", out senderFBId)) {
                return false;
            }
            return true;
        }

    }
}
