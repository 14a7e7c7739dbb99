/*
 * Runs the free-spin wheel sequence as a chain of callbacks. PlaySpinWheelEvent fades in a dim
 * backdrop and plays the wheel intro; when that ends, the wheel spins to prize_num, and
 * onCompleteFreeSpinWheel plays the matching end clip, drops the chosen multiplier marker to
 * targety and swaps the normal display for the free-spin one. The chain ends in onPopupClose,
 * which shows the free-spin reel and calls the callback given to PlaySpinWheelEvent. prize_num,
 * set through Mulinumber, must be set before the event starts because the spin and both lookup
 * tables read it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FreeSpinEvent_GoldScatter : MonoBehaviour
    {
        public GameObject freespinwheellight;
        public GameObject freespinwheelSet_in;
        public GameObject freespinwheelSet_ing;
        public GameObject freespinwheelSet_end;
        public GameObject[] freespin_multi_in;
        public GameObject deco_wheel;
        public GameObject freespin_reel;
        public GameObject freespin_reelani;
        public GameObject normal_display;
        public GameObject free_display;
        public GameObject displayline;
        public GameObject wheelback;

        /// <summary>
        /// Wheel result from 0 to 5; it picks the spin target, the end clip and the multiplier
        /// marker.
        /// </summary>
        int prize_num = 0;
        /// <summary>
        /// Final y of the multiplier marker; stored by PlaySpinWheelEvent and read later by
        /// Start_Multi_in.
        /// </summary>
        private float targety;

        Image backimg;
        FreeSpinWheel_GoldScatter m_spinwheelPick;

        private System.Action m_onGameComplete;

        /// <summary>
        /// Found lazily; the true argument lets it find the wheel even while its object is
        /// inactive.
        /// </summary>
        FreeSpinWheel_GoldScatter spinwheelPick
        {
            get
            {
                if (m_spinwheelPick == null)
                {
                    m_spinwheelPick = freespinwheelSet_ing.GetComponentInChildren<FreeSpinWheel_GoldScatter>(true);
                }
                return m_spinwheelPick;
            }
        }

        public int Mulinumber
        {
            get { return prize_num; }
            set { prize_num = value; }
        }

        // Use this for initialization
        void Start()
        {
            // The backdrop starts fully transparent. PlaySpinWheelEvent and
            // onCompleteFreeSpinWheel tween its alpha and rely on backimg being set here first.
            backimg = wheelback.GetComponent<Image>();
            backimg.color = new Color32(100, 100, 100, 0);
        }

        /// <summary>
        /// With -1, hides every marker and shows the decorative wheel. For 0 to 5, shows one marker
        /// through a non-identity table: prize 0 uses slot 5 and prize 4 uses slot 0. Any other
        /// value changes nothing.
        /// </summary>
        public void Start_Multi_in(int index = -1)
        {
            GameObject sel_mutiin = null;
            switch (index)
            {
                case -1:
                    deco_wheel.SetActive(true);
                    for (int i = 0; i < freespin_multi_in.Length; i++) { freespin_multi_in[i].SetActive(false); }
                    break;
                case 0:
                    freespin_multi_in[5].SetActive(true);
                    sel_mutiin = freespin_multi_in[5];
                    break;
                case 1:
                    freespin_multi_in[1].SetActive(true);
                    sel_mutiin = freespin_multi_in[1];
                    break;
                case 2:
                    freespin_multi_in[3].SetActive(true);
                    sel_mutiin = freespin_multi_in[3];
                    break;
                case 3:
                    freespin_multi_in[4].SetActive(true);
                    sel_mutiin = freespin_multi_in[4];
                    break;
                case 4:
                    freespin_multi_in[0].SetActive(true);
                    sel_mutiin = freespin_multi_in[0];
                    break;
                case 5:
                    freespin_multi_in[2].SetActive(true);
                    sel_mutiin = freespin_multi_in[2];
                    break;
            }
            if (sel_mutiin != null)
            {
                // The marker is first placed at y 350, so the tween always starts there and eases
                // to targety over one second.
                sel_mutiin.transform.localPosition = new Vector3(sel_mutiin.transform.localPosition.x, 350, sel_mutiin.transform.localPosition.z);

                var tween = DOVirtual.Float(sel_mutiin.transform.localPosition.y, targety, 1f, v =>
                {
                    sel_mutiin.transform.localPosition = new Vector3(sel_mutiin.transform.localPosition.x, v, sel_mutiin.transform.localPosition.z);
                });
                tween.SetEase(Ease.InOutQuint);
            }
        }

        public void Set_FreeSpinReel(bool onoff)
        {
            freespin_reel.SetActive(onoff);
        }

        /// <summary>
        /// The display swap waits one second while the reel animation starts at once; closing is
        /// left to that animation's end callback.
        /// </summary>
        void Start_FreeSpinReel()
        {
            DOVirtual.DelayedCall(1f, () =>
            {
                normal_display.SetActive(false);
                displayline.SetActive(false);
                free_display.SetActive(true);
            });
            SoundManager.PlayFX("reelchg");
            VfxHelper.Play(freespin_reelani, false, 1, () =>
            {
                onPopupClose();
            });
        }

        /// <summary>
        /// The backdrop alpha goes from 0 to 80 over one second while the intro plays. The intro's
        /// end callback swaps the intro object for the spinning one and spins for 4 seconds to
        /// prize_num.
        /// </summary>
        public void PlaySpinWheelEvent(float sety, System.Action onComplete)
        {
            targety = sety;
            freespinwheellight.SetActive(true);
            var tween = DOVirtual.Float(0, 80, 1, v =>
            {
                backimg.color = new Color32(100, 100, 100, (byte)v);
            });

            D.Log("PlaySpinWheel Event ");

            SoundManager.PlayFX("wheelappear");
            VfxHelper.Play(freespinwheelSet_in, false, 1, () =>
            {
                D.Log("VfxHelper.Play 1");
                freespinwheelSet_in.SetActive(false);
                freespinwheelSet_ing.SetActive(true);
                D.Log("VfxHelper.Play 2");
                spinwheelPick.Spin_Play(prize_num, 4, onCompleteFreeSpinWheel);
                SoundManager.PlayFX("wheelspin");
                D.Log("VfxHelper.Play 3");
            });

            m_onGameComplete = onComplete;
        }

        public void onCompleteFreeSpinWheel()
        {
            SoundManager.PlayFX("wheelstop");
            freespinwheelSet_ing.SetActive(false);

            // Picks the end clip for the prize. Its number is always the marker slot from
            // Start_Multi_in plus one; for example, prize 0 uses slot 5 and clip 6.
            string hitwheel = string.Empty;
            switch (prize_num)
            {
                case 0:
                    hitwheel = "3_Wheel_end_6ani";
                    break;
                case 1:
                    hitwheel = "3_Wheel_end_2ani";
                    break;
                case 2:
                    hitwheel = "3_Wheel_end_4ani";
                    break;
                case 3:
                    hitwheel = "3_Wheel_end_5ani";
                    break;
                case 4:
                    hitwheel = "3_Wheel_end_1ani";
                    break;
                case 5:
                    hitwheel = "3_Wheel_end_3ani";
                    break;
            }

            var tween = DOVirtual.Float(80, 0, 1, v =>
            {
                backimg.color = new Color32(100, 100, 100, (byte)v);
            });


            DOVirtual.DelayedCall(1.3f, () =>
            {
                SoundManager.PlayFX("wheelup");
            });
            // When the end clip finishes, the marker drops in, the decorative wheel hides half a
            // second later, and the reel change starts.
            VfxHelper.Play(freespinwheelSet_end, false, 1, () =>
            {
                freespinwheelSet_end.SetActive(false);
                Start_Multi_in(prize_num);

                SoundManager.PlayFX("wheeldown");

                DOVirtual.DelayedCall(0.5f, () =>
                {
                    deco_wheel.SetActive(false);
                });
                Start_FreeSpinReel();

            }, hitwheel);

        }

        /// <summary>
        /// Shows the free-spin reel, hides its change animation and the wheel light, then notifies
        /// the caller if one was given.
        /// </summary>
        public void onPopupClose()
        {
            Set_FreeSpinReel(true);
            freespin_reelani.SetActive(false);
            Symbol_GoldScatter.setCloneCountAni(4);
            freespinwheellight.SetActive(false);
            if (m_onGameComplete != null)
            {
                m_onGameComplete();
            }
        }

    }
}
