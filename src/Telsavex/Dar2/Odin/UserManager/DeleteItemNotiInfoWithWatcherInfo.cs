/*
 * Wraps a DeleteItemNotiInfo together with a list of 64-bit watcher ids. SaveJSON emits the ids as
 * the array "watcherList" and the inner message as the sub-object "notiInfo", built by that
 * message's own SaveJSON. LoadJSON reads both back and treats either key as optional. Init and
 * Clear do different things: Init only empties the list, while Clear also resets the inner
 * message.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class DeleteItemNotiInfoWithWatcherInfo : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 2707510677;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::DeleteItemNotiInfoWithWatcherInfo";

        /// <summary>
        /// Loaded entries are appended to this list rather than replacing it, so entries already
        /// present remain unless Clear runs first.
        /// </summary>
        public List<System.Int64> watcherList = new List<System.Int64> { };
        public DeleteItemNotiInfo notiInfo = new DeleteItemNotiInfo();
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public DeleteItemNotiInfoWithWatcherInfo()
        {
            Init();
        }

        // 메시지 ID를 알려준다.
        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        // 멤버 변수 초기화
        public void Init()
        {
            // Only the watcher list is emptied here; notiInfo keeps whatever it held.
            watcherList.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            watcherList.Clear();
            notiInfo.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new DeleteItemNotiInfoWithWatcherInfo();
        }

        // Debug 출력을 위한 함수 (JSON 스타일)
        public override string ToString()
        {
            JsonCollection docJson = new JsonCollection();

            if (false == SaveJSON(docJson))
                return "{}";

            return docJson.ToString();
        }

        // 문서나 JSON 노드에 Message를 저장한다
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray sub1 = new JsonArray();
            for (int i = 0; i < this.watcherList.Count; i++)
            {
                // Each id is stored as its decimal text, so 7 becomes "7".
                sub1.Add(this.watcherList[i].ToString());
            }
            Json_root.Add("watcherList", sub1);            
            JsonCollection sub2 = new JsonCollection();
            // The inner message fills its own new collection, which is attached only after that
            // save succeeds. A false result returns with "watcherList" already added to Json_root
            // but no "notiInfo".
            if (false == this.notiInfo.SaveJSON(sub2))
            {
                return false;
            }
            Json_root.Add("notiInfo", sub2);
            
            return true;
        }

        // JSON 객체에서 Message 로딩
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonObject;
            if (jsonObject == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        // JSON 객체에서 Message 로딩
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Both keys are optional here, unlike the scalar keys inside DeleteItemNotiInfo. An
            // absent array or object is skipped, and loading still returns true.
            if (Json_root["watcherList"] != null)
            {
                JsonArray arr = Json_root.getArray("watcherList") as JsonArray;
                if (arr != null)
                {
                    for (int i = 0; i < arr.Count; i++)
                    {
                        // Ids are appended after whatever the list already holds, so loading [1,2]
                        // twice into the same object yields [1,2,1,2].
                        this.watcherList.Add(arr[i].as_Int64());
                    }
                }
            }
            if (Json_root["notiInfo"] != null)
            {
                // Only a failure reported by the nested load makes this method return false.
                if (!this.notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"]))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    } // end of class DeleteItemNotiInfoWithWatcherInfo
} // end of namespace Telsavex.Dar2.Odin.UserManager
