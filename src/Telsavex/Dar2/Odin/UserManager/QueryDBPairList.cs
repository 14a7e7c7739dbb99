/*
 * Carries a list of QueryDBPair entries as a message and converts it to and from a JSON collection
 * that holds one array under "datas". Saving turns each entry into its own nested collection
 * through that entry's SaveJSON. Loading builds a new QueryDBPair for each array element and
 * appends it. The string overload of LoadJSON parses text and passes the root to the collection
 * overload.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
     public class QueryDBPairList : IDarMsg {
        public static uint msgid_ = 4002716244;
        public static string msgname_ = "Odin::UserManager::QueryDBPairList";
        /// <summary>
        /// Belongs to this message. Clear empties it, and loading adds to whatever it already
        /// holds.
        /// </summary>
        public List<QueryDBPair> datas = new List<QueryDBPair>();
        public QueryDBPairList() {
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
            datas.Clear();
        }
        /// <summary>
        /// Returns a new default instance, not a copy of this one's entries.
        /// </summary>
        public IDarMsg NewInstance() {
            QueryDBPairList tmp = new QueryDBPairList();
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
        /// Returns false at the first entry whose SaveJSON fails, before "datas" is added, so the
        /// root never gets a partial array. An empty list still writes an empty array.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            JsonArray x;
            x = new JsonArray();
            for (int i = 0; i < datas.Count; ++i) {
                {
                    JsonCollection y;
                    y = new JsonCollection();
                    if (!datas[i].SaveJSON(y)) {
                        return false;
                    }
                    x.Add(y);
                }
            }
            Json_root.Add("datas", x);
            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject tmp = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)tmp;
            // Casting null to a reference type yields null, so a null parse result reaches this
            // check and returns false. Because the cast is explicit, a parsed root of another JSON
            // kind raises an exception at the cast instead.
            if (tmp == null) {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Entries are appended without clearing first: loading a three-element array into a list
        /// that already holds two gives five, so call Clear before reuse. When getArray gives null
        /// the list is left as it is and true is returned. An element that fails returns false, and
        /// the elements before it stay added.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            JsonArray x;
            x = Json_root.getArray("datas");
            if (x != null) {
                for (int i = 0, j = x.Count; i < j; ++i) {
                    QueryDBPair v0 = new QueryDBPair();
                    if (!v0.LoadJSON((JsonCollection)x[i])) {
                        return false;
                    }
                    datas.Add(v0);
                }
            }
            return true;
        }

    }
}
