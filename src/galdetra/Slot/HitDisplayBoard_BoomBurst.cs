/*
 * Drives the BoomBurst score-board hit display. SpinStartEffectAction_BoomBurst resets it, and
 * SpinAction_BoomBurst feeds the running count of one scatter as each reel stops. Update then
 * reveals queued boards one per frame with sounds. The payline and screen-hit result actions call
 * SetHitaniscatter or SetHitS2 for the final hit animation.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using SlotFramework;

namespace galdetra.Slot
{
    public class HitDisplayBoard_BoomBurst : MonoBehaviour
    {
        /// <summary>
        /// Board objects, each needing an Animator. Their order sets the board index used below.
        /// </summary>
        public UnityEngine.GameObject[] m_hit_s3;
        /// <summary>
        /// Animators taken from m_hit_s3 in Start, in the same order.
        /// </summary>
        private List<Animator> m_hitboardcontroller = new List<Animator>();
        /// <summary>
        /// Queue of reveal steps, where 1 means pending and 0 means already played.
        /// </summary>
        private List<int> m_sethitList = new List<int>();
        public GameObject m_hit_s2;
        /// <summary>
        /// The last count passed to SetHitscatter2. SetHitaniscatter uses it to choose the board.
        /// </summary>
        private int m_hitindex;
        // Use this for initialization
        void Start()
        {
            // The animator list must be built before Init_Hitscatter, which loops over it to hide
            // every board.
            for(int i = 0; i< m_hit_s3.Length; i++)
            {
                m_hitboardcontroller.Add(m_hit_s3[i].GetComponent<Animator>());
            }

            Init_Hitscatter();
        }

        void Update()
        {
            PlayHitani();
        }

        /// <summary>
        /// Clears the queue and the count, and hides every board and the m_hit_s2 object.
        /// </summary>
        public void Init_Hitscatter()
        {
            m_sethitList.Clear();
            m_hitindex = 0;
            for (int i = 0; i < m_hitboardcontroller.Count; i++)
            {
                m_hitboardcontroller[i].gameObject.SetActive(false);
            }

            m_hit_s2.SetActive(false);
        }

        /// <summary>
        /// The queue only grows to index entries and never shrinks. Entries already played stay 0,
        /// so repeating a call with the same or a smaller count adds nothing. Example: a call with
        /// 2 and then one with 5 adds two pending entries, then three more.
        /// </summary>
        public void SetHitscatter2(int index)
        {
            m_hitindex = index;

            for(int i = 0; i < index ; i++)
            {
                if(m_sethitList.Count < index)
                    m_sethitList.Add((int)1);
            }
        }

        /// <summary>
        /// Each Update handles at most one pending entry, because of the break, so a burst of n new
        /// entries plays over n frames. The loop exits right after scheduling, so the captured i
        /// keeps that entry's index. Entry i shows board i-3 after 0.02*i seconds and hides board
        /// i-4. Entries 0 to 2 show nothing. Example: entry 4 shows board 1 after 0.08 s, plays
        /// "s3appear5" and hides board 0.
        /// </summary>
        public void PlayHitani()
        {
            for(int i = 0; i < m_sethitList.Count; i++)
            {
                if(m_sethitList[i] == 1)
                {
                    m_sethitList[i] = 0;
                    DOVirtual.DelayedCall((0.02f * i), () =>
                    {
                        if (i > 2)
                        {
                            int add = i - 3;
                            m_hitboardcontroller[add].gameObject.SetActive(true);
                            switch (add)
                            {
                                case 0:
                                    SoundManager.PlayFX("s3appear4");
                                    break;
                                case 1:
                                    SoundManager.PlayFX("s3appear5");
                                    break;
                                case 2:
                                    SoundManager.PlayFX("s3appear6");
                                    break;
                                case 3:
                                    SoundManager.PlayFX("s3appear7");
                                    break;
                                case 4:
                                    SoundManager.PlayFX("s3appear8");
                                    break;
                                case 5:
                                    SoundManager.PlayFX("s3appear9");
                                    break;
                            }
                            
                                // Board 0 has no earlier board to hide.
                                if (add-1 >=0)
                            {
                                m_hitboardcontroller[add - 1].gameObject.SetActive(false);
                            }
                        }
                    });
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing for counts below 4. Otherwise, after 0.1*(count-4) seconds, board count-4
        /// is shown and plays "BB_7_score_hit", and m_hit_s2 also plays when s2index is exactly 5.
        /// The loop only covers boards 0 to 5, so counts above 9 show nothing. Example: a count of
        /// 6 plays board 2 after 0.2 s.
        /// </summary>
        public void SetHitaniscatter(int s2index)
        {
            if (m_hitindex < 4)
                return;
            DOVirtual.DelayedCall((0.1f * (m_hitindex-4)), () =>
            {
                for (int i = 0; i < 6; i++)
                {
                    if (i == m_hitindex-4)
                    {
                        m_hitboardcontroller[i].gameObject.SetActive(true);
                        m_hitboardcontroller[i].Play("BB_7_score_hit");
                        if (s2index == 5)
                        {
                            SetHitS2();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Shows m_hit_s2 and plays the same state name on its Animator, which must be present.
        /// </summary>
        public void SetHitS2()
        {
            m_hit_s2.SetActive(true);
            m_hit_s2.GetComponent<Animator>().Play("BB_7_score_hit");
        }
    }
}
