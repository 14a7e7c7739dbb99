/*
 * Serialises a list of GameUserEx messages as the JSON array "gameUserExs", each element a full
 * nested object produced by GameUserEx.SaveJSON. Loading builds a new GameUserEx for each array
 * element and appends it, so the list grows with every load unless Clear runs first. If any
 * element's save or load fails, the whole operation returns false.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserExList : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 4263047393;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserExList";
        
        /// <summary>
        /// Init leaves this list unchanged; only Clear or a new instance makes it empty.
        /// </summary>
        public List<GameUserEx> gameUserExs = new List<GameUserEx> { };
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserExList()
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
            gameUserExs.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserExList();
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
            // Elements are written in list order, so the array mirrors the list by index.
            JsonArray arr_gameUserExs = new JsonArray();
            for (int i = 0; i < this.gameUserExs.Count; i++)
            {
                JsonCollection nd_gameUserExs = new JsonCollection();
                // A failing element returns before the array is added, so Json_root then has no
                // "gameUserExs" key at all.
                if (!this.gameUserExs[i].SaveJSON(nd_gameUserExs))
                {
                    return false;
                }
                arr_gameUserExs.Add(nd_gameUserExs);
            }
            Json_root.Add("gameUserExs", arr_gameUserExs);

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
            // When the key is absent or its value is not an array, the as-cast yields null.
            // Loading then succeeds and leaves the list untouched.
            JsonArray arr_gameUserExs = Json_root.getArray("gameUserExs") as JsonArray;
            if (arr_gameUserExs != null)
            {
                for (int arr_gameUserExs_i = 0, arr_gameUserExs_len = arr_gameUserExs.Count; arr_gameUserExs_i < arr_gameUserExs_len; arr_gameUserExs_i++)
                {
                    var gameUserExs_elem = new GameUserEx();
                    // Elements that loaded before a failing one stay in the list. If elements 0
                    // and 1 load and element 2 fails, two entries are appended and the method
                    // returns false.
                    if (!gameUserExs_elem.LoadJSON((JsonCollection)arr_gameUserExs[arr_gameUserExs_i]))
                    {
                        return false;
                    }
                    this.gameUserExs.Add(gameUserExs_elem);
                }
            }
            return true;
        }
        #endregion
    } // end of class GameUserExList
} // end of namespace Telsavex.Dar2.Odin.UserManager
