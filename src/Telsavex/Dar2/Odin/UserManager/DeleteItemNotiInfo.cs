/*
 * Holds a message with two 64-bit values, uid and deleteItemUniqueNo, and moves it to and from
 * JSON through the IDarMsg members. SaveJSON writes both values into a collection the caller
 * supplies, and ToString wraps that for debug output. The LoadJSON overloads parse text and read
 * both keys back, failing on the first key that cannot be read.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class DeleteItemNotiInfo : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 1805590187;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::DeleteItemNotiInfo";

        public System.Int64 uid;

        public System.Int64 deleteItemUniqueNo;

        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public DeleteItemNotiInfo()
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
            // Init and Clear make the same assignments. A field added to the class needs a line in
            // both, in SaveJSON and in LoadJSON, or that step will skip it.
            uid = 0;
            deleteItemUniqueNo = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            uid = 0;
            deleteItemUniqueNo = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new DeleteItemNotiInfo();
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
            // Both Int64 values are stored as their decimal text, so uid 42 becomes "42". Nothing
            // here can fail, so the method always returns true and ToString never falls back to
            // "{}".
            Json_root.Add("uid", this.uid.ToString());
            Json_root.Add("deleteItemUniqueNo", this.deleteItemUniqueNo.ToString());

            return true;
        }

        // JSON 객체에서 Message 로딩
        public bool LoadJSON(string strJsonFormat)
        {
            // Parses the text and hands the resulting collection to the overload below. A null
            // parse result returns false before any field is touched.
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
            // Each key is required, and loading stops with false at the first lookup that reports
            // failure. The field is passed as out, so the lookup has already overwritten it even
            // then, and a failed load can leave the object partly updated.
            if (false == Json_root.TryGetValue("uid", out uid))
                return false;
            if (false == Json_root.TryGetValue("deleteItemUniqueNo", out deleteItemUniqueNo))
                return false;
            return true;
        }
        #endregion
    } // end of class DeleteItemNotiInfo
} // end of namespace Telsavex.Dar2.Odin.UserManager
