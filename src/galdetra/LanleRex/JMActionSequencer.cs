/*
 * Runs the added actions one at a time, in order. When the current action has finished, the next
 * one starts in the same call, and the sequencer finishes after the last. Any event other than
 * FINISHED is passed on through triggerEvent.
 */
using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// Runs its actions one after another and finishes when the last one finishes (at once when it
	/// has none). Actions added by onEnter run too. Other events of the actions are passed on.
	/// </summary>
	public class JMActionSequencer : JMAction
	{
		private List<JMActionInfo> m_actions = new List<JMActionInfo>();
		/// <summary>
		/// Index of the action now running; it equals the count once all have finished.
		/// </summary>
		private int m_current;
		/// <summary>
		/// True inside step, so a FINISHED raised by the action step has just run is ignored. Step
		/// checks isFinished itself and advances.
		/// </summary>
		private bool m_bStepping;

		public JMActionSequencer addAction<T>(params object[] args) where T : JMAction
		{
			return addAction(JobMaker.createAction<T>(args));
		}

		public JMActionSequencer addAction(JMAction action)
		{
			m_actions.Add(new JMActionInfo(action));
			action.addObserver(this);
			return this;
		}

		public override void run()
		{
			// Reset before base.run, so a rerun starts from the first action.
			m_current = 0;
			base.run();
			if (isActive)
			{
				step();
			}
		}

		public override void reset()
		{
			base.reset();
			foreach (JMActionInfo info in m_actions)
			{
				info.reset();
			}
		}

		private void step()
		{
			m_bStepping = true;
			try
			{
				while (isActive && m_current < m_actions.Count)
				{
					JMActionInfo info = m_actions[m_current];
					info.action.parentFSM = parentFSM;
					info.runAction();
					if (!info.isFinished)
					{
						return;
					}
					m_current++;
				}
			}
			finally
			{
				m_bStepping = false;
			}
			if (isActive)
			{
				finish();
			}
		}

		protected override void onUpdate()
		{
			if (m_current < m_actions.Count)
			{
				m_actions[m_current].updateAction();
			}
		}

		protected override bool onEventTriggered(string strEventID)
		{
			if (!isActive)
			{
				return false;
			}
			if (strEventID == JMEvent.FINISHED)
			{
				// Ignored while stepping, when past the end, or when the current action has not
				// finished. For example, with actions A and B and m_current 0, A's FINISHED moves
				// m_current to 1 and step runs B.
				if (m_bStepping || m_current >= m_actions.Count || !m_actions[m_current].isFinished)
				{
					return false;
				}
				m_current++;
				step();
				return true;
			}
			return triggerEvent(strEventID);
		}

		public override void exit()
		{
			if (isActive)
			{
				foreach (JMActionInfo info in m_actions)
				{
					info.action.exit();
				}
			}
			base.exit();
		}

		public override void destroyFSM()
		{
			foreach (JMActionInfo info in m_actions)
			{
				info.action.destroyFSM();
			}
		}
	}
}
