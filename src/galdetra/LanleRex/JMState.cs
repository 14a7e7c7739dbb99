using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// A state of a JMFSM: its actions start together on entry; an event of an action or a global
	/// event moves the FSM to the state given by onEvent, and onFinish gives the state once all
	/// actions have finished. A state without actions only waits for events.
	/// </summary>
	public class JMState : JMEntity
	{
		private JMFSM m_fsm;
		private string m_name;
		private List<JMActionInfo> m_actions = new List<JMActionInfo>();
		private Dictionary<string, JMState> m_events = new Dictionary<string, JMState>();
		private JMState m_finishState;
		private bool m_bEntering;

		internal JMState(JMFSM fsm, string name)
		{
			m_fsm = fsm;
			m_name = name;
			parentFSM = fsm;
		}

		public JMState addAction<T>(params object[] args) where T : JMAction
		{
			return addAction(JobMaker.createAction<T>(args));
		}

		public JMState addAction(JMAction action)
		{
			// The info observes first, so it has noted a finish before this state counts them.
			m_actions.Add(new JMActionInfo(action));
			action.addObserver(this);
			action.parentFSM = m_fsm;
			return this;
		}

		public JMState onEvent(string eventName, JMState nextState)
		{
			m_events[eventName] = nextState;
			return this;
		}

		public JMState onFinish(JMState nextState)
		{
			m_finishState = nextState;
			return this;
		}

		internal void enter()
		{
			isActive = true;
			foreach (JMActionInfo info in m_actions)
			{
				info.reset();
			}
			m_bEntering = true;
			try
			{
				foreach (JMActionInfo info in m_actions.ToArray())
				{
					if (!isActive)
					{
						break;
					}
					info.action.parentFSM = m_fsm;
					info.runAction();
				}
			}
			finally
			{
				m_bEntering = false;
			}
			if (isActive)
			{
				checkFinished();
			}
		}

		internal void leave()
		{
			isActive = false;
			foreach (JMActionInfo info in m_actions.ToArray())
			{
				info.action.exit();
			}
		}

		internal void updateActions()
		{
			foreach (JMActionInfo info in m_actions.ToArray())
			{
				if (!isActive)
				{
					return;
				}
				if (!info.isFinished)
				{
					info.updateAction();
				}
			}
		}

		internal void destroyActions()
		{
			foreach (JMActionInfo info in m_actions.ToArray())
			{
				info.action.destroyFSM();
			}
		}

		/// <summary>
		/// A global event moves the state on only through its own onEvent.
		/// </summary>
		internal bool onGlobalEvent(string eventName)
		{
			JMState next;
			if (isActive && m_events.TryGetValue(eventName, out next))
			{
				return m_fsm.setNextState(next);
			}
			return false;
		}

		protected override bool onEventTriggered(string strEventID)
		{
			if (!isActive)
			{
				return false;
			}
			if (strEventID == JMEvent.FINISHED)
			{
				// Counted after all actions have started, so a quick first action does not end the state.
				return !m_bEntering && checkFinished();
			}
			JMState next;
			if (m_events.TryGetValue(strEventID, out next))
			{
				return m_fsm.setNextState(next);
			}
			// An event no state takes goes up to the FSM, and from there to the state that runs it.
			return m_fsm.triggerEvent(strEventID);
		}

		private bool checkFinished()
		{
			if (m_actions.Count == 0)
			{
				return false;
			}
			foreach (JMActionInfo info in m_actions)
			{
				if (!info.isFinished)
				{
					return false;
				}
			}
			JMState next;
			if (!m_events.TryGetValue(JMEvent.FINISHED, out next))
			{
				next = m_finishState;
			}
			return next != null && m_fsm.setNextState(next);
		}

		public override string ToString()
		{
			return m_name;
		}
	}
}
