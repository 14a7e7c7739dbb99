/*
 * Describes one sub-pot as a long key, an initial amount and a current amount, and converts them
 * to and from a flat JSON collection. All three are longs, so each is written as text. SubPotList
 * stores a list of these as nested collections.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class SubPotInfo : IDarMsg {
        public static uint msgid_ = 3590514655;
        public static string msgname_ = "Odin::UserManager::SubPotInfo";
        public long subPotKey;
        /// <summary>
        /// Stored separately from subPotMoney; this class neither derives one from the other nor
        /// compares them.
        /// </summary>
        public long initialSubPotMoney;
        public long subPotMoney;
        public SubPotInfo() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
            subPotKey = (long)0;
            initialSubPotMoney = (long)0;
            subPotMoney = (long)0;
        }
        public void Clear() {
            subPotKey = (long)0;
            initialSubPotMoney = (long)0;
            subPotMoney = (long)0;
        }
        public IDarMsg NewInstance() {
            SubPotInfo tmp = new SubPotInfo();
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
            // For example, subPotKey 7 and subPotMoney 1200 are stored as "7" and "1200".
            Json_root.Add("subPotKey", subPotKey.ToString());
            Json_root.Add("initialSubPotMoney", initialSubPotMoney.ToString());
            Json_root.Add("subPotMoney", subPotMoney.ToString());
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
        /// All three keys are required and read in field order. A missing key returns false after
        /// the failing out argument has been assigned.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("subPotKey", out subPotKey)) {
                return false;
            }
            if (!Json_root.TryGetValue("initialSubPotMoney", out initialSubPotMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("subPotMoney", out subPotMoney)) {
                return false;
            }
            return true;
        }

    }
}
