/*
 * Carries a list of ContestInfo entries as one message under the key "infoList". SaveJSON turns
 * each entry into its own JsonCollection through ContestInfo.SaveJSON and gathers them in a
 * JsonArray. LoadJSON builds a new ContestInfo per array element and appends it once that element
 * loads. Init does nothing because the initializer already creates the list; Clear empties it.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class ContestListResult : IDarMsg {

        // Constructor
        public ContestListResult() { Init(); }

        public List<ContestInfo> infoList = new List<ContestInfo>();

        // Message related Function
        public static uint msgid_ = 1890909977;
        public static string msgname_ = "Odin::SlotTournament::ContestListResult";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
        }

        public void Clear() {
            infoList.Clear();
        }

        public IDarMsg NewInstance() {
            return new ContestListResult();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// ContestInfo.SaveJSON always returns true, so the early return never fires here. An empty
        /// list still writes an empty array.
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
        /// A missing "infoList" array returns true and leaves the list untouched. The first element
        /// that fails ContestInfo.LoadJSON stops the load with false, and entries appended before
        /// it remain. An element that is not a JsonCollection makes the cast throw
        /// InvalidCastException instead of returning false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {
                JsonArray __infoListJsonArray = Json_root.getArray("infoList");
                if (__infoListJsonArray != null) {
                    for (int i = 0; i < __infoListJsonArray.Count; ++i) {
                        ContestInfo __infoListObject = new ContestInfo();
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
