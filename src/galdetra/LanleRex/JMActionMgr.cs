/*
 * Builds an action of type T through the constructor that matches args; subclasses can override
 * it.
 */
using System;

namespace galdetra.LanleRex
{
	public class JMActionMgr
	{
		public virtual JMAction overrideAction<T>(params object[] args) where T : JMAction
		{
			T action = (T)Activator.CreateInstance(typeof(T), args);
			return action;
		}
	}
}
