/*
 * Holds references to one slot machine's scene parts and UI widgets, runs the hit-result state
 * machine, and tracks the win amount shown in the bottom bar. The bottom amount lives in
 * m_bottomWinMoney. The inc, set and clear methods change it and push it to bottomUI always, on
 * request, or as an animation. A jackpot flag and its amount are stored as a pair for other code
 * to read. CommonEvent and ErrorEvent supply shared event-name strings.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;
    using SlotFramework;
    using galdetra.LanleRex;

    public class SlotUI : IJMData
    {
        public PaylineShowType ePaylineShowType = PaylineShowType.Line;

        public SlotManager slotManager;
        public HitResultFSM fsmHitResult;
        public SlotType slotType;
        public SlotMachine machine;
        public JackpotDisplay jackpotDisplay;
        public SymbolResourceManager symbolResMan;
        public RectTransform rtBottomLeftSide;
        public RectTransform rtBottomRightSide;
        public BottomUIBehaviour bottomUI;
        public AbilityUpTooltip abilityUpTooltip;
        public BGBehaviour bg;
        public JackpotEnterEffect jackpotEnterEffect;
        public BonusEnterEffect bonusEnterEffect;
        public BigWinBehaviour bigWins;
        public PayLineRenderer payLineRenderer;
        public PayTable payTable;
        public ExpectEffectBehaviour expectEffect;
        public GameObject effectStartSpin;
        public GameObject effectEndSpin;
        
        

        public InGameDMission dmission;
        public InGameFMission fmission;
        public InGameLoungeJackpot loungeJackpot;
        public InGameLeague league;
        public InGameSecretDeal secretDeal;


        //Current slot state
        protected long m_bottomWinMoney;        //하단 UI에 표시되는 당첨 금액

        private bool m_bGetJackPot = false;
        private long m_JackPotmoney = 0;

        /// <summary>
        /// Uses as, so this is null when machine is not a StoppableMachine; the same holds for
        /// cascadingMachine and CascadingMachine.
        /// </summary>
        public StoppableMachine stopMachine
        {
            get
            {
                return machine as StoppableMachine;
            }
        }

        public CascadingMachine cascadingMachine
        {
            get
            {
                return machine as CascadingMachine;
            }
        }

        public void stopHitResult()
        {
            // Destroys the running FSM and nulls the field, so calling this twice or with nothing
            // playing does nothing.
            if(fsmHitResult != null)
            {
                fsmHitResult.destoryHitResult();
                fsmHitResult = null;

            }
        }

        public void playHitResult(JMDataBox dataBox)
        {
            // Any running hit result is torn down first, so each call starts a fresh FSM, with the
            // data box set before startFSM.
            stopHitResult();

            if(fsmHitResult == null)
            {
                fsmHitResult = JobMaker.createFSM<HitResultFSM>();
                fsmHitResult.setDataBox(dataBox);
                fsmHitResult.startFSM();
            }
        }


        public long getBottomWinMoney()
        {
            return m_bottomWinMoney;
        }

        public void incAniBottomWinMoney(long winMoney, float fDuration = 0f, System.Action onComplete = null)
        {
            // The old value is kept so bottomUI can animate from it. At 500 with winMoney 200, the
            // bar runs from 500 to 700 over fDuration and then invokes onComplete.
            var beforeMoney = m_bottomWinMoney;
            m_bottomWinMoney += winMoney;
            bottomUI.incWinMoney(beforeMoney, m_bottomWinMoney, fDuration , onComplete);
        }

        public void incBottomWinMoney(long winMoney, bool bUIUpdate = false)
        {
            // Without bUIUpdate only the stored value changes, and the bar keeps showing the old
            // amount until a later UI update.
            m_bottomWinMoney += winMoney;
            if (bUIUpdate == true)
            {
                bottomUI.setWinMoney(m_bottomWinMoney);
            }
        }

        public void setBottomWinMoney(long winMoney, bool bUIUpdate = false)
        {
            m_bottomWinMoney = winMoney;
            // The bar is updated here whatever bUIUpdate is, so passing true only repeats the same
            // call.
            bottomUI.setWinMoney(m_bottomWinMoney);
            if (bUIUpdate == true)
            {
                bottomUI.setWinMoney(m_bottomWinMoney);
            }
        }

        public long clearBottomWinMoney(bool bUIUpdate = false)
        {
            // Returns the amount before zeroing, so a caller can take it (for example 700) while
            // the stored value becomes 0.
            long bottomWinMoney = m_bottomWinMoney;
            m_bottomWinMoney = 0L;

            if (bUIUpdate == true)
            {
                bottomUI.setWinMoney(m_bottomWinMoney);
            }
            return bottomWinMoney;
        }

        public void SetGetJackPot(bool onoff, long jackpot)
        {
            // Flag and amount are overwritten together; GetCheckJackPot and GetJackPotMoney read
            // them back unchanged.
            m_bGetJackPot = onoff;
            m_JackPotmoney = jackpot;
        }

        public bool GetCheckJackPot()
        {
            return m_bGetJackPot;
        }

        public long GetJackPotMoney()
        {
            return m_JackPotmoney;
        }
    }

    public class CommonEvent
    {
        public static readonly string OK = "OK";
        public static readonly string CANCEL = "CANCEL";
        public static readonly string RESTART = "RESTART";
        public static readonly string CONFIRM = "CONFIRM";
        public static readonly string QUIT = "QUIT";
        public static readonly string SKIP = "SKIP";
        public static readonly string FAIL = "FAIL";
        public static readonly string COLLECTED = "COLLECTED";           // 칩 충전 완료 신호
        public static readonly string POPUP_SUCCESS = "POPUP_SUCCESS";   // 팝업 오픈 신호
        public static readonly string SUCCESS_PURCHASE = "SUCCESS_PURCHASE";

    }

    public class ErrorEvent
    {
        public static readonly string NETWORK_ERROR = "NETWORK_ERROR";          // 네트워크에러
        public static readonly string PACKET_FAIL = "PACKET_FAIL";              // 패킷에러
        public static readonly string ERROR_WITH_STATUS = "ERROR_WITH_STATUS";  // 응답 결과값에러
        public static readonly string FACEBOOK_FAIL = "FACEBOOK_FAIL";          // 페이스북 로그인 에러
        public static readonly string PURCHASE_ALREDY_VERIFIED = "PURCHASE_ALREDY_VERIFIED";
        public static readonly string RETRY = "RETRY";
        public static readonly string DUPLICATED = "DUPLICATED";
        public static readonly string TOKEN_EXPIRED = "TOKEN_EXPIRED";
        public static readonly string NOPERMISSION = "NOPERMISSION";
        public static readonly string NEED_APP_UPDATE = "NEED_APP_UPDATE";     // 설치 버전 업 필요
    }
} // end namespace galdetra.Slot
