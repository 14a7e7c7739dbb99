/*
 * Wraps a list of SBKeyInfo entries for transport as JSON, storing them as an array of nested
 * collections under "infoList". SBSecretBoxInfo embeds one of these and drives its SaveJSON,
 * LoadJSON and Clear.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
     public class SBKeyInfoList : IDarMsg {
        public static uint msgid_ = 4161014077;
        public static string msgname_ = "Odin::UserManager::SBKeyInfoList";
        /// <summary>
        /// Loading appends to this list; Clear is the member here that empties it.
        /// </summary>
        public List<SBKeyInfo> infoList = new List<SBKeyInfo>();
        public SBKeyInfoList() {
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
            infoList.Clear();
        }
        public IDarMsg NewInstance() {
            SBKeyInfoList tmp = new SBKeyInfoList();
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
        /// An empty list produces an empty array. If any element fails to save, false is returned
        /// and no "infoList" key is added.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            JsonArray x;
            x = new JsonArray();
            for (int i = 0; i < infoList.Count; ++i) {
                {
                    JsonCollection y;
                    y = new JsonCollection();
                    if (!infoList[i].SaveJSON(y)) {
                        return false;
                    }
                    x.Add(y);
                }
            }
            Json_root.Add("infoList", x);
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
        /// Without a prior Clear, entries accumulate: loading a two-element array twice leaves four
        /// entries. A null array is accepted with true. A failing element returns false, and the
        /// entries appended before it remain. Each element is cast to JsonCollection, so an element
        /// of another JSON kind raises an exception.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            JsonArray x;
            x = Json_root.getArray("infoList");
            if (x != null) {
                for (int i = 0, j = x.Count; i < j; ++i) {
                    SBKeyInfo v0 = new SBKeyInfo();
                    if (!v0.LoadJSON((JsonCollection)x[i])) {
                        return false;
                    }
                    infoList.Add(v0);
                }
            }
            return true;
        }

    }
}
