/*
 * Refreshes the bankroll shown by CommonUI's gnb, animated when the action is constructed with
 * true. The default constructor leaves m_bAni false, so there is no animation. A missing CommonUI
 * or gnb just finishes the action.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// 오른쪽위의 보유 금액 을 갱신 하는 동작 이다.
	/// </summary>
	public class RefreshBankrollAction : JMAction
	{
        private bool m_bAni;

		public RefreshBankrollAction()
		{
		}

		public RefreshBankrollAction(bool bAni)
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
				}
			}
			finish();
		}
		
	}
}
