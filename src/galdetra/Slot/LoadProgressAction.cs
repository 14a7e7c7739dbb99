/*
 * Pushes a fixed loading percentage, and optionally a description, into the scene's
 * LoadProgressData, then finishes at once. A null description leaves the current text unchanged.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LoadProgressAction : JMAction
	{
		private int m_nProgress;
		private string m_strProgDesc;

		public LoadProgressAction(int nProgress)
		{
			m_nProgress = nProgress;
			m_strProgDesc = null;
		}

		public LoadProgressAction(int nProgress, string strProgDesc)
		{
			m_nProgress = nProgress;
			m_strProgDesc = strProgDesc;
		}
			
		protected override void onEnter()
		{
			LoadProgressData loadProgData = dataBox.getData<LoadProgressData>();

			// Without progress data in the data box, the action just finishes.
			if (loadProgData != null) {
				loadProgData.setLoadingProgress(m_nProgress);
				if (m_strProgDesc != null) {
					loadProgData.setLoadingDesc(m_strProgDesc);
				}
			}

			finish();
		}
	}

}
