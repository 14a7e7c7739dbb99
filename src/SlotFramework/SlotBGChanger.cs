/*
 * Crossfades between background objects, keeping one as current and the others inactive. setBG
 * shows the chosen background at zero alpha and tweens it to full while the previous one fades
 * out. It then deactivates the previous background. Alpha is set on every child Image.
 */
using UnityEngine;
using Spine;
using System;
using DG.Tweening;
using UnityEngine.UI;

namespace SlotFramework
{
    // BG chnager
    public class SlotBGChanger : MonoBehaviour
    {
        [SerializeField]
        public GameObject[] _goBG;

		private Tweener m_tweener;

		private GameObject _curBG;

        [SerializeField]
        public float _ChangeDuration = 2f;

        public void Start()
        {
            if(_goBG.Length > 0)
            {
                _curBG = _goBG[0];
            }
            // Hides every background except the first, so only one is visible at start.
            deactivateBG();
        }
        private void deactivateBG()
        {
            for(int i = 0; i < _goBG.Length; ++i)
            {
                if(_curBG != _goBG[i])
                {
                    _goBG[i].SetActive(false);
                }
            }
        }
        

        void OnDestroy()
        {
			clear();
        }

        public void setBG(int i)
        {
			if (i >= 0 && i < _goBG.Length)
			{
				GameObject newBG = _goBG[i];
				GameObject curBG = _curBG;
				
				if (newBG != curBG)
				{
					deactivateBG();
					// Kill(false) drops a running crossfade without running its OnComplete. The
					// deactivateBG call just before has already hidden the background that
					// crossfade was fading out.
					clear();
					
					newBG.SetActive(true);
					setAlpha(newBG, 0f);
					if (curBG != null)
					{
						setAlpha(_curBG, 0f);
					}
					
					m_tweener = DOVirtual.Float(0, 1f, _ChangeDuration, (System.Single v) =>
					{
						setAlpha(newBG, v);
						if (curBG != null)
						{
							setAlpha(curBG, (1f - v));
						}
					})
						.OnComplete(() =>
						{
							if (curBG != null)
							{
								curBG.SetActive(false);
							}
							m_tweener = null;
						});

					// _curBG is updated at once, so a call made during the fade treats the
					// incoming background as current.
					_curBG = newBG;
				}
			}
        }

		private void clear()
		{
			if (m_tweener != null)
			{
				m_tweener.Kill(false);
				m_tweener = null;
			}
		}

        public void setAlpha(GameObject go, float alpha)
        {
            Image[] images = go.GetComponentsInChildren<Image>(true);

            if (images != null)
            {

                for (int i = 0; i < images.Length; ++i)
                {
                    Color color = images[i].color;
                    color.a = alpha;

                    images[i].color = color;
                }
            }
        }
    }
}
