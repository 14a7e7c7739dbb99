/*
 * Holds a list of long table ids and serialises it as a JSON array of strings under "tableList".
 * Unlike the other list messages, the elements are plain values rather than nested collections.
 * Saving writes each id's text, and loading converts each element with as_Int64.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager  {
     public class TableList : IDarMsg {
        public static uint msgid_ = 3321578201;
        public static string msgname_ = "Odin::UserManager::TableList";
        public List<long> tableList = new List<long>();
        public TableList() {
            Init();
        }
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Init and Clear both empty the list, so calling either one resets the message.
        /// </summary>
        public void Init() {
            tableList.Clear();
        }
        public void Clear() {
            tableList.Clear();
        }
        public IDarMsg NewInstance() {
            TableList tmp = new TableList();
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
            JsonArray x;
            x = new JsonArray();
            for (int i = 0; i < tableList.Count; ++i) {
                {
                    // For example, ids 10 and 25 are written as ["10", "25"].
                    x.Add(tableList[i].ToString());
                }
            }
            Json_root.Add("tableList", x);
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
        /// Both the indexer check and getArray must give non-null before anything is read. Ids are
        /// appended, so call Clear first when reusing an instance. This method has no false path: a
        /// missing or empty array still returns true.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root["tableList"] != null) {
                JsonArray x;
                x = Json_root.getArray("tableList");
                if (x != null) {
                    for (int i = 0; i < x.Count; ++i) {
                        tableList.Add(x[i].as_Int64());
                    }
                }
            }
            return true;
        }

    }
}
