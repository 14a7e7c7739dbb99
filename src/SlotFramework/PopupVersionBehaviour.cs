/*
 * Shows an update popup in one of two modes. The forced mode shows only the force group, while the
 * recommended mode shows the recommend group and also stores a callback for declining. Both update
 * buttons run the same stored update action. The later button closes the popup and then runs the
 * stored later action. Button listeners are added in Start and removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
	public class PopupVersionBehaviour : MonoBehaviour
	{
		[SerializeField]
		private GameObject GroupForce;
		[SerializeField]
		private GameObject GroupRecommend;

		[SerializeField]
		private UnityEngine.UI.Button _ButtonUpdateRecommend;
		[SerializeField]
		private UnityEngine.UI.Button _ButtonUpdateForce;
		[SerializeField]
		private UnityEngine.UI.Button _ButtonUpdateLater;

		private UnityEngine.UI.Text textMessage;

		private System.Action m_onUpdate;
		private System.Action m_onLater;

		// Use this for initialization
		void Start ()
		{
			if (_ButtonUpdateRecommend != null) {
				_ButtonUpdateRecommend.onClick.AddListener (onButtonUpdate);
			}
			if (_ButtonUpdateForce != null) {
				_ButtonUpdateForce.onClick.AddListener (onButtonUpdate);
			}
			if (_ButtonUpdateLater != null) {
				_ButtonUpdateLater.onClick.AddListener (onButtonLater);
			}
		}
		void OnDestroy()
		{
			if (_ButtonUpdateRecommend != null) {
				_ButtonUpdateRecommend.onClick.RemoveAllListeners ();
			}
			if (_ButtonUpdateForce != null) {
				_ButtonUpdateForce.onClick.RemoveAllListeners ();
			}
			if (_ButtonUpdateLater != null) {
				_ButtonUpdateLater.onClick.RemoveAllListeners ();
			}
		}

		public void popupUpdateForce( System.Action onUpdate )
		{
			// The later callback from an earlier recommend call is left as it was.
			m_onUpdate = onUpdate;
			if(GroupForce != null)
				GroupForce.SetActive(true);
			if(GroupRecommend != null)
				GroupRecommend.SetActive(false);
		}
		public void popupUpdateRecommend( System.Action onUpdate, System.Action onLater )
		{
			m_onUpdate = onUpdate;
			m_onLater = onLater;
			if(GroupForce != null)
				GroupForce.SetActive(false);
			if(GroupRecommend != null)
				GroupRecommend.SetActive(true);
		}

		public void Destroy()
		{
			GameObject.Destroy( this.gameObject );
		}
		/// <summary>
		/// The popup is not closed here; closing is left to the callback or to Destroy.
		/// </summary>
		public void onButtonUpdate()
		{
			if(m_onUpdate != null)
				m_onUpdate();
		}
		public void onButtonLater()
		{
			// Unity defers object destruction to the end of the frame, so the callback below still
			// runs.
			Destroy();
			if(m_onLater != null)
				m_onLater();
		}
	}
}
