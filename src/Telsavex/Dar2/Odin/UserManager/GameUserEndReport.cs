/*
 * Reports a list of UserGameResult entries as one message. SaveJSON writes them as a JSON array of
 * objects, each built by the element's own SaveJSON. LoadJSON creates a new UserGameResult for
 * every array element and appends it. Init leaves the list alone, while Clear empties it.
 */
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserEndReport : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 344991006;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserEndReport";
        
        /// <summary>
        /// The initialiser makes this list empty at construction. Init does not touch it, so only
        /// Clear or a new instance resets it.
        /// </summary>
        public List<UserGameResult> userGameResultList = new List<UserGameResult> { };
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserEndReport()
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
            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            userGameResultList.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserEndReport();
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
            // Elements are written in list order, so index i in the list matches index i in the
            // array.
            JsonArray arr_userGameResultList = new JsonArray();
            for (int i = 0; i < this.userGameResultList.Count; i++)
            {
                JsonCollection nd_userGameResultList = new JsonCollection();
                // Stops at the first element whose SaveJSON fails, before the array is attached,
                // so a failed save leaves no "userGameResultList" key in Json_root.
                if (!this.userGameResultList[i].SaveJSON(nd_userGameResultList))
                {
                    return false;
                }
                arr_userGameResultList.Add(nd_userGameResultList);
            }
            Json_root.Add("userGameResultList", arr_userGameResultList);

            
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
            // The as-cast yields null when the value is not a JsonArray. That case, like a null
            // from getArray, is treated as an empty list and still returns true.
            JsonArray arr_userGameResultList = Json_root.getArray("userGameResultList") as JsonArray;
            if (arr_userGameResultList != null)
            {
                for (int arr_userGameResultList_i = 0, arr_userGameResultList_len = arr_userGameResultList.Count; arr_userGameResultList_i < arr_userGameResultList_len; arr_userGameResultList_i++)
                {
                    var userGameResultList_elem = new UserGameResult();
                    // Each element is cast to JsonCollection and loaded into a new object. A
                    // failing element ends the loop with false, but earlier elements were already
                    // appended. With three entries that break on the third, two new entries stay
                    // in the list.
                    if (!userGameResultList_elem.LoadJSON((JsonCollection)arr_userGameResultList[arr_userGameResultList_i]))
                    {
                        return false;
                    }
                    this.userGameResultList.Add(userGameResultList_elem);
                }
            }
            return true;
        }
        #endregion
    } // end of class GameUserEndReport
} // end of namespace Telsavex.Dar2.Odin.UserManager
