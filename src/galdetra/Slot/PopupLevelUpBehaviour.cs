/*
 * Shows the level-up popup: the new level, a coin bonus, and reward rows for max bet, level
 * boomplier and VIP points. It builds on the shared-popup base, which receives the level-up share
 * type and the bonus as its coin parameter. setInfo fills the labels, picks the one-step or
 * multi-step level display, and decides from the level whether sharing is offered.
 * setLevelItemMultiplier separately shows at most one of the 2x, 5x and 10x badges, and a click on
 * share moves the coin effect's start point to the share button.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupLevelUpBehaviour : PopupShareBehaviour
    {
        public GameObject _TxtLevel;
        public GameObject _TxtLevelMoney;
        public GameObject _TxtMaxBet;
        public GameObject _TxtLVMultiplier;
        public GameObject _TxtVIPPoint;
        public GameObject _BtnShare;

        public GameObject _TxtToLevel;
        public GameObject _TxtFromLevel;

        public GameObject _MaxBet;
        public GameObject _LVBP;
        public GameObject _VIPPt;
        public GameObject _Grp1Step;
        public GameObject _Grp2Steps;

        //룰렛보너스 4주년이벤트
        public GameObject _Boom2x;
        public GameObject _Boom5x;
        public GameObject _Boom10x;
        
        public GameObject _MaxLevel;

        private Text m_txtLevel;
        private Text m_txtLevelMoney;
        private Text m_txtMaxBet;
        private Text m_txtLVMultiplier;
        private Text m_txtVIPPoint;

        private Text m_txtToLevel;
        private Text m_txFromLevel;

        private long m_levelBonus;
        private bool m_bShareClicked = false;

        /// <summary>
        /// Passes the level-up share type to the base constructor, which the shared-popup base uses
        /// for every share this popup makes.
        /// </summary>
        public PopupLevelUpBehaviour() : base(JSDefine.SHARE_TYPE_LEVELUP)
        {
        }

        /// <summary>
        /// The three badge objects are optional and hidden up front, so only a later
        /// setLevelItemMultiplier call can show one. The share button also starts hidden until
        /// setInfo decides whether to enable sharing.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            if (_Boom2x != null)
            {
                _Boom2x.SetActive(false);
            }

            if (_Boom5x != null)
            {
                _Boom5x.SetActive(false);
            }

            if (_Boom10x != null)
            {
                _Boom10x.SetActive(false);
            }
            
            m_txtLevel = _TxtLevel.GetComponent<Text>();
            m_txtLevelMoney = _TxtLevelMoney.GetComponent<Text>();
            m_txtMaxBet = _TxtMaxBet.GetComponent<Text>();
            m_txtLVMultiplier = _TxtLVMultiplier.GetComponent<Text>();
            m_txtVIPPoint = _TxtVIPPoint.GetComponent<Text>();
            m_txtToLevel = _TxtToLevel.GetComponent<Text>();
            m_txFromLevel = _TxtFromLevel.GetComponent<Text>();

            _BtnShare.SetActive(false);
        }

        protected override void onPlaySound()
        {
            SoundManager.PlayFX("fx_popup_levelup", false, false);
        }

        public override void enableShare( bool enable )
        {
            base.enableShare( enable );
            // The button only appears when sharing is enabled and the social login flag is set,
            // while the base class still gets the unfiltered value.
            this._BtnShare.SetActive(enable && FBManager.gs_bInLoggedIn );
        }

        public void setInfo( int prevLevel, int level, long levelBonus, long maxBet, float lvBP, int addVipPt )
        {
            m_txtLevel.text = level.ToString();
            m_txtLevelMoney.text = CurrencyFormatter.formatNumber(levelBonus);
            m_levelBonus = levelBonus;
            
            // 공유랭큰드 보너스
            setShareParamCoin( m_levelBonus );

            // The "from" label shows the first level gained, not the old level. For example, going
            // from 10 to 13 shows 11 to 13.
            m_txFromLevel.text = (prevLevel+1).ToString();
            m_txtToLevel.text = level.ToString();
        
            // A gain of exactly one level (10 to 11) uses the single-step group; 10 to 12 or more
            // uses the two-step group.
            bool b1Step = ( level - prevLevel < 2 );
            _Grp1Step.SetActive(b1Step);
            _Grp2Steps.SetActive(!b1Step);

            //보상
            _MaxBet.SetActive(maxBet > 0);
            _LVBP.SetActive(lvBP > 0f);
            _VIPPt.SetActive(addVipPt > 0);

            m_txtMaxBet.text = CurrencyFormatter.NumberEllipsis(maxBet);

            // At or above the level boomplier cap the label reads MAX instead of a formatted
            // multiplier.
            if (lvBP >= JSDefine.MAX_LEVEL_BP)
            {
                m_txtLVMultiplier.text = "MAX";
            }
            else
            {
                m_txtLVMultiplier.text = "x" + JSDefine.formatBoomplier(lvBP);
            }

            m_txtVIPPoint.text = "+" + addVipPt;

            bool bMaxLevel = level == JSDefine.MAX_LEVEL;
            if (_MaxLevel != null)
            {
                _MaxLevel.SetActive(bMaxLevel);
            }
            
            // Sharing is offered every 5th level below 50 (45 yes, 47 no), every even level from
            // 50 to 99 (62 yes, 63 no), and on every level from 100 up.
            bool enableFB = false;

            if (level < 50)
            {
                if ((level % 5) == 0)
                {
                    enableFB = true;
                }
            }
            else if (level < 100)
            {
                if ((level % 2) == 0)
                {
                    enableFB = true;
                }
            }
            else
            {
                enableFB = true;
            }

            enableShare(enableFB);

        }

        public void onClickShare()
        {
            this.m_bShareClicked = true;
            // The popup closes when the share callback returns, whether or not the share
            // succeeded.
            base.share( (bool success) => 
            {
                closePopup();    
            });
            
        }

        /// <summary>
        /// Once share has been clicked, the coin effect starts from the share button instead of the
        /// base class's default position.
        /// </summary>
        public override Vector2? getCoinEffectStartPos()
        {
            if ( this.m_bShareClicked )
            {
                return _BtnShare.transform.position;
            }

            return base.getCoinEffectStartPos();
        }

        /// <summary>
        /// Only the exact values 2, 5 and 10 light a badge; any other value hides all three, and a
        /// missing badge object is skipped.
        /// </summary>
        public void setLevelItemMultiplier(int nLvMP)
        {
            if (_Boom2x != null)
            {
                _Boom2x.SetActive(nLvMP == 2);
            }

            if (_Boom5x != null)
            {
                _Boom5x.SetActive(nLvMP == 5);
            }

            if (_Boom10x != null)
            {
                _Boom10x.SetActive(nLvMP == 10);
            }

        }
    }
}
