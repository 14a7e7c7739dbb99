/*
 * Base action with an active flag and enter, update and exit hooks. run resets and then enters,
 * update only works while active, and finish exits before raising FINISHED.
 */
namespace galdetra.LanleRex
{
	public class JMAction : JMEntity
	{
		protected bool m_bValidTriggerd;

		public virtual void run()
		{
			reset();
			isActive = true;
			onEnter();
		}

		public virtual void reset()
		{
			m_bValidTriggerd = false;
			exit();
		}

		protected virtual void onEnter()
		{
		}

		protected virtual void onExit()
		{
		}

		protected virtual void onUpdate()
		{
		}

		public virtual void update()
		{
			if (isActive)
			{
				onUpdate();
			}
		}

		public virtual void finish()
		{
			exit();
			triggerEvent(JMEvent.FINISHED);
		}

		public virtual void exit()
		{
			if (isActive)
			{
				onExit();
				isActive = false;
			}
		}

		public override bool triggerEvent(string eventName)
		{
			// Only the first event the base accepts after a reset gets through; later ones,
			// FINISHED included, return false without reaching the base.
			if (!m_bValidTriggerd && base.triggerEvent(eventName))
			{
				m_bValidTriggerd = true;
				return true;
			}
			return false;
		}

		public virtual void destroyFSM()
		{
		}
	}
}
