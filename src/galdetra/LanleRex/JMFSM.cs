using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// A state machine, itself an action so a state can run it. While running it is listed in
	/// JobMaker, which updates it each frame: a transition asked for by an event is made on the
	/// next update, else the current state's actions are ticked. Reaching endFSM finishes it:
	/// FINISHED to the state that runs it, FSM_FINISHED to endFSM's listeners.
	/// </summary>
	public class JMFSM : JMAction
	{
		private string m_name;
		private List<JMState> m_states = new List<JMState>();
		private JMState m_startState;
		private JMState m_currentState;
		private JMState m_nextState;

		/// <summary>
		/// Kept by JobMaker.clearOnLoad.
		/// </summary>
		public bool dontDestroyOnLoad;

		public JMFSM(string name)
		{
			m_name = name;
			endFSM = new JMState(this, "END_FSM");
		}

		internal string fsmName
		{
			get
			{
				return m_name;
			}
		}

		public JMState endFSM
		{
			get;
			private set;
		}

		public JMState createState(string name, bool bStarter = false)
		{
			JMState state = new JMState(this, name);
			m_states.Add(state);
			if (bStarter)
			{
				m_startState = state;
			}
			return state;
		}

		public JMFSM setDataBox(JMDataBox dataBox)
		{
			m_dataBox = dataBox;
			return this;
		}

		public void startFSM()
		{
			run();
		}

		/// <summary>
		/// Without a starter state the FSM runs but does nothing.
		/// </summary>
		protected override void onEnter()
		{
			JobMaker.addRunningFSM(this);
			if (m_startState != null)
			{
				m_currentState = m_startState;
				m_startState.enter();
			}
		}

		protected override void onUpdate()
		{
			if (m_nextState != null)
			{
				JMState next = m_nextState;
				m_nextState = null;
				// The actions of the state entered now get their first tick next frame.
				changeState(next);
			}
			else if (m_currentState != null)
			{
				m_currentState.updateActions();
			}
		}

		/// <summary>
		/// The first transition asked for since the last one wins.
		/// </summary>
		internal bool setNextState(JMState next)
		{
			if (!isActive || m_nextState != null)
			{
				return false;
			}
			m_nextState = next;
			return true;
		}

		internal bool onGlobalEvent(string eventName)
		{
			return isActive && m_currentState != null && m_currentState.onGlobalEvent(eventName);
		}

		private void changeState(JMState next)
		{
			if (m_currentState != null)
			{
				m_currentState.leave();
			}
			m_currentState = next;
			if (next == endFSM)
			{
				finish();
			}
			else
			{
				next.enter();
			}
		}

		public override void finish()
		{
			base.finish();
			endFSM.triggerEvent(JMEvent.FSM_FINISHED);
		}

		/// <summary>
		/// Leaves the current state and drops out of JobMaker's running list.
		/// </summary>
		public override void exit()
		{
			if (isActive)
			{
				m_nextState = null;
				if (m_currentState != null)
				{
					JMState current = m_currentState;
					m_currentState = null;
					current.leave();
				}
				JobMaker.removeRunningFSM(this);
			}
			base.exit();
		}

		/// <summary>
		/// Stops the FSM and every FSM its states run, without FINISHED.
		/// </summary>
		public override void destroyFSM()
		{
			foreach (JMState state in m_states)
			{
				state.destroyActions();
			}
			exit();
		}
	}
}
