/*
 * Runs every added action at once and finishes only when each one has finished. Any other event
 * its actions raise is passed on through triggerEvent to this runner's own observers. Each added
 * action gets this runner as an observer, which is how FINISHED reaches onEventTriggered.
 */
using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// Starts all its actions together and finishes when every one has finished. Other events of
	/// the actions are passed on.
	/// </summary>
	public class JMActionParallelRunner : JMAction
	{
		private List<JMActionInfo> m_actions = new List<JMActionInfo>();
		/// <summary>
		/// True only while run is starting the actions. A FINISHED raised then is ignored, and run
		/// checks allFinished once after the loop instead.
		/// </summary>
		private bool m_bStarting;

		public JMActionParallelRunner addAction<T>(params object[] args) where T : JMAction
		{
			return addAction(JobMaker.createAction<T>(args));
		}

		public JMActionParallelRunner addAction(JMAction action)
		{
			m_actions.Add(new JMActionInfo(action));
			action.addObserver(this);
			return this;
		}

		public override void run()
		{
			base.run();
			m_bStarting = true;
			try
			{
				// Loops over a copy, so an action added while starting does not break the loop. It
				// stops early if a started action made the runner inactive.
				foreach (JMActionInfo info in m_actions.ToArray())
				{
					if (!isActive)
					{
						return;
					}
					info.action.parentFSM = parentFSM;
					info.runAction();
				}
			}
			finally
			{
				m_bStarting = false;
			}
			if (isActive && allFinished())
			{
				finish();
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

		/// <summary>
		/// True when there are no actions, so an empty runner finishes straight from run.
		/// </summary>
		private bool allFinished()
		{
			foreach (JMActionInfo info in m_actions)
			{
				if (!info.isFinished)
				{
					return false;
				}
			}
			return true;
		}

		protected override void onUpdate()
		{
			foreach (JMActionInfo info in m_actions.ToArray())
			{
				if (isActive && !info.isFinished)
				{
					info.updateAction();
				}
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
				if (m_bStarting || !allFinished())
				{
					return false;
				}
				finish();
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
