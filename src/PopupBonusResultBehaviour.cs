/*
 * Shows a bonus result popup whose MoneyIncrease counts from 0 up to the won amount. While
 * counting, a one-touch hook lets a tap call skipResult, which jumps the counter to its end.
 * Either way, onCompletePlay then enables the close buttons and removes the hook.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.Slot;

public class PopupBonusResultBehaviour : PopupBehaviour
{
    public GameObject _BGNode;

    GameObject m_prefabGameBG;
    bool m_bPlaying;
    MoneyIncrease m_increse;

    public override void OnCreate()
    {
        base.OnCreate();

        setInGamePopup(true);

        m_increse = GetComponentInChildren<MoneyIncrease>(true);
    }
    
    /// <summary>
    /// Adds the background prefab under _BGNode; a missing node or prefab adds nothing.
    /// </summary>
    public void setBGPrefab(GameObject prefabBG)
    {
        if (_BGNode != null &&
            prefabBG != null)
        {
            PrefabUtil.Instantiate(prefabBG, _BGNode.transform);
        }
    }

    public void setResultMoney(float fDuration, Int64 money)
    {
        m_bPlaying = true;

        m_increse.setSoundKey(AssetDefine.SFX_COIN_LOOP, AssetDefine.SFX_COIN_STOP);
        m_increse.start(0, money, fDuration, onCompletePlay);

        SoundManager.PlayFX("bonusend");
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
    /// Acts only while counting is in progress, so a tap after completion does nothing.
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
