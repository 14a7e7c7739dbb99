/*
 * Wraps a list of ContestGameUserInfo records as one message with the single key "infoList".
 * Saving maps each record through ContestGameUserInfo.SaveJSON into its own collection inside a
 * JsonArray. Loading reverses that, building a new record per element and appending it. Init is
 * empty since the list exists from its initializer, and Clear empties it.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestUserInfoList : IDarMsg {

        // Constructor
        public ContestUserInfoList() { Init(); }

        public List<ContestGameUserInfo> infoList = new List<ContestGameUserInfo>();

        // Message related Function
        public static uint msgid_ = 829708428;
        public static string msgname_ = "Odin::SlotTournament::ContestUserInfoList";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
        }

        public void Clear() {
            infoList.Clear();
        }

        public IDarMsg NewInstance() {
            return new ContestUserInfoList();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// ContestGameUserInfo.SaveJSON always returns true, so every record is written and an
        /// empty list gives an empty array.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			JsonArray __infoListJsonArray = new JsonArray();
			for (int i = 0; i < this.infoList.Count; ++i) {
            	JsonCollection __infoListList = new JsonCollection();
            	if (this.infoList[i].SaveJSON(__infoListList) == false) {
            	    return false;
            	}
            	__infoListJsonArray.Add(__infoListList);
			}
			Json_root.Add("infoList", __infoListJsonArray);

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
        /// A missing array leaves the list unchanged and returns true. Every ContestGameUserInfo
        /// key is required, so one element lacking, say, "fbid" stops the load with false, and
        /// records appended before it remain. An element that is not a JsonCollection makes the
        /// cast throw.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {
                JsonArray __infoListJsonArray = Json_root.getArray("infoList");
                if (__infoListJsonArray != null) {
                    for (int i = 0; i < __infoListJsonArray.Count; ++i) {
                        ContestGameUserInfo __infoListObject = new ContestGameUserInfo();
                        if (__infoListObject.LoadJSON((JsonCollection)__infoListJsonArray[i]) == false) {
                            return false;
                        }

                        infoList.Add (__infoListObject);
                    }
                }
            }

            return true;
        }
    }
}
