/*
 * Extends the GameUser shape with two more nested messages, gameUserInfoExs and slotGameInfo, for
 * five parts in all. Each part is saved under its own key as a sub-object. Saving and loading walk
 * the parts in the order userKey, basicGameInfo, gameUserAssetInfo, gameUserInfoExs, slotGameInfo
 * and stop at the first nested failure. Load treats every part as optional. Clear delegates to
 * each part's Clear, while Init does nothing.
 */
using System.Net.Json;
namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserEx : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 2459572205;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserEx";

        public UserKey userKey = new UserKey();
        public BasicGameInfo basicGameInfo = new BasicGameInfo();
        public GameUserAssetInfo gameUserAssetInfo = new GameUserAssetInfo();
        /// <summary>
        /// This part's LoadJSON appends to its inner list, so loading into an existing GameUserEx
        /// adds to any per-game entries already there.
        /// </summary>
        public GameUserInfoExs gameUserInfoExs = new GameUserInfoExs();
        public SlotGameInfo slotGameInfo = new SlotGameInfo();
        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserEx()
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
            // Init leaves the parts as they are, so this is the only method here that resets all
            // five.
            userKey.Clear();
            basicGameInfo.Clear();
            gameUserAssetInfo.Clear();
            gameUserInfoExs.Clear();
            slotGameInfo.Clear();

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserEx();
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
            // Each part gets a new collection that is added only after its own save succeeds. If
            // the fourth part fails, Json_root keeps the first three keys and the method returns
            // false.
            JsonCollection sub1 = new JsonCollection();
            if (!this.userKey.SaveJSON(sub1))
            {
                return false;
            }
            Json_root.Add("userKey", sub1);
            
            JsonCollection sub2 = new JsonCollection();
            if (!this.basicGameInfo.SaveJSON(sub2))
            {
                return false;
            }
            Json_root.Add("basicGameInfo", sub2);
            
            JsonCollection sub3 = new JsonCollection();
            if (!this.gameUserAssetInfo.SaveJSON(sub3))
            {
                return false;
            }
            Json_root.Add("gameUserAssetInfo", sub3);
            
            JsonCollection sub4 = new JsonCollection();
            if (!this.gameUserInfoExs.SaveJSON(sub4))
            {
                return false;
            }
            Json_root.Add("gameUserInfoExs", sub4);
            
            JsonCollection sub5 = new JsonCollection();
            if (!this.slotGameInfo.SaveJSON(sub5))
            {
                return false;
            }
            Json_root.Add("slotGameInfo", sub5);
            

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
            // An absent key skips that part and leaves its previous content in place. A document
            // holding only "userKey" therefore loads successfully, with the other four parts
            // unchanged.
            if (Json_root["userKey"] != null)
            {
                if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root["basicGameInfo"] != null)
            {
                if (!this.basicGameInfo.LoadJSON((JsonCollection)Json_root["basicGameInfo"]))
                {
                    return false;
                }
            }
            if (Json_root["gameUserAssetInfo"] != null)
            {
                if (!this.gameUserAssetInfo.LoadJSON((JsonCollection)Json_root["gameUserAssetInfo"]))
                {
                    return false;
                }
            }
            if (Json_root["gameUserInfoExs"] != null)
            {
                if (!this.gameUserInfoExs.LoadJSON((JsonCollection)Json_root["gameUserInfoExs"]))
                {
                    return false;
                }
            }
            if (Json_root["slotGameInfo"] != null)
            {
                if (!this.slotGameInfo.LoadJSON((JsonCollection)Json_root["slotGameInfo"]))
                {
                    return false;
                }
            }
            // Reached only when every part that was present loaded successfully; an absent part
            // does not count as a failure.
            return true;
        }
        #endregion
    } // end of class GameUserEx
} // end of namespace Telsavex.Dar2.Odin.UserManager
