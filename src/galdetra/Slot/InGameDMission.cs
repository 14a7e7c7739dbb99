/*
 * Shows mission progress as achieved / total and a reward badge, and opens the mission display
 * when clicked.
 */
using UnityEngine;
using UnityEngine.UI;

using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class InGameDMission : MonoBehaviour 
	{
		public GameObject _TxtProg;
		public GameObject _TxtBadge;
		public GameObject _GoBadge;

		private Text m_txtProg;
		private Text m_txtBadge;

		private JMDataBox m_sceneDataBox;

		#region customFuncitons

		void 	Awake()
		{
			m_txtProg = _TxtProg.GetComponent<Text>();
			m_txtBadge = _TxtBadge.GetComponent<Text>();
		}

		#endregion

		public void		setSceneDataBox(JMDataBox dataBox)
		{
			m_sceneDataBox = dataBox;
		}

		public void		onClickMission()
		{
			// The mission display runs first and the in-game refresh action after it, both in one
			// sequence under the scene data box.
			JMAction act =
				new JMActionSequencer()
					.addAction<DisplayMissionFSM>().addAction<RefreshInGameMissionAction>();

			// on click, after refreshMission
			RunActionFSM fsm = JobMaker.createFSM<RunActionFSM>(act);
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}

		public void		setMissionProg(int archived, int total)
		{
			if (m_txtProg != null)
			{
				m_txtProg.text = archived + " / " + total;
			}
		}

		public void		setRewardBadge(int count)
		{
			if (m_txtBadge != null)
			{
				m_txtBadge.text = count.ToString();
			}
			// The badge hides at zero or below, though its text is still written.
			_GoBadge.SetActive(count > 0);
		}
	}
}
