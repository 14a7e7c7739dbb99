/*
 * Swaps the home screen for a per-game background and back again. showSpecialGameBack toggles the
 * _GoDisapper objects, fades out every active background and then fades in the one chosen by
 * getGameBack from the game type and mega flag. m_bShow makes a hide call while already hidden do
 * nothing.
 */
using UnityEngine;
using UIExtention;
using SlotFramework;

namespace galdetra.Slot
{
    // 타임보너스 게임들과 돌림판, 복권룰렛에는 기본적으로 배경이 변하므로 이를 관리하는 클로야.
    public class SpecialGameBack : MonoBehaviour
    {
        /// <summary>
        /// Home objects hidden while a background shows; null entries are skipped.
        /// </summary>
        public GameObject[] _GoDisapper;
        /// <summary>
        /// Index 0 to 2 hold the normal ball, seven and wheel backgrounds, and 3 to 5 their mega
        /// versions.
        /// </summary>
        public GameObject[] _GOGameBack;

        private bool m_bShow = false;
        
        /// <summary>
        /// Every game background starts hidden.
        /// </summary>
        private void Awake()
        {
            for (int n = 0; n < _GOGameBack.Length; n++)
            {
                _GOGameBack[n].SetActive(false);
            }
        }
        
        /// <summary>
        /// Maps a game and the mega flag to a slot, e.g. wheel plus mega gives 5. An unknown game
        /// or a too-short array returns null, so nothing fades in.
        /// </summary>
        private GameObject getGameBack(string game, bool bMega)
        {
            int index = -1;

            if (game == TimeBonus.BRTYPE_BALL)
            {
                if (bMega)
                {
                    index = 3;
                }
                else
                {
                    index = 0;
                }
            }
            else if (game == TimeBonus.BRTYPE_SEVEN)
            {
                if (bMega)
                {
                    index = 4;
                }
                else
                {
                    index = 1;
                }
            }
            else if (game == TimeBonus.BRTYPE_WHEEL)
            {
                if (bMega)
                {
                    index = 5;
                }
                else
                {
                    index = 2;
                }
            }

            if (index < 0 || index >= _GOGameBack.Length)
            {
                return null;
            }
            return _GOGameBack[index];
        }

        /// <summary>
        /// Hiding fades over 0.5 and showing over 1.0. Showing again while shown fades out the
        /// current background before fading in the newly chosen one.
        /// </summary>
        public void showSpecialGameBack(bool bShow, string game = null, bool bMega = false)
        {
            if (m_bShow == false && bShow == false)
            {
                return;
            }

            m_bShow = bShow;

            showHomeContent(!bShow);
            float time = 0.5f;
            if (bShow)
            {
                time = 1.0f;
            }

            if (_GOGameBack != null)
            {
                for (int n = 0; n < _GOGameBack.Length; n++)
                {
                    if (_GOGameBack[n].activeSelf == true)
                    {
                        UITween.resetAll(_GOGameBack[n]);
                        UIFadeOut.start(_GOGameBack[n], time);
                    }
                }
            }

            if (bShow)
            {
                GameObject back = getGameBack(game, bMega);
                if (back != null)
                {
                    UITween.resetAll(back);
                    UIFadeIn.startFrom(back, time, 0, 1.0f);
                }
            }
        }

        public void showHomeContent(bool bShow)
        {
            if (_GoDisapper != null)
            {
                for (int n = 0; n < _GoDisapper.Length; n++)
                {
                    if (_GoDisapper[n] != null)
                    {
                        _GoDisapper[n].SetActive(bShow);
                    }
                }
            }
        }
    }
}
