/*
 * Shows one mission entry: a description written to two texts, a progress bar with a count, and
 * either a complete or an in-progress state.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class InGameFMissionItem : MonoBehaviour 
	{
		public GameObject _TxtDesc1;
		public GameObject _TxtDesc2;
		public GameObject _TxtProg;
		public GameObject _ImgProg;
		public GameObject _GOComplete;
		public GameObject _GOProgress;

		Text m_txtDesc1;
		Text m_txtDesc2;
		Text m_txtProg;
		ProgressAni m_progAni;

		#region monobehaviour

		void 	Awake()
		{
			m_txtDesc1	 = _TxtDesc1.GetComponent<Text>();
			m_txtDesc2	 = _TxtDesc2.GetComponent<Text>();
			m_txtProg	 = _TxtProg.GetComponent<Text>();
			m_progAni	 = _ImgProg.GetComponent<ProgressAni>();

			// ProgressAni is added at runtime when the bar lacks one, so setProg always has a
			// target.
			if (m_progAni == null)
				m_progAni = _ImgProg.AddComponent<ProgressAni>();
		}

		#endregion

		public void		setComplete(bool bComplete )
		{
			_GOComplete.SetActive(bComplete);
			_GOProgress.SetActive(!bComplete);
		}

		public void 	setDesc(string strDesc)
		{
			m_txtDesc1.text = strDesc;
			m_txtDesc2.text = strDesc;
		}

		public void		setProg(long now, long goal)
		{
			float ratio = 0f;
			// A goal of 0 or less keeps the ratio at 0 instead of dividing, e.g. 150 of 200 gives
			// 0.75 but 5 of 0 gives 0.
			if (goal > 0)
				ratio = (float)now / (float)goal;
			
			m_progAni.fillAniOnlyInc(ratio, 0.7f);			
			m_txtProg.text = CurrencyFormatter.formatComma(now) + "/" + CurrencyFormatter.formatComma(goal);
			// Complete once now reaches goal, so a goal of 0 counts as complete even with an empty
			// bar.
			setComplete(now >= goal);
		}

		public void		onClickFMission()
		{
			// Opens the map popup directly, without setting a scene data box.
			JobMaker.createFSM<RunActionFSM<PopupFMissionMapAction>>().startFSM();
		}
	}
}
