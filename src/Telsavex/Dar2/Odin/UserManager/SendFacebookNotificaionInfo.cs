/*
 * Holds a long user id and three strings for a notification request, and converts them to and from
 * a flat JSON collection whose keys match the field names. Init and Clear set the id to zero and
 * the strings to empty. LoadJSON requires all four keys.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SendFacebookNotificaionInfo : IDarMsg {
        public static uint msgid_ = 343449033;
        public static string msgname_ = "Odin::UserManager::SendFacebookNotificaionInfo";
        public long uid;
        public string templateMsg;
        public string href;
        public string m_ref;
        public SendFacebookNotificaionInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            uid = (long)0;
            // Strings start empty rather than null, so a new instance serialises with empty
            // values.
            templateMsg = string.Empty;
            href = string.Empty;
            m_ref = string.Empty;
        }
        public void Clear() {
            uid = (long)0;
            templateMsg = string.Empty;
            href = string.Empty;
            m_ref = string.Empty;
        }
        public IDarMsg NewInstance() {
            SendFacebookNotificaionInfo tmp = new SendFacebookNotificaionInfo();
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
            // uid goes out as text (1001 becomes "1001"); the three strings are added as they are.
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("templateMsg", templateMsg);
            Json_root.Add("href", href);
            Json_root.Add("m_ref", m_ref);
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
        /// Reads uid, templateMsg, href and m_ref in that order, returning false at the first key
        /// TryGetValue cannot supply. Because of the out argument, that field is overwritten too,
        /// and later fields keep their prior values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("uid", out uid)) {
                return false;
            }
            if (!Json_root.TryGetValue("templateMsg", out templateMsg)) {
                return false;
            }
            if (!Json_root.TryGetValue("href", out href)) {
                return false;
            }
            if (!Json_root.TryGetValue("m_ref", out m_ref)) {
                return false;
            }
            return true;
        }

    }
}
