/*
 * Network-error popup with one reconnect button, which closes the popup and then runs the callback
 * stored by popup.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
	public class PoupNetwrokErrorBehaviour : MonoBehaviour
	{
		[SerializeField]
		UnityEngine.UI.Button _ButtonReconnect;

		System.Action m_onComplete;

		// Use this for initialization
		void Start ()
		{
			// Without an assigned button, uses the first child Button, including inactive ones.
			if( _ButtonReconnect == null )
				_ButtonReconnect = GetComponentInChildren<UnityEngine.UI.Button>(true);

			if( _ButtonReconnect != null )
			{
				_ButtonReconnect.onClick.AddListener(onReconnect);
			}
		}

		public void popup( System.Action onComplete )
		{
			m_onComplete = onComplete;
		}

		void OnDestroy()
		{
			if( _ButtonReconnect != null )
			{
				_ButtonReconnect.onClick.RemoveAllListeners();
			}
		}

		public void Destroy()
		{
			GameObject.Destroy( this.gameObject );
		}

		public void onReconnect()
		{
			Destroy();
			if(m_onComplete != null) 
				m_onComplete();
		}
	}
}
