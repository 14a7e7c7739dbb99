/*
 * Wraps one JMAction and observes it, turning its FINISHED event into the isFinished flag; reset
 * and runAction need a non-null action.
 */
namespace galdetra.LanleRex
{
	public class JMActionInfo : JMEntity
	{
		private bool m_isActionFSM;
		private JMAction m_action;

		public JMActionInfo(JMAction action)
		{
			this.action = action;
		}

		public bool isFinished
		{
			get;
			set;
		}

		public JMAction action
		{
			get
			{
				return m_action;
			}
			set
			{
				// Switching actions unsubscribes from the old one before subscribing to the new
				// one.
				if (m_action != null && value != m_action)
				{
					m_action.removeObserver(this);
				}

				m_action = value;
				m_isActionFSM = m_action is JMFSM;

				if (m_action != null)
				{
					m_action.addObserver(this);
				}
			}
		}

		protected override bool onEventTriggered(string strEventID)
		{
			if (strEventID == JMEvent.FINISHED)
			{
				isFinished = true;
			}
			return false;
		}

		public void reset()
		{
			isFinished = false;
			m_action.reset();
		}

		public void runAction()
		{
			m_action.run();
		}

		public void updateAction()
		{
			// JMFSM actions are skipped here, so only plain actions are driven through
			// updateAction.
			if (!m_isActionFSM)
			{
				m_action.update();
			}
		}

		public void destroy()
		{
			if (m_action != null)
			{
				m_action.removeObserver(this);
			}
		}
	}
}
