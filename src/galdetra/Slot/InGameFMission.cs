/*
 * Shows a mission panel in the slot game when the current mission step belongs to this slot and is
 * unfinished, or a button otherwise. refresh reads mission state from the global HomeModel and
 * pushes each entry's description and progress into item components matched by index; Awake sets
 * the items up and runs it once. The panel slides between its scene position and a fixed closed
 * height, and the button opens the mission map popup with the scene data box.
 */
using UnityEngine;
using UnityEngine.UI;

using galdetra;
using galdetra.LanleRex;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class InGameFMission : MonoBehaviour 
	{
		public GameObject _GOFMission;
		public GameObject _BtnFMission;
		public GameObject _MissionPanel;
		public GameObject _BtnOpen;
		public GameObject _BtnClose;
		public GameObject[] _GOMissionItem;

		RectTransform m_rtPanel;
		float m_posYPanelOpen;
		InGameFMissionItem[] m_fmItem;
		private JMDataBox m_sceneDataBox;

		void	Awake()
		{			
			m_rtPanel = _MissionPanel.GetComponent<RectTransform>();
			// The panel's Y at Awake is taken as the open position, so it must start open in the
			// scene.
			m_posYPanelOpen = m_rtPanel.anchoredPosition.y;

			m_fmItem = new InGameFMissionItem[_GOMissionItem.Length];
			for( int i=0; i<_GOMissionItem.Length; i++ )
			{
				// InitAndDestroy runs before the item component is read from the same object.
				ScriptAgent scriptAgent = _GOMissionItem[i].GetComponent<ScriptAgent>();
				if (scriptAgent != null)
				{
					scriptAgent.InitAndDestroy();
				}

				m_fmItem[i] = _GOMissionItem[i].GetComponent<InGameFMissionItem>();
			}

			refresh();
		}

		public void		setSceneDataBox(JMDataBox sceneDataBox)
		{			
			m_sceneDataBox = sceneDataBox;
		}

		public void		refresh()
		{
			HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
			FMissionInfo fmissionInfo = model.firstMission;

			// 예술 기간 중 미션 완료하지 않았을 때만 보여줌
			bool visibleMission = fmissionInfo.getCurSlotId() == GlobalInfo.slotGameID && 
						!fmissionInfo.completeCurStep();
			_GOFMission.SetActive(visibleMission);
			// Panel and button are shown exclusively.
			_BtnFMission.SetActive(!visibleMission);

			if (visibleMission && m_fmItem != null)
			{
				for( int i=0; i<m_fmItem.Length; i++ )
				{
					// Item i shows entry i of the current step.
					long now = fmissionInfo.getCurNow(i);
					long goal = fmissionInfo.getCurGoal(i);
					string desc = fmissionInfo.getCurDesc(i);
					m_fmItem[i].setDesc(desc);
					m_fmItem[i].setProg(now, goal);
				}
			}
		}

		public void		onClickFMission()
		{			

			RunActionFSM<PopupFMissionMapAction> fsm = JobMaker.createFSM<RunActionFSM<PopupFMissionMapAction>>();
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}

		#region Event

		public void		onClickOpen()
		{
			m_rtPanel.DOAnchorPosY2(m_posYPanelOpen, 0.3f).SetEase(Ease.InSine);
			_BtnClose.SetActive(true);
			_BtnOpen.SetActive(false);
		}

		public void		onClickClose()
		{
			// Closing slides to a fixed Y of 444 in 0.3 s; opening returns to the Y recorded in
			// Awake.
			m_rtPanel.DOAnchorPosY2(444f, 0.3f).SetEase(Ease.OutSine);
			_BtnClose.SetActive(false);
			_BtnOpen.SetActive(true);
		}

		#endregion
	}
}
