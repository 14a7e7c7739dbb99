using System;
using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// Base of every action, state and action info: data boxes, observers and named events.
	/// </summary>
	public class JMEntity
	{
		private List<JMEntity> m_observers = new List<JMEntity>();
		private Dictionary<string, List<Action<EventArg>>> m_listeners = new Dictionary<string, List<Action<EventArg>>>();
		protected JMDataBox m_dataBox;
		private JMDataBox m_ownDataBox;

		public bool isActive
		{
			get;
			protected set;
		}

		/// <summary>
		/// The FSM whose state runs this entity; set when a state takes the action.
		/// </summary>
		public JMFSM parentFSM
		{
			get;
			set;
		}

		/// <summary>
		/// A box set on this entity wins, then the parent FSM's, then one of its own made on first ask.
		/// </summary>
		public JMDataBox dataBox
		{
			get
			{
				if (m_dataBox != null)
				{
					return m_dataBox;
				}
				if (parentFSM != null && parentFSM != this)
				{
					return parentFSM.dataBox;
				}
				if (m_ownDataBox == null)
				{
					m_ownDataBox = new JMDataBox();
				}
				return m_ownDataBox;
			}
		}

		public JMDataBox globalDataBox
		{
			get
			{
				return JobMaker.globalDataBox;
			}
		}

		public void addObserver(JMEntity observer)
		{
			if (observer != null && !m_observers.Contains(observer))
			{
				m_observers.Add(observer);
			}
		}

		public void removeObserver(JMEntity observer)
		{
			m_observers.Remove(observer);
		}

		public void addEventListener(string eventName, Action<EventArg> listener)
		{
			List<Action<EventArg>> list;
			if (!m_listeners.TryGetValue(eventName, out list))
			{
				list = new List<Action<EventArg>>();
				m_listeners[eventName] = list;
			}
			list.Add(listener);
		}

		/// <summary>
		/// Calls the listeners of the event, then tells each observer. True when an observer used it.
		/// </summary>
		public virtual bool triggerEvent(string eventName)
		{
			List<Action<EventArg>> list;
			if (m_listeners.TryGetValue(eventName, out list))
			{
				foreach (Action<EventArg> listener in list.ToArray())
				{
					listener(new EventArg());
				}
			}

			bool bUsed = false;
			foreach (JMEntity observer in m_observers.ToArray())
			{
				if (observer.onEventTriggered(eventName))
				{
					bUsed = true;
				}
			}
			return bUsed;
		}

		/// <summary>
		/// An observed entity raised an event; true when this one used it.
		/// </summary>
		protected virtual bool onEventTriggered(string strEventID)
		{
			return false;
		}
	}
}
