/*
 * Runs the jackpot result popup with sharing. Close buttons start disabled, and setJackpotAndWin
 * starts the money counters and the jackpot sounds. Completion or a tap-to-skip enables the close
 * buttons. Both close paths call EndSound, which stops the looped effect, cancels the delayed one
 * and restores background music volume.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using LitJson;
using SlotFramework;
using System;
using UnityEngine;
using UnityEngine.UI;
using galdetra.Slot;

public class PopupJackpotModeResultBehaviour : PopupShareBehaviour
{
    float m_fTotalDuration = 10.0f;
    Int64 m_jackpotMoney;
    bool m_bPlaying;
    MoneyIncrease[] m_increse;

    Tween m_tween;

    /// <summary>
    /// Passes the jackpot share type to the share base class.
    /// </summary>
    public PopupJackpotModeResultBehaviour()
        : base(JSDefine.SHARE_TYPE_JACKPOT)
    {
    }

    public override void OnCreate()
    {
        base.OnCreate();

        setInGamePopup(true);

        m_increse = GetComponentsInChildren<MoneyIncrease>(true);

        for (int i = 0; i < CloseButtonGO.Length; i++)
        {
            UIHelper.enableButton(CloseButtonGO[i].GetComponent<Button>(), false);
        }
    }

    public void setJackpotAndWin(float fDuration, Int64 totalMoney, Int64 jackpotMoney, Int64 winMoney)
    {
        m_fTotalDuration = fDuration;

        m_jackpotMoney = jackpotMoney;
        m_bPlaying = true;

        // One counter means only the win amount is shown and sharing is off; otherwise exactly
        // three counters are used, for total, jackpot and win in that order, and sharing is on.
        // Each counter gets onCompletePlay as its completion callback.
        if (m_increse.Length == 1)
        {
            m_increse[0].start(0, winMoney, m_fTotalDuration, onCompletePlay);
            enableShare(false);
        }
        else
        {
            m_increse[0].start(0, totalMoney, m_fTotalDuration, onCompletePlay);
            m_increse[1].start(0, jackpotMoney, m_fTotalDuration, onCompletePlay);
            m_increse[2].start(0, winMoney, m_fTotalDuration, onCompletePlay);
            enableShare(true);
        }

        StartSound();

        OneTouchHook.hook(skipResult, false);
    }

    public void onCompletePlay()
    {
        m_bPlaying = false;

        for (int i = 0; i < CloseButtonGO.Length; i++)
        {
            UIHelper.enableButton(CloseButtonGO[i].GetComponent<Button>(), true);
        }

        OneTouchHook.unhook(skipResult);
    }

    void skipResult()
    {
        if (m_bPlaying && m_increse != null)
        {
            for (int i = 0; i < m_increse.Length; i++)
            {
                m_increse[i].skip(true);
            }

            onCompletePlay();
        }
    }

    public override void onCloseButton()
    {
        EndSound();
        OneTouchHook.unhook(skipResult);
        base.onCloseButton();
    }

    public override void closePopup()
    {
        EndSound();
        base.closePopup();
    }

    protected override void onPopupDestroy()
    {
        OneTouchHook.unhook(skipResult);
    }

    /// <summary>
    /// Loops jackpotbgmfx when music is enabled, plays jackpotfx4 after 0.1 seconds when effects
    /// are enabled, and mutes background music; in jackpot mode it also fades the music when a
    /// bgm_jackpot sound exists.
    /// </summary>
    void StartSound()
    {
        if (GlobalInfo.gameConfig.bBGM == true)
        {
            SoundManager.PlayFX("jackpotbgmfx", true);
        }

        m_tween = DOVirtual.DelayedCall(0.1f, delegate
        {
            if (GlobalInfo.gameConfig.bSFX == true)
            {
                SoundManager.PlayFX("jackpotfx4");
            }
        });

        SoundManager.SetBGMVolume(0f);
        if (MachineStatus.bJackpotMode)
        {
            if (SoundManager.ExistSound("bgm_jackpot") == true)
            {
                SoundManager.FadeOutBGM(0.3f, 0f);
            }
        }
    }

    /// <summary>
    /// Killing the stored tween keeps jackpotfx4 from playing if the popup closes within its
    /// 0.1-second delay.
    /// </summary>
    void EndSound()
    {
        if (m_tween != null)
        {
            m_tween.Kill();
            m_tween = null;
        }

        SoundManager.SetBGMVolume(0.5f);
        SoundManager.StopFX("jackpotbgmfx");
	}
}
