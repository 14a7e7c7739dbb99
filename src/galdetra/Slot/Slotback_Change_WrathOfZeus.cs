/*
 * Runs the multiplier bonus round of the WrathOfZeus slot. StartBonusGame stores the multiplier,
 * base money and end callback, fills the texts and plays the intro. Button_Start and Button_Stop
 * then play the spin and hit animations, and Button_Continue resets the round and calls the end
 * callback. Each step disables one button (start: m_button1, stop: m_button2, continue:
 * m_button3), and only Init_BonusGame turns them back on. Sound loops scheduled with DOVirtual are
 * kept in m_bonus2Call and m_bonus4Call, so the next step can cancel them before they fire.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{

    public class Slotback_Change_WrathOfZeus : MonoBehaviour
    {

        // unity inspector 설정정보 ---------------------------------->>
        public GameObject m_gage_close;
        public GameObject m_bonusgame;
        public GameObject m_bonusani;
        public GameObject m_btn1;
        public GameObject m_btn2;
        public GameObject m_btn3;
        public GameObject m_money;
        public GameObject m_bonuspopup;
        public GameObject m_popup_multi;
        public GameObject m_popup_bonusmoney;
        public GameObject m_fsbg;
        // unity inspector 설정정보 ----------------------------------<<

        // 멤버 변수들 ------------------------------------------------>>
        private Animator m_ani;
        private Action m_endaction;
        private Button m_button1;
        private Button m_button2;
        private Button m_button3;
        private SlotUI_WrathOfZeus mui;
        private int m_multi;
        private long m_bonusmoney;
        /// <summary>
        /// Pending delayed calls that start the looping bonus2 and bonus4 sounds, killed by the
        /// next step.
        /// </summary>
        private Tween m_bonus2Call;
        private Tween m_bonus4Call;
        // 멤버 변수들 -----------------------------------------------<<

        // 시작 ---------------------------------------------------------------->>
        void Start()
        {
            // Components are cached here, so the handlers below depend on Start having run first.
            m_ani = m_bonusani.GetComponent<Animator>();
            m_button1 = m_btn1.GetComponent<Button>();
            m_button2 = m_btn2.GetComponent<Button>();
            m_button3 = m_btn3.GetComponent<Button>();

            Init_BonusGame();

            // The close gauge and the free-spin background start hidden.
            Set_Close(false);
            Set_Fs_Bg(false);
        }

        /// <summary>
        /// Fs Bg
        /// </summary>
        public void Set_Fs_Bg(bool onoff)
        {
            m_fsbg.SetActive(onoff);
        }

        /// <summary>
        /// Set_Close
        /// </summary>
        public void Set_Close(bool onoff)
        {
            m_gage_close.SetActive(onoff);
        }
        // 시작 ---------------------------------------------------------------->>



        // 보너스게임 ---------------------------------------------------------->>
        public void Init_BonusGame()
        {
            m_bonusgame.SetActive(false);
            m_bonuspopup.SetActive(false);

            // All three buttons are re-enabled here; this is the only place that re-enables them.
            UIHelper.enableButton(m_button1, true);
            UIHelper.enableButton(m_button2, true);
            UIHelper.enableButton(m_button3, true);
        }

        public void StartBonusGame(int multi, long money, SlotUI_WrathOfZeus ui, Action endaction)
        {
            mui = ui;
            m_multi = multi;
            m_bonusmoney = money;
            m_endaction = endaction;

            // For example, multi 3 and money 1000 show 1000, then "x3", then the formatted 3000 in
            // the popup; the product is computed as long.
            m_money.GetComponent<Text>().text = CurrencyFormatter.formatNumber(m_bonusmoney);
            m_popup_multi.GetComponent<Text>().text = "x" + m_multi;
            m_popup_bonusmoney.GetComponent<Text>().text = CurrencyFormatter.formatNumber(m_bonusmoney * m_multi);

            m_bonusgame.SetActive(true);

            // Rebind resets the animator to its default state, so each animation starts from the
            // beginning.
            m_ani.Rebind();
            m_ani.Play("BonusGame_1_in");

            SoundManager.PlayFX("bonus1", false);
            // After 1.5 s the looping bonus2 sound starts; the tween is kept so Button_Start can
            // cancel it.
            m_bonus2Call = DOVirtual.DelayedCall(1.5f, () =>
            {
                SoundManager.PlayFX("bonus2", true);
            });
        }

        public void Button_Start()
        {
            UIHelper.enableButton(m_button1, false);

            m_ani.Rebind();
            m_ani.Play("BonusGame_3_start");

            // Killing the pending call covers a start pressed within 1.5 s, before bonus2 has
            // begun; StopFX covers the case where it already plays.
            if (m_bonus2Call != null) m_bonus2Call.Kill();
            SoundManager.StopFX("bonus2");
            SoundManager.PlayFX("bonus3", false);
            m_bonus4Call = DOVirtual.DelayedCall(1.0f, () =>
            {
                SoundManager.PlayFX("bonus4", true);
            });
        }

        public void Button_Stop()
        {
            if (m_bonus4Call != null) m_bonus4Call.Kill();
            SoundManager.StopFX("bonus4");
            SoundManager.PlayFX("bonus5", false);
            UIHelper.enableButton(m_button2, false);
            m_ani.Rebind();

            // Multipliers 2 to 10 pick a matching hit animation; any other value plays none after
            // the Rebind.
            switch (m_multi)
            {
                case 2: m_ani.Play("BonusGame_5_hit_x2"); break;
                case 3: m_ani.Play("BonusGame_5_hit_x3"); break;
                case 4: m_ani.Play("BonusGame_5_hit_x4"); break;
                case 5: m_ani.Play("BonusGame_5_hit_x5"); break;
                case 6: m_ani.Play("BonusGame_5_hit_x6"); break;
                case 7: m_ani.Play("BonusGame_5_hit_x7"); break;
                case 8: m_ani.Play("BonusGame_5_hit_x8"); break;
                case 9: m_ani.Play("BonusGame_5_hit_x9"); break;
                case 10: m_ani.Play("BonusGame_5_hit_x10"); break;
            }

            // The popup appears 2 s after the hit; this delayed call is not stored, so nothing
            // cancels it.
            DOVirtual.DelayedCall(2.0f, () =>
            {
                SoundManager.PlayFX("popup", false);
                m_bonuspopup.SetActive(true);
            });
        }

        public void Button_Continue()
        {
            UIHelper.enableButton(m_button3, false);

            // Hides the game and popup and re-enables all three buttons before the end callback
            // runs.
            Init_BonusGame();

            if (m_endaction != null)
                m_endaction();
        }
    }
}
