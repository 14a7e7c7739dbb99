using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Loads a tab view prefab from the main asset bundle under its parent; a network error shows
	/// the retry popup and loads again. getTargetGo() gives the view once the FSM ends.
	/// </summary>
	public class LoadTabViewFSM : JMFSM
	{
		AttachPrefabABAction m_actionAttach;

		public LoadTabViewFSM(string assetName, Transform parent) : base("LoadTabViewFSM")
		{
			m_actionAttach = new AttachPrefabABAction(assetName, parent as RectTransform, 0f, 0f, false);
			build();
		}

		protected virtual void build()
		{
			var LTV_INIT = createState("LTV_INIT", true);
			var LTV_LOAD = createState("LTV_LOAD");
			var LTV_ERROR = createState("LTV_ERROR");
			var LTV_EXIT = createState("LTV_EXIT");

			LTV_INIT.addAction<WaitResponseAction>(true)
				.onFinish(LTV_LOAD);

			LTV_LOAD.addAction(m_actionAttach)
				.onEvent(ErrorEvent.NETWORK_ERROR, LTV_ERROR)
				.onFinish(LTV_EXIT);

			LTV_ERROR.addAction<PopupNetworkErrorAction>()
				.onFinish(LTV_LOAD);

			LTV_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}

		public GameObject getTargetGo()
		{
			return m_actionAttach.m_goTarget;
		}
	}
}
