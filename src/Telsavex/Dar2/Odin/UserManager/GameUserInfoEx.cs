/*
 * Records per-game statistics for one user: a game id and best-hands text, plus counts, money
 * figures and ranks. Init and Clear reset all thirteen fields, SaveJSON writes them all, and
 * LoadJSON requires them all, failing at the first lookup that reports failure. GameUserInfoExs
 * keeps a list of these, so this is also the shape of each element in its "gameUserInfoExList"
 * array.
 */
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
    public class GameUserInfoEx : IDarMsg
    {
        #region	VAR---------------------------------
        // 메시지 이름해쉬값 (Caution: 읽기 전용)
        public static uint msgid_ = 2402934476;
        // 메시지 이름값
        public static string msgname_ = "Odin::UserManager::GameUserInfoEx";

        public System.String gameId;

        public System.String bestHands;

        public System.Int32 numberOfMade;

        public System.Int32 gameCount;

        public System.Int32 winCount;

        public System.Int64 biggestWonMoney;

        public System.Int32 biggestWonRank;

        public System.Int64 biggestJackpotMoney;

        public System.Int32 biggestJackpotRank;

        public System.Int32 maxWinStreak;

        public System.Int64 netProfitMoney;

        public System.Int32 netProfitRank;

        public System.Int32 winningRateRank;

        #region	SVR_VAR_USE_ONLY--------------------
        #endregion

        #endregion
        #region	FUNC---------------------------------
        // 생성자.
        public GameUserInfoEx()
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
            // Strings start as string.Empty rather than null, so even a new object's SaveJSON has
            // non-null text to add for both of them.
            gameId = string.Empty;
            bestHands = string.Empty;
            numberOfMade = 0;
            gameCount = 0;
            winCount = 0;
            biggestWonMoney = 0;
            biggestWonRank = 0;
            biggestJackpotMoney = 0;
            biggestJackpotRank = 0;
            maxWinStreak = 0;
            netProfitMoney = 0;
            netProfitRank = 0;
            winningRateRank = 0;

            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }

        // 멤버 변수 초기화
        public void Clear()
        {
            // These assignments match Init line for line. A new field needs a line here, in Init,
            // in SaveJSON and in LoadJSON, or that step will skip it.
            gameId = string.Empty;
            bestHands = string.Empty;
            numberOfMade = 0;
            gameCount = 0;
            winCount = 0;
            biggestWonMoney = 0;
            biggestWonRank = 0;
            biggestJackpotMoney = 0;
            biggestJackpotRank = 0;
            maxWinStreak = 0;
            netProfitMoney = 0;
            netProfitRank = 0;
            winningRateRank = 0;
            #region	SVR_FUNC_USE_ONLY-------------------
            #endregion
        }
        
        // 새로운 객체를 생성한다.
        public IDarMsg NewInstance()
        {
            return (IDarMsg)new GameUserInfoEx();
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
            // The two strings and the Int32 counts and ranks are added as they are. The three
            // Int64 money fields go in as decimal text, so biggestWonMoney 250000 becomes
            // "250000". No step can return false, so the result is always true.
            Json_root.Add("gameId", this.gameId);
            Json_root.Add("bestHands", this.bestHands);
            Json_root.Add("numberOfMade", this.numberOfMade);
            Json_root.Add("gameCount", this.gameCount);
            Json_root.Add("winCount", this.winCount);
            Json_root.Add("biggestWonMoney", this.biggestWonMoney.ToString());
            Json_root.Add("biggestWonRank", this.biggestWonRank);
            Json_root.Add("biggestJackpotMoney", this.biggestJackpotMoney.ToString());
            Json_root.Add("biggestJackpotRank", this.biggestJackpotRank);
            Json_root.Add("maxWinStreak", this.maxWinStreak);
            Json_root.Add("netProfitMoney", this.netProfitMoney.ToString());
            Json_root.Add("netProfitRank", this.netProfitRank);
            Json_root.Add("winningRateRank", this.winningRateRank);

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
            // All thirteen keys are required and read in declaration order. If "winCount" is
            // missing, gameId, bestHands, numberOfMade and gameCount were already updated and
            // winCount was overwritten through its out parameter. Loading then stops, and the
            // later eight fields keep their old values.
            if (false == Json_root.TryGetValue("gameId", out gameId))
                return false;
            if (false == Json_root.TryGetValue("bestHands", out bestHands))
                return false;
            if (false == Json_root.TryGetValue("numberOfMade", out numberOfMade))
                return false;
            if (false == Json_root.TryGetValue("gameCount", out gameCount))
                return false;
            if (false == Json_root.TryGetValue("winCount", out winCount))
                return false;
            if (false == Json_root.TryGetValue("biggestWonMoney", out biggestWonMoney))
                return false;
            if (false == Json_root.TryGetValue("biggestWonRank", out biggestWonRank))
                return false;
            if (false == Json_root.TryGetValue("biggestJackpotMoney", out biggestJackpotMoney))
                return false;
            if (false == Json_root.TryGetValue("biggestJackpotRank", out biggestJackpotRank))
                return false;
            if (false == Json_root.TryGetValue("maxWinStreak", out maxWinStreak))
                return false;
            if (false == Json_root.TryGetValue("netProfitMoney", out netProfitMoney))
                return false;
            if (false == Json_root.TryGetValue("netProfitRank", out netProfitRank))
                return false;
            if (false == Json_root.TryGetValue("winningRateRank", out winningRateRank))
                return false;
            return true;
        }
        #endregion
    } // end of class GameUserInfoEx
} // end of namespace Telsavex.Dar2.Odin.UserManager
