/*
 * Shows a message in a Text component and destroys its own game object after fDuration seconds, 3
 * by default. popup fetches the Text itself if it is called before Start has run.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
	public class PopupToastBehaviour : MonoBehaviour
	{
		public GameObject MessageTextGo;
		
		private Text textMessage;
		
		public void Start() { 			
			textMessage = MessageTextGo.GetComponent<Text>(); 
		}

		public void popup( string message, float fDuration = 3.0f )
		{ 
			if( textMessage == null )
			{
				textMessage = MessageTextGo.GetComponent<Text>();
			}
			textMessage.text = message;

			DOVirtual.DelayedCall( fDuration, this.Destroy );
		}
		
		public void Destroy()
		{
			Destroy( gameObject );
		}
	}
}
