/*
 * Carries a list of SubPotInfo entries and maps it to a JSON array of nested collections under
 * "subPotInfoList". SaveJSON delegates to each entry in list order. LoadJSON creates a new
 * SubPotInfo for each array element, fills it and appends it.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
     public class SubPotList : IDarMsg {
        public static uint msgid_ = 4189171753;
        public static string msgname_ = "Odin::UserManager::SubPotList";
        /// <summary>
        /// Loading adds to this list; Clear is the member here that empties it.
        /// </summary>
        public List<SubPotInfo> subPotInfoList = new List<SubPotInfo>();
        public SubPotList() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public void Init() {
        }
        public void Clear() {
            subPotInfoList.Clear();
        }
        /// <summary>
        /// Returns an instance with an empty list, not a copy of this one.
        /// </summary>
        public IDarMsg NewInstance() {
            SubPotList tmp = new SubPotList();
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
        /// Elements keep their list order in the array. One failing entry makes the method return
        /// false before the key is added.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            JsonArray x;
            x = new JsonArray();
            for (int i = 0; i < subPotInfoList.Count; ++i) {
                {
                    JsonCollection y;
                    y = new JsonCollection();
                    if (!subPotInfoList[i].SaveJSON(y)) {
                        return false;
                    }
                    x.Add(y);
                }
            }
            Json_root.Add("subPotInfoList", x);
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
        /// Appends without clearing: loading a three-element array into a list that already holds
        /// one entry gives four. When getArray gives null, true is returned with the list
        /// unchanged. An element that fails to load returns false, and the entries before it stay
        /// appended.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            JsonArray x;
            x = Json_root.getArray("subPotInfoList");
            if (x != null) {
                for (int i = 0, j = x.Count; i < j; ++i) {
                    SubPotInfo v0 = new SubPotInfo();
                    if (!v0.LoadJSON((JsonCollection)x[i])) {
                        return false;
                    }
                    subPotInfoList.Add(v0);
                }
            }
            return true;
        }

    }
}
