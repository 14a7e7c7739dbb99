/*
 * Groups two scalar values, highestCoin and coinRank, with a list of GameUserInfoEx entries.
 * SaveJSON writes the scalars and then the list as an array of nested objects. LoadJSON requires
 * both scalars but treats the array as optional, appending one new GameUserInfoEx per element.
 * Init resets only the scalars, while Clear also empties the list.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserInfoExs : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 187838731;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserInfoExs";

        public System.Int64 highestCoin;

        public System.Int32 coinRank;

        /// <summary>
        /// Entries accumulate across loads, because LoadJSON appends and Init never empties this
        /// list.
        /// </summary>
        public List<GameUserInfoEx> gameUserInfoExList = new List<GameUserInfoEx> { };
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserInfoExs()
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
            // The list is not touched here; only Clear empties it.
            highestCoin = 0;
            coinRank = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            highestCoin = 0;
            coinRank = 0;
            gameUserInfoExList.Clear();
            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserInfoExs();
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
            // highestCoin, an Int64, is stored as decimal text, so 9000 becomes "9000". coinRank,
            // an Int32, is added as a value.
            Json_root.Add("highestCoin", this.highestCoin.ToString());
            Json_root.Add("coinRank", this.coinRank);
            JsonArray arr_gameUserInfoExList = new JsonArray();
            for (int i = 0; i < this.gameUserInfoExList.Count; i++)
            {
                JsonCollection nd_gameUserInfoExList = new JsonCollection();
                // A failing entry returns false after the scalars were added but before the array.
                // Json_root then holds highestCoin and coinRank without gameUserInfoExList.
                if (!this.gameUserInfoExList[i].SaveJSON(nd_gameUserInfoExList))
                {
                    return false;
                }
                arr_gameUserInfoExList.Add(nd_gameUserInfoExList);
            }
            Json_root.Add("gameUserInfoExList", arr_gameUserInfoExList);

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
            // The scalars are required and checked before the array. If either lookup fails, the
            // list is not read at all.
            if (false == Json_root.TryGetValue("highestCoin", out highestCoin))
                return false;
            if (false == Json_root.TryGetValue("coinRank", out coinRank))
                return false;
            JsonArray arr_gameUserInfoExList = Json_root.getArray("gameUserInfoExList") as JsonArray;
            if (arr_gameUserInfoExList != null)
            {
                for (int arr_gameUserInfoExList_i = 0, arr_gameUserInfoExList_len = arr_gameUserInfoExList.Count; arr_gameUserInfoExList_i < arr_gameUserInfoExList_len; arr_gameUserInfoExList_i++)
                {
                    var gameUserInfoExList_elem = new GameUserInfoEx();
                    // Each element is loaded into a new GameUserInfoEx and appended only if its
                    // load succeeds. Entries appended earlier remain in the list if a later one
                    // fails.
                    if (!gameUserInfoExList_elem.LoadJSON((JsonCollection)arr_gameUserInfoExList[arr_gameUserInfoExList_i]))
                    {
                        return false;
                    }
                    this.gameUserInfoExList.Add(gameUserInfoExList_elem);
                }
            }
            return true;
        }
        #endregion
    } // end of class GameUserInfoExs
} // end of namespace Telsavex.Dar2.Odin.UserManager
