/*
 * Serialises a list of GameUser messages as the JSON array "gameUsers" and leaves each element to
 * GameUser.SaveJSON and GameUser.LoadJSON. Each element carries only the three GameUser parts, not
 * the five of GameUserEx. Loading appends new GameUser objects, and Init leaves the list as it is.
 * Only after Clear does a load make the list match the array exactly.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserList : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 2853444543;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserList";
        
        /// <summary>
        /// The initialiser makes this list empty at construction. Init does not clear it later;
        /// only Clear does.
        /// </summary>
        public List<GameUser> gameUsers = new List<GameUser> { };
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserList()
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
            gameUsers.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserList();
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
            JsonArray arr_gameUsers = new JsonArray();
            // Elements are written in list order, so the array mirrors the list by index.
            for (int i = 0; i < this.gameUsers.Count; i++)
            {
                JsonCollection nd_gameUsers = new JsonCollection();
                // The first element whose save fails ends the method before "gameUsers" is added
                // to Json_root.
                if (!this.gameUsers[i].SaveJSON(nd_gameUsers))
                {
                    return false;
                }
                arr_gameUsers.Add(nd_gameUsers);
            }
            Json_root.Add("gameUsers", arr_gameUsers);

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
            // An absent or non-array "gameUsers" value becomes null through the as-cast. It is
            // treated as having no elements, and the method returns true.
            JsonArray arr_gameUsers = Json_root.getArray("gameUsers") as JsonArray;
            if (arr_gameUsers != null)
            {
                for (int arr_gameUsers_i = 0, arr_gameUsers_len = arr_gameUsers.Count; arr_gameUsers_i < arr_gameUsers_len; arr_gameUsers_i++)
                {
                    var gameUsers_elem = new GameUser();
                    // Each element is cast to JsonCollection and loaded into its own new GameUser,
                    // then appended only if that load succeeds. Entries before a failing one
                    // remain in the list when false is returned.
                    if (!gameUsers_elem.LoadJSON((JsonCollection)arr_gameUsers[arr_gameUsers_i]))
                    {
                        return false;
                    }
                    this.gameUsers.Add(gameUsers_elem);
                }
            }
            return true;
        }
        #endregion
    } // end of class GameUserList
} // end of namespace Telsavex.Dar2.Odin.UserManager
