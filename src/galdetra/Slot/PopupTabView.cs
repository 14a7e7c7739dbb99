/*
 * Holds the sub views and sub tab buttons inside one tab view. setSubTab activates only the view
 * at the given index, and setTabButtonPos moves one sub tab button. getActiveTabView returns the
 * first active sub view, or null.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupTabView : MonoBehaviour
	{
		public GameObject[] _SubTabButton;
		public GameObject[] _SubTabView;

		protected JMDataBox m_sceneDataBox;

		public void setTabButtonPos( int nSubTabIdx, Vector2 pos ) 
		{
			// An index past the button array is ignored.
			if( _SubTabButton != null && nSubTabIdx < _SubTabButton.Length )
			{
				RectTransform _rtmBtn = _SubTabButton[nSubTabIdx].GetComponent<RectTransform>();
				_rtmBtn.anchoredPosition = pos;
			}
		}

		public void setSubTab( int nSubTabIdx )
		{
			if( _SubTabView != null )
			{
				for( int i = 0; i < _SubTabView.Length; ++i )
				{
					// An index outside the array leaves every sub view inactive.
					_SubTabView[i].SetActive( nSubTabIdx == i );
				}
			}
		}

		public void setDataBox( JMDataBox sceneDataBox )
		{
			m_sceneDataBox = sceneDataBox;
		}

		public GameObject getActiveTabView()
		{
			if( _SubTabView != null )
			{
				for( int i = 0; i < _SubTabView.Length; ++i )
				{
					if( _SubTabView[i].activeSelf )
					{
						return _SubTabView[i];
					}
				}
			}

			return null;
		}
	}
}
