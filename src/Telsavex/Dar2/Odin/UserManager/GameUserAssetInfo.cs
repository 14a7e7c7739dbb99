/*
 * Carries a set of numeric account values: money totals, level and experience bounds, a Single
 * multiplier and two deposit counts. It converts them to and from JSON. Init and Clear both zero
 * all ten fields in the same way. SaveJSON writes every field, and LoadJSON requires every key,
 * failing at the first lookup that reports failure.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserAssetInfo : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 3206087375;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserAssetInfo";

        public System.Int64 totalMoney;

        public System.Int64 maxTotalMoney;

        public System.Int64 mainPotMoney;

        public System.Int32 level;

        public System.Int64 exp;

        public System.Int64 minLevelExp;

        public System.Int64 maxLevelExp;

        /// <summary>
        /// This is the only floating-point field. It is written with Add and read with TryGetValue
        /// as a Single, and Init and Clear set it to 0.0f.
        /// </summary>
        public System.Single levelBoomPlier;

        public System.Int64 diaDeposit;

        public System.Int64 starDeposit;

        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserAssetInfo()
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
            // These ten assignments match Clear line for line. A new field needs a line here, in
            // Clear, in SaveJSON and in LoadJSON, or that step will skip it.
            totalMoney = 0;
            maxTotalMoney = 0;
            mainPotMoney = 0;
            level = 0;
            exp = 0;
            minLevelExp = 0;
            maxLevelExp = 0;
            levelBoomPlier = 0.0f;
            diaDeposit = 0;
            starDeposit = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            totalMoney = 0;
            maxTotalMoney = 0;
            mainPotMoney = 0;
            level = 0;
            exp = 0;
            minLevelExp = 0;
            maxLevelExp = 0;
            levelBoomPlier = 0.0f;
            diaDeposit = 0;
            starDeposit = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserAssetInfo();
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
            // The Int64 fields are stored as decimal text, so totalMoney 1500 becomes "1500".
            // level and levelBoomPlier, the Int32 and Single fields, are added as values. Every
            // Add is unconditional, so this method always returns true.
            Json_root.Add("totalMoney", this.totalMoney.ToString());
            Json_root.Add("maxTotalMoney", this.maxTotalMoney.ToString());
            Json_root.Add("mainPotMoney", this.mainPotMoney.ToString());
            Json_root.Add("level", this.level);
            Json_root.Add("exp", this.exp.ToString());
            Json_root.Add("minLevelExp", this.minLevelExp.ToString());
            Json_root.Add("maxLevelExp", this.maxLevelExp.ToString());
            Json_root.Add("levelBoomPlier", this.levelBoomPlier);
            Json_root.Add("diaDeposit", this.diaDeposit.ToString());
            Json_root.Add("starDeposit", this.starDeposit.ToString());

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
            // Keys are read in declaration order and each one is required. If "exp" is missing,
            // totalMoney through level already hold loaded values and exp has been overwritten
            // through its out parameter. The remaining five fields keep their previous values.
            if (false == Json_root.TryGetValue("totalMoney", out totalMoney))
                return false;
            if (false == Json_root.TryGetValue("maxTotalMoney", out maxTotalMoney))
                return false;
            if (false == Json_root.TryGetValue("mainPotMoney", out mainPotMoney))
                return false;
            if (false == Json_root.TryGetValue("level", out level))
                return false;
            if (false == Json_root.TryGetValue("exp", out exp))
                return false;
            if (false == Json_root.TryGetValue("minLevelExp", out minLevelExp))
                return false;
            if (false == Json_root.TryGetValue("maxLevelExp", out maxLevelExp))
                return false;
            if (false == Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier))
                return false;
            if (false == Json_root.TryGetValue("diaDeposit", out diaDeposit))
                return false;
            if (false == Json_root.TryGetValue("starDeposit", out starDeposit))
                return false;
            return true;
        }
        #endregion
    } // end of class GameUserAssetInfo
} // end of namespace Telsavex.Dar2.Odin.UserManager
