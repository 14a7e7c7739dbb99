/*
 * Base for actions that report loading progress within a fixed range of the overall bar. The
 * two-argument constructor sets the range and lets setProgress find LoadProgressData in the data
 * box on first use. With the default constructor, progress is reported only if setLoadProgressData
 * was called.
 */
using galdetra.LanleRex;
using UnityEngine;
using SlotFramework;
using AssetBundles;




namespace galdetra.Slot
{
	public abstract class ProgressBaseAction : UtilAction
	{
		private LoadProgressData m_loadProgData;
		private float m_fStartPercent;
		private float m_fEndPercent;
		private bool m_bEnableProgress = false;

		public ProgressBaseAction()
		{
		}

		public ProgressBaseAction(float fStartPercent, float fEndPercent)
		{
			m_fStartPercent = fStartPercent;
			m_fEndPercent = fEndPercent;
			m_bEnableProgress = true;
		}

		public void setLoadProgressData(LoadProgressData loadProgData)
		{
			m_loadProgData = loadProgData;
		}

		/// <summary>
		/// fProgress is 0 to 1 and is linearly mapped into the range. For example, start 0.2, end
		/// 0.6 and progress 0.25 give 0.3.
		/// </summary>
		protected void setProgress(float fProgress)
		{
			if (m_loadProgData == null && m_bEnableProgress ) {
				m_loadProgData = dataBox.getData<LoadProgressData>();
			}

			if (m_loadProgData != null) {
				float fPercent = Mathf.Lerp(m_fStartPercent, m_fEndPercent, fProgress);
				m_loadProgData.setLoadingProgress(fPercent);	
			}
		}

	}


}
