/*
 * Carries a game id and a user id as a two-field message. Both are longs that SaveJSON writes as
 * decimal strings, for example uid 42 as "42". LoadJSON requires both keys and returns false at
 * the first one it cannot read. The constructor calls Init, and Init and Clear both zero the two
 * fields.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class EndGameUserDelivery : IDarMsg {

        // Constructor
        public EndGameUserDelivery() { Init(); }

        public long gameUid;
        public long uid;

        // Message related Function
        public static uint msgid_ = 2554090642;
        public static string msgname_ = "Odin::SlotTournament::EndGameUserDelivery";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
            gameUid = 0;
            uid = 0;
        }

        public void Clear() {
            gameUid = 0;
            uid = 0;
        }

        /// <summary>
        /// Returns a new zeroed instance; the ids are not copied.
        /// </summary>
        public IDarMsg NewInstance() {
            return new EndGameUserDelivery();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("gameUid", this.gameUid.ToString());
			Json_root.Add("uid", this.uid.ToString());

            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("gameUid", out this.gameUid) == false)
                return false;
            if (Json_root.TryGetValue("uid", out this.uid) == false)
                return false;

            return true;
        }
    }
}
