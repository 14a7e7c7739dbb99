/*
 * Refreshes everything CommonUI's gnb shows: first the bankroll, animated only when constructed
 * with true, then level, lounge, piggy, FB and VIP tier. The default constructor leaves m_bAni
 * false. A missing CommonUI or gnb skips all refreshes and just finishes the action.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// 지네브 를 갱신 하는 동작 이다.
	/// </summary>
	public class RefreshGNBAction : JMAction
	{
        private bool m_bAni;

		public RefreshGNBAction()
		{
		}

		public RefreshGNBAction(bool bAni)
		{
            m_bAni = bAni;
        }

		protected override void onEnter ()
		{
			CommonUI commonUI = dataBox.findData<CommonUI>();
			if(commonUI != null)
			{
				if (commonUI.gnb != null)
				{
                    if (m_bAni)
                    {
                        commonUI.gnb.RefreshBankrollAni();
                    }
                    else
                    {
                        commonUI.gnb.RefreshBankroll();
                    }

                    commonUI.gnb.refreshLevel();
                    commonUI.gnb.refreshLounge();
                    commonUI.gnb.refreshPiggy();
                    commonUI.gnb.refreshFB();
                    commonUI.gnb.refreshVipTier();
                }
			}
			finish();
		}
		
	}
}
