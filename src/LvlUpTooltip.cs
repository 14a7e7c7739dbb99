/*
 * Fills in a level-up panel. cacheObjects grabs the Text and SpriteChanger components once, and
 * setDataBox supplies the data box. setInfo then writes the levels, bonus, max bet, multiplier and
 * VIP points, picks which groups show, resizes the board and starts the bankroll effect. The share
 * button runs a ShareFSM and credits any bonus it reports through the same data box's CommonUI.
 * cacheObjects and setDataBox must run before setInfo, which reads their fields without null
 * checks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra;
using galdetra.LanleRex;
using galdetra.Slot;

public class LvlUpTooltip : MonoBehaviour
{
    public GameObject[] _TxtLevel;
    public GameObject _TxtLevelMoney;
    public GameObject _TxtMaxBet;
    public GameObject _TxtLVMultiplier;
    public GameObject _TxtVIPPoint;
    public GameObject _BtnShare;
    public GameObject _TxtToLevel;
    public GameObject _TxtFromLevel;
    public GameObject _GrpMultiple;
    public GameObject _Grp2Steps;
    public GameObject _GrpShare;

    public GameObject _Boom2x;
    public GameObject _Boom5x;
    public GameObject _Boom10x;
    public GameObject _GoRightDiv;

    public GameObject _GoBoard;
    public GameObject[] _GoUsingBooster;

    public GameObject _GoShadowNormal;
    public GameObject _GoShadowLounge;


    Text m_txtLevelMoney;
    Text m_txtMaxBet;
    Text m_txtLVMultiplier;
    Text m_txtVIPPoint;
    Text m_txtToLevel;
    Text m_txFromLevel;

    SpriteChanger m_sprCh;

    Int64 m_levelBonus;
    Int64 m_llReceivedShareBonus = 0;
    /// <summary>
    /// Blocks a second share for the current panel; setInfo resets it to false each time new info
    /// is shown.
    /// </summary>
    bool m_bShared = false;

    JMDataBox m_dataBox;

    /// <summary>
    /// Also hides the three Boom objects, so no multiplier badge shows until setLevelItemMultiplier
    /// picks one.
    /// </summary>
    public void cacheObjects()
    {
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

        m_txtLevelMoney = _TxtLevelMoney.GetComponent<Text>();
        m_txtMaxBet = _TxtMaxBet.GetComponent<Text>();
        m_txtLVMultiplier = _TxtLVMultiplier.GetComponent<Text>();
        m_txtVIPPoint = _TxtVIPPoint.GetComponent<Text>();

        m_txtToLevel = _TxtToLevel.GetComponent<Text>();
        m_txFromLevel = _TxtFromLevel.GetComponent<Text>();

        m_sprCh = _GoBoard.GetComponent<SpriteChanger>();
    }

    public void playSound()
    {
    }

    public void setLevelText(string level)
    {
        for (int i = 0; i < _TxtLevel.Length; i++)
        {
            Text txt = _TxtLevel[i].GetComponent<Text>();
            txt.text = level;
        }
    }

    public void setBooster(bool bBooster)
    {
        for (int i = 0; i < _GoUsingBooster.Length; i++)
        {
            _GoUsingBooster[i].SetActive(bBooster);
        }
    }

    /// <summary>
    /// Passes state 1 for lounge or 0 for normal to the board's SpriteChanger and leaves only the
    /// matching shadow object active.
    /// </summary>
    public void setLounge(bool bLounge)
    {
        m_sprCh.setStateAll(bLounge ? 1 : 0);
        _GoShadowNormal.SetActive(!bLounge);
        _GoShadowLounge.SetActive(bLounge);
    }

    public void setDataBox(JMDataBox dataBox)
    {
        m_dataBox = dataBox;
    }

    public void setInfo(int prevLevel, int level, Int64 levelBonus, Int64 maxBet, float lvBP, int addVipPt, int nLvMP)
    {
        m_bShared = false;

        // A level multiplier above 1 shows the booster markers; bLounge is fixed to false, so this
        // path always draws the normal board.
        bool bBooster = nLvMP > 1;
        bool bLounge = false;

        setBooster(bBooster);
        setLounge(bLounge);

        setLevelText(level.ToString());
        m_txtLevelMoney.text = CurrencyFormatter.formatNumber(levelBonus);
        m_levelBonus = levelBonus;

        // The range starts one past the previous level: prevLevel 7 and level 9 show 8 to 9, and
        // since 9 - 7 = 2 the two-step group is shown instead of the multiplier badges.
        m_txFromLevel.text = (prevLevel + 1).ToString();
        m_txtToLevel.text = level.ToString();

        bool bLevel2 = level - prevLevel >= 2;

        m_txtMaxBet.text = CurrencyFormatter.formatNumber(maxBet);

        if (lvBP >= JSDefine.MAX_LEVEL_BP)
        {
            m_txtLVMultiplier.text = "MAX";
        }
        else
        {
            m_txtLVMultiplier.text = "x" + JSDefine.formatBoomplier(lvBP);
        }
        m_txtVIPPoint.text = "+" + addVipPt;

        // Share is offered on every fifth level below 50 (45 yes, 46 no), on even levels from 50
        // to 99 (60 yes, 61 no), on every level from 100 up, and only while FBManager reports a
        // login.
        bool bShare = false;
        if (level < 50)
        {
            if (level % 5 == 0) bShare = true;
        }
        else if (level < 100)
        {
            if (level % 2 == 0) bShare = true;
        }
        else
        {
            bShare = true;
        }
        bShare = bShare && FBManager.gs_bInLoggedIn;
        _GrpShare.SetActive(bShare);

        _Grp2Steps.SetActive(bLevel2);
        _GrpMultiple.SetActive(false);
        // Multiplier badges can appear only for a single-step level-up; for jumps of two or more
        // the group stays hidden.
        if (!bLevel2)
        {
            setLevelItemMultiplier(nLvMP);
        }

        // dynamic board size
        RectTransform boardTrans = _GoBoard.GetComponent<RectTransform>();
        RectTransform panelTrans = _GoRightDiv.GetComponent<RectTransform>();
        // Forcing a canvas update lets the right panel's sizeDelta reflect its layout; the board's
        // bottom edge then sits at 90 minus that height, so a 300-unit panel gives -210.
        Canvas.ForceUpdateCanvases();
        boardTrans.offsetMin = new Vector2(boardTrans.offsetMin.x, -panelTrans.sizeDelta.y + 90f);

        CommonUI ccc = m_dataBox.getData<CommonUI>();
        ccc.incBankrollEffect(m_levelBonus, _TxtLevelMoney.transform.position);
    }

    public void onClickShare()
    {
        if (m_bShared) return;
        m_bShared = true;

        // Shares the current level and the bonus text on screen; the endFSM listener credits the
        // bonus from a successful share, and nothing when the share failed or reported zero.
        ShareFSM fsm = JobMaker.createFSM<ShareFSM>(true);
        fsm.buildFSM(JSDefine.SHARE_TYPE_LEVELUP, GlobalInfo.slotGameID, GlobalInfo.userinfo.level.ToString(), m_txtLevelMoney.text);
        fsm.startFSM();
        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
        {
            if (fsm.isShareSuccess())
            {
                m_llReceivedShareBonus = fsm.getShareBonus();
            }
            else
            {
                m_llReceivedShareBonus = 0;
            }

            if (m_llReceivedShareBonus > 0)
            {
                CommonUI cmm = m_dataBox.getData<CommonUI>();
                cmm.incBankroll(m_llReceivedShareBonus, true);
            }
        });
    }


    /// <summary>
    /// Only nLvMP values 2, 5 and 10 have a badge; any other value, such as 3, hides all three
    /// badges and the group.
    /// </summary>
    void setLevelItemMultiplier(int nLvMP)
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

        _GrpMultiple.SetActive(nLvMP == 10 || nLvMP == 2 || nLvMP == 5);
    }
}
