/*
 * Shows the free spin result: the spin count, a MoneyIncrease counting the won amount up from 0,
 * and the end sounds. A tap while counting reaches skipResult through a one-touch hook.
 * onCompletePlay enables the close buttons and removes the hook whether the count ended or was
 * skipped.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.Slot;

public class PopupFreeSpinResultBehaviour : PopupBehaviour
{
    public GameObject _TxtFreespinCount;
    public GameObject _BGNode;

    GameObject m_prefabGameBG;
    bool m_bPlaying;
    MoneyIncrease m_increse;
    Text m_txtFreespinCount;

    public override void OnCreate()
    {
        base.OnCreate();

        setInGamePopup(true);

        m_increse = GetComponentInChildren<MoneyIncrease>(true);
        m_txtFreespinCount = _TxtFreespinCount.GetComponent<Text>();
    }
    
    public void setBGPrefab(GameObject prefabBG)
    {
        if (_BGNode != null &&
            prefabBG != null)
        {
            PrefabUtil.Instantiate(prefabBG, _BGNode.transform);
        }
    }

    public void setFreespinMoney(float fDuration, Int64 money, int nFreespinCount)
    {
        // The caller's duration is replaced by zero before it reaches the counter, so the value
        // passed in has no effect.
        fDuration = 0.0f;
        m_bPlaying = true;

        m_txtFreespinCount.text = nFreespinCount.ToString();

        m_increse.setSoundKey(AssetDefine.SFX_COIN_LOOP, AssetDefine.SFX_COIN_STOP);
        m_increse.start(0, money, fDuration, onCompletePlay);

        SoundManager.PlayFX("freespinend");
        SoundManager.PlayFX("freespinendfx");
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

    /// <summary>
    /// Does nothing unless counting is still marked as running.
    /// </summary>
    void skipResult()
    {
        if (m_bPlaying && m_increse != null)
        {
            m_increse.skip(true);
            onCompletePlay();
        }
    }
}
