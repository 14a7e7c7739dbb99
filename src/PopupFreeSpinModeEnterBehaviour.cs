/*
 * Sets up the free spin start popup: the count text, the start or retrigger sounds, and whether
 * the button is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.Slot;

public class PopupFreeSpinModeEnterBehaviour : PopupBehaviour
{
    public GameObject _TextFreespinCount;

    public GameObject _GOSpin;

    public GameObject _GOSpins;

    public GameObject _GoBtn;

    Text m_txtFreespinCount;

    public override void OnCreate()
    {
        base.OnCreate();

        setInGamePopup(true);

        m_txtFreespinCount = _TextFreespinCount.GetComponent<Text>();
    }

    /// <summary>
    /// A retrigger shows the added count as +N and hides the button, otherwise the plain count and
    /// the button show; _GOSpin stays on for counts of 1 or less and _GOSpins for more, so 10 shows
    /// _GOSpins.
    /// </summary>
    public void setFreespinCount(int freespinCount, bool isRetriger)
    {
        if (isRetriger == true)
        {
            m_txtFreespinCount.text = "+" + freespinCount.ToString();
            SoundManager.PlayFX("freespinretrigger");
            SoundManager.PlayFX("freespinretriggerfx");
            _GoBtn.SetActive(false);
        }
        else
        {
            m_txtFreespinCount.text = freespinCount.ToString();
            SoundManager.PlayFX("freespinstart");
            SoundManager.PlayFX("freespinstartfx");
            _GoBtn.SetActive(true);
        }

        _GOSpin.SetActive(freespinCount <= 1);
        _GOSpins.SetActive(freespinCount > 1);
    }
}
