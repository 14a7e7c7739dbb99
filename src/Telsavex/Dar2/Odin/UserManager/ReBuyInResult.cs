/*
 * Holds six long pot amounts and round-trips them through a flat JSON collection, with one key per
 * field under the same name. Init and Clear both reset every field to zero. ToString renders the
 * collection that SaveJSON fills. LoadJSON requires all six keys and reads them in declaration
 * order, stopping at the first one that is missing.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
    public class ReBuyInResult : IDarMsg {
        public static uint msgid_ = 4270489780;
        public static string msgname_ = "Odin::UserManager::ReBuyInResult";
        public long subPotKey;
        public long beforeSubPotMoney;
        public long beforeMainPotMoney;
        public long subPotMoney;
        public long mainPotMoney;
        public long totPotMoney;
        public ReBuyInResult() {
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
            beforeSubPotMoney = (long)0;
            beforeMainPotMoney = (long)0;
            subPotMoney = (long)0;
            mainPotMoney = (long)0;
            totPotMoney = (long)0;
        }
        public void Clear() {
            subPotKey = (long)0;
            beforeSubPotMoney = (long)0;
            beforeMainPotMoney = (long)0;
            subPotMoney = (long)0;
            mainPotMoney = (long)0;
            totPotMoney = (long)0;
        }
        /// <summary>
        /// Gives a fresh instance with every amount at zero; nothing is copied from this one.
        /// </summary>
        public IDarMsg NewInstance() {
            ReBuyInResult tmp = new ReBuyInResult();
            return tmp;
        }
        /// <summary>
        /// Builds a new collection through SaveJSON and returns its text, or "{}" if SaveJSON
        /// reports failure.
        /// </summary>
        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// Each long is written as its ToString text rather than as a JSON number. For example,
        /// subPotMoney 2500 is stored as "2500" and totPotMoney 0 as "0". The loader reads the same
        /// six keys back through TryGetValue.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            Json_root.Add("subPotKey", subPotKey.ToString());
            Json_root.Add("beforeSubPotMoney", beforeSubPotMoney.ToString());
            Json_root.Add("beforeMainPotMoney", beforeMainPotMoney.ToString());
            Json_root.Add("subPotMoney", subPotMoney.ToString());
            Json_root.Add("mainPotMoney", mainPotMoney.ToString());
            Json_root.Add("totPotMoney", totPotMoney.ToString());
            return true;
        }

        /// <summary>
        /// Returns false when parsing yields null; otherwise the collection overload decides the
        /// result.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) {
            JsonObject tmp = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)tmp;
            if (tmp == null) {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Returns false at the first key that TryGetValue cannot supply. Each field is passed as
        /// an out argument, which the call must assign even when it fails, so the failing field is
        /// overwritten too. Fields after it keep their earlier values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (!Json_root.TryGetValue("subPotKey", out subPotKey)) {
                return false;
            }
            if (!Json_root.TryGetValue("beforeSubPotMoney", out beforeSubPotMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("beforeMainPotMoney", out beforeMainPotMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("subPotMoney", out subPotMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("mainPotMoney", out mainPotMoney)) {
                return false;
            }
            if (!Json_root.TryGetValue("totPotMoney", out totPotMoney)) {
                return false;
            }
            return true;
        }

    }
}
