/*
 * Runs a bonus-wheel sequence over a slot screen. It scrolls the slot layer and background down to
 * one of three stacked spin objects, slides the other two away, scales in and hides the first
 * object of the chosen set, then spins a FreeSpinWheel_CandyRush to a prize slot and reports
 * completion. Play_BonusGame fills the wheel labels and starts the scroll chain. The final scroll
 * target is kept in m_des so Set_BacktoSlot can scroll back, and EndBonusGame restores the objects
 * to the positions cached in Start. Each step starts from the completion callback of the step
 * before it.
 */
using SlotFramework;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot {
    public class BonusGame_CandyRush : MonoBehaviour {
        /// <summary>
        /// Target y for the single-leg scroll in set_move; Set_type replaces this starting value
        /// with the negated y of the chosen spin object.
        /// </summary>
        private float m_offset = -800f;
        private float m_time = 1f;

        public GameObject m_slotlayer, m_bglayer, m_wheellayer;
        public GameObject[] m_spinobj;
        public GameObject[] m_b3spin, m_b4spin, m_b5spin;
        public GameObject[] m_b3arrow, m_b4arrow, m_b5arrow;
        public GameObject[] m_b3ntext, m_b4ntext, m_b5ntext;
        public GameObject[] m_b3ptext, m_b4ptext, m_b5ptext;


        /// <summary>
        /// Negated local y of spin objects 0, 1 and 2, used as the scroll target of each leg; a
        /// spin object at y=-900 gives a target of 900. Recomputed on every Set_type.
        /// </summary>
        private float m_offset1, m_offset2, m_offset3;

        /// <summary>
        /// 1, 2 or 3 for bonus types 3, 4 and 5; decides how many scroll legs set_move2 runs and
        /// which spin objects Set_PushSpin moves.
        /// </summary>
        private int m_type;
        private int m_price;
        /// <summary>
        /// Slot-layer y reached by the last scroll; Set_BacktoSlot tweens from this value back to
        /// 0.
        /// </summary>
        private float m_des;
        private float m_movetime, m_backmovetime;

        /// <summary>
        /// Object set for the chosen type: index 0 is scaled in and then hidden, and index 1 holds
        /// the wheel and its looping effect.
        /// </summary>
        private GameObject[] m_playspin;
        /// <summary>
        /// Index 0 is shown while the wheel spins and index 1 at all other times.
        /// </summary>
        private GameObject[] m_playarrow;

        private FreeSpinWheel_CandyRush m_spinwheelPick;
        private List<long> m_wheellist;
        private Action m_onGameComplete;

        /// <summary>
        /// Local positions of the three spin objects taken in Start, before any tween moves them;
        /// Set_PushSpin tweens from them and EndBonusGame restores them.
        /// </summary>
        private Vector3 origin_pos3, origin_pos4, origin_pos5;

        void Start() {
            m_wheellayer.SetActive(false);

            origin_pos3 = new Vector3(m_spinobj[0].transform.localPosition.x, m_spinobj[0].transform.localPosition.y, m_spinobj[0].transform.localPosition.z);
            origin_pos4 = new Vector3(m_spinobj[1].transform.localPosition.x, m_spinobj[1].transform.localPosition.y, m_spinobj[1].transform.localPosition.z);
            origin_pos5 = new Vector3(m_spinobj[2].transform.localPosition.x, m_spinobj[2].transform.localPosition.y, m_spinobj[2].transform.localPosition.z);
        }

        /// <summary>
        /// Entry point; type must be 3, 4 or 5. wheellist has to be stored before Set_type runs,
        /// because Set_type fills the labels from m_wheellist. price is handed to the wheel as the
        /// slot to stop on, and onComplete runs 1s after the wheel stops.
        /// </summary>
        public void Play_BonusGame(int type, List<long> wheellist, int price, Action onComplete) {
            m_wheellayer.SetActive(true);

            m_wheellist = wheellist;
            m_price = price;
            m_onGameComplete = onComplete;
            Set_type(type);
            set_move2(m_type);

        }

        /// <summary>
        /// Maps bonus type 3/4/5 to m_type 1/2/3 and selects its object and arrow arrays. Any other
        /// type leaves m_type, m_playspin and m_playarrow as they were. The wheel is looked up
        /// under m_playspin[1], so that object needs a FreeSpinWheel_CandyRush child for the spin
        /// step.
        /// </summary>
        private void Set_type(int type) {
            m_offset1 = m_spinobj[0].transform.localPosition.y * -1;
            m_offset2 = m_spinobj[1].transform.localPosition.y * -1;
            m_offset3 = m_spinobj[2].transform.localPosition.y * -1;
            switch (type) {
                // All three types use 1.1s for each scroll leg after the first and 1.2s for the
                // return scroll.
                case 3: m_type = 1; m_playspin = m_b3spin; m_playarrow = m_b3arrow; Set_wheellist(type); m_offset = m_spinobj[0].transform.localPosition.y * -1f; m_movetime = 1.1f; m_backmovetime = 1.2f; break;
                case 4: m_type = 2; m_playspin = m_b4spin; m_playarrow = m_b4arrow; Set_wheellist(type); m_offset = m_spinobj[1].transform.localPosition.y * -1f; m_movetime = 1.1f; m_backmovetime = 1.2f; break;
                case 5: m_type = 3; m_playspin = m_b5spin; m_playarrow = m_b5arrow; Set_wheellist(type); m_offset = m_spinobj[2].transform.localPosition.y * -1f; m_movetime = 1.1f; m_backmovetime = 1.2f; break;
            }

            if (m_playspin[1] != null) {
                m_spinwheelPick = m_playspin[1].GetComponentInChildren<FreeSpinWheel_CandyRush>();
            }

        }

        /// <summary>
        /// Shows exactly one of the two arrows: index 0 when onoff is true, index 1 otherwise.
        /// </summary>
        private void Set_arrow(bool onoff) {
            m_playarrow[0].SetActive(onoff);
            m_playarrow[1].SetActive(!onoff);
        }
        /// <summary>
        /// Writes each wheel value into every label set up to the chosen type, and each lower set
        /// shows a halved value. For type 5, an entry of 1000 shows 250 on the b3 labels, 500 on b4
        /// and 1000 on b5. The division is on long, so 1001/4 gives 250. Each label array needs at
        /// least m_wheellist.Count entries.
        /// </summary>
        private void Set_wheellist(int type) {
            switch (type) {
                case 3:
                    for (int i = 0; i < m_wheellist.Count; i++) {
                        m_b3ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                        m_b3ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                    }
                    break;
                case 4:
                    for (int i = 0; i < m_wheellist.Count; i++) {
                        m_b3ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 2).ToString(), 6);
                        m_b3ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 2).ToString(), 6);

                        m_b4ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                        m_b4ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                    }
                    break;
                case 5:
                    for (int i = 0; i < m_wheellist.Count; i++) {
                        m_b3ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 4).ToString(), 6);
                        m_b3ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 4).ToString(), 6);

                        m_b4ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 2).ToString(), 6);
                        m_b4ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString((m_wheellist[i] / 2).ToString(), 6);

                        m_b5ntext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                        m_b5ptext[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_wheellist[i].ToString(), 6);
                    }
                    break;
            }
        }

        /// <summary>
        /// Single-leg form of the sequence: one scroll from 0 to m_offset over m_movetime, then the
        /// same push, scale-in and spin steps as set_move2, but with a 2s pause, a 12s spin and no
        /// sound effects.
        /// </summary>
        private void set_move(int type) {

            m_des = m_offset;

            Tweener moveTween = DOVirtual.Float(0f, m_offset, m_movetime, (v) => {
                m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
                m_bglayer.GetComponent<RectTransform>().offsetMin = new Vector2(0, v);
                m_bglayer.GetComponent<RectTransform>().offsetMax = new Vector2(0, v);
            }).OnComplete(() => {

                Set_PushSpin(type);

                DOVirtual.Float(0.8f, 1f, 0.5f, (v) => {
                    m_playspin[0].transform.localScale = new Vector3(v, v, 1f);
                }).OnComplete(() => {

                    DOVirtual.DelayedCall(2f, () => {

                        m_playspin[0].SetActive(false);
                        VfxHelper.PlayLoop(m_playspin[1]);
                        Set_arrow(true);

                        m_spinwheelPick.Spin_Play(m_price, 12f, () => {
                            VfxHelper.Play(m_playspin[1], false, 0, null, "BonusHit_hit");
                            DOVirtual.DelayedCall(1f, () => {
                                Set_arrow(false);

                                if (m_onGameComplete != null) {
                                    m_onGameComplete();
                                }
                            }, true);
                        });

                    }, true);
                }).SetEase(Ease.InQuint);


            });

            // A random curve from AniCurveContainer replaces the InOutQuint ease when that
            // component is present.
            AnimationCurve curve = aniCurve();
            if (curve != null) {
                moveTween.SetCustomAniCurve(curve);
            } else {
                moveTween.SetEase(Ease.InOutQuint);
            }

        }
        /// <summary>
        /// Scrolls past the spin objects one leg at a time, stopping at the object for the type.
        /// The first leg goes from 0 to m_offset1 in 1.5s and each later leg takes m_movetime, so
        /// type 3 runs 0→offset1→offset2→offset3. m_des is set to the final target first so the
        /// return scroll starts from it.
        /// </summary>
        private void set_move2(int type) {

            SoundManager.PlayFX("bonus_intro");

            if (type == 1) {
                m_des = m_offset1;
                Movetowheel(0f, m_offset1, 1.5f, () => {


                    // After the layer arrives, the other spin objects start sliding away while
                    // m_playspin[0] scales from 0.8 to 1 over 0.5s.
                    Set_PushSpin(type);

                    DOVirtual.Float(0.8f, 1f, 0.5f, (v) => {
                        m_playspin[0].transform.localScale = new Vector3(v, v, 1f);
                    }).OnComplete(() => {

                        // The true argument makes the delay ignore Time.timeScale, as in every
                        // DelayedCall in this class.
                        DOVirtual.DelayedCall(0.5f, () => {

                            m_playspin[0].SetActive(false);
                            VfxHelper.PlayLoop(m_playspin[1]);
                            Set_arrow(true);
                            SoundManager.PlayFX("bonus_spin");

                            // The wheel stops on slot m_price after 16s. Its completion plays the
                            // hit effect and win sound, waits 1s, hides the spin arrow and then
                            // calls the stored callback if one is set.
                            m_spinwheelPick.Spin_Play(m_price, 16f, () => {
                                VfxHelper.Play(m_playspin[1], false, 0, null, "BonusHit_hit");
                                SoundManager.PlayFX("bonus_win");

                                DOVirtual.DelayedCall(1f, () => {
                                    Set_arrow(false);

                                    if (m_onGameComplete != null) {
                                        m_onGameComplete();
                                    }
                                }, true);

                            });

                        }, true);
                    }).SetEase(Ease.InQuint);

                });
            } else if (type == 2) {
                m_des = m_offset2;
                // Type 2 chains two legs, and the second leg starts from m_offset1 so the layer
                // does not jump between them.
                Movetowheel(0f, m_offset1, 1.5f, () => {
                    Movetowheel(m_offset1, m_offset2, m_movetime, () => {

                        Set_PushSpin(type);

                        DOVirtual.Float(0.8f, 1f, 0.5f, (v) => {
                            m_playspin[0].transform.localScale = new Vector3(v, v, 1f);
                        }).OnComplete(() => {

                            DOVirtual.DelayedCall(0.5f, () => {

                                m_playspin[0].SetActive(false);
                                VfxHelper.PlayLoop(m_playspin[1]);
                                Set_arrow(true);
                                SoundManager.PlayFX("bonus_spin");

                                m_spinwheelPick.Spin_Play(m_price, 16f, () => {
                                    VfxHelper.Play(m_playspin[1], false, 0, null, "BonusHit_hit");
                                    SoundManager.PlayFX("bonus_win");

                                    DOVirtual.DelayedCall(1f, () => {
                                        Set_arrow(false);
                                        if (m_onGameComplete != null) {
                                            m_onGameComplete();
                                        }
                                    }, true);
                                });

                            }, true);
                        }).SetEase(Ease.InQuint);
                    });
                });
            } else if (type == 3) {
                m_des = m_offset3;
                Movetowheel(0f, m_offset1, 1.5f, () => {
                    Movetowheel(m_offset1, m_offset2, m_movetime, () => {
                        Movetowheel(m_offset2, m_offset3, m_movetime, () => {

                            Set_PushSpin(type);

                            DOVirtual.Float(0.8f, 1f, 0.5f, (v) => {
                                m_playspin[0].transform.localScale = new Vector3(v, v, 1f);
                            }).OnComplete(() => {

                                DOVirtual.DelayedCall(0.5f, () => {

                                    m_playspin[0].SetActive(false);
                                    VfxHelper.PlayLoop(m_playspin[1]);
                                    Set_arrow(true);
                                    SoundManager.PlayFX("bonus_spin");

                                    m_spinwheelPick.Spin_Play(m_price, 16f, () => {
                                        VfxHelper.Play(m_playspin[1], false, 0, null, "BonusHit_hit");
                                        SoundManager.PlayFX("bonus_win");

                                        DOVirtual.DelayedCall(1f, () => {
                                            Set_arrow(false);
                                            if (m_onGameComplete != null) {
                                                m_onGameComplete();
                                            }
                                        }, true);
                                    });

                                }, true);
                            }).SetEase(Ease.InQuint);


                        });
                    });
                });
            }


        }
        /// <summary>
        /// Tweens v from from to to, setting the slot layer's y and both background RectTransform
        /// offsets to v on every update so the two layers stay aligned. end runs on completion and
        /// may be null.
        /// </summary>
        private void Movetowheel(float from, float to, float time, Action end) {

            Tweener moveTween = DOVirtual.Float(from, to, time, (v) => {
                m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
                m_bglayer.GetComponent<RectTransform>().offsetMin = new Vector2(0, v);
                m_bglayer.GetComponent<RectTransform>().offsetMax = new Vector2(0, v);
            }).OnComplete(() => {
                if (end != null) {
                    end();
                }
            });

            // Each call can pick a different random curve, so the legs of one chain may ease
            // differently.
            AnimationCurve curve = aniCurve();
            if (curve != null) {
                moveTween.SetCustomAniCurve(curve);
            } else {
                moveTween.SetEase(Ease.InOutQuint);
            }
        }

        /// <summary>
        /// Reverses the scroll after 1.5s by tweening from m_des to 0 over m_backmovetime with a
        /// fixed InOutQuint ease, then runs EndBonusGame with the callback. It depends on an
        /// earlier Play_BonusGame for m_des and the object sets.
        /// </summary>
        public void Set_BacktoSlot(Action endbunusgame) {

            DOVirtual.DelayedCall(1.5f, () => {
                DOVirtual.Float(m_des, 0f, m_backmovetime, (v) => {
                    m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
                    m_bglayer.GetComponent<RectTransform>().offsetMin = new Vector2(0, v);
                    m_bglayer.GetComponent<RectTransform>().offsetMax = new Vector2(0, v);
                }).OnComplete(() => {
                    EndBonusGame(endbunusgame);
                }).SetEase(Ease.InOutQuint);
            }, true);


        }

        /// <summary>
        /// Slides the spin objects that are not in use 450 units over 3.5s, starting from the
        /// cached origins. Lower indices move down and higher ones up; for type 2, object 0 goes to
        /// origin y-450 and object 2 to origin y+450, while object 1 stays. These tweens run
        /// alongside the scale-in and the spin without being awaited.
        /// </summary>
        void Set_PushSpin(int type) {
            if (type == 1) {

                DOVirtual.Float(origin_pos4.y, origin_pos4.y + 450, 3.5f, (v) => {
                    m_spinobj[1].transform.localPosition = new Vector3(origin_pos4.x, v, origin_pos4.z);
                });
                DOVirtual.Float(origin_pos5.y, origin_pos5.y + 450, 3.5f, (v) => {
                    m_spinobj[2].transform.localPosition = new Vector3(origin_pos5.x, v, origin_pos5.z);
                });
            } else if (type == 2) {
                DOVirtual.Float(origin_pos3.y, origin_pos3.y - 450, 3.5f, (v) => {
                    m_spinobj[0].transform.localPosition = new Vector3(origin_pos3.x, v, origin_pos3.z);
                });

                DOVirtual.Float(origin_pos5.y, origin_pos5.y + 450, 3.5f, (v) => {
                    m_spinobj[2].transform.localPosition = new Vector3(origin_pos5.x, v, origin_pos5.z);
                });
            } else if (type == 3) {
                DOVirtual.Float(origin_pos3.y, origin_pos3.y - 450, 3.5f, (v) => {
                    m_spinobj[0].transform.localPosition = new Vector3(origin_pos3.x, v, origin_pos3.z);
                });
                DOVirtual.Float(origin_pos4.y, origin_pos4.y - 450, 3.5f, (v) => {
                    m_spinobj[1].transform.localPosition = new Vector3(origin_pos4.x, v, origin_pos4.z);
                });
            }

        }

        /// <summary>
        /// After 0.5s, returns the scene to its pre-bonus state. m_playspin[0] goes back to scale
        /// 0.8, where the next scale-in starts, the spin objects return to their Start positions,
        /// index 0 is shown and index 1 hidden, and the wheel layer is hidden before the callback
        /// runs.
        /// </summary>
        void EndBonusGame(Action endgame) {

            DOVirtual.DelayedCall(0.5f, () => {
                m_playspin[0].transform.localScale = new Vector3(0.8f, 0.8f, 1f);

                m_spinobj[0].transform.localPosition = origin_pos3;
                m_spinobj[1].transform.localPosition = origin_pos4;
                m_spinobj[2].transform.localPosition = origin_pos5;

                m_playspin[0].SetActive(true);
                m_playspin[1].SetActive(false);

                m_wheellayer.SetActive(false);

                if (endgame != null) {
                    endgame();
                }

            }, true);
        }

        /// <summary>
        /// Looks up AniCurveContainer on this GameObject at every call and returns one of its
        /// random curves, or null so callers fall back to InOutQuint.
        /// </summary>
        protected AnimationCurve aniCurve() {
            AniCurveContainer aniCurveContainer = GetComponent<AniCurveContainer>();
            if (aniCurveContainer != null) {
                return aniCurveContainer.getRandomCurve();
            }
            else {
                return null;
            }
        }

    }
}
