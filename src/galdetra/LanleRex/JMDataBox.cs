using System;
using System.Collections.Generic;

namespace galdetra.LanleRex
{
	/// <summary>
	/// One data object a type. A stored subclass answers for its base type.
	/// </summary>
	public class JMDataBox
	{
		private Dictionary<Type, IJMData> m_data = new Dictionary<Type, IJMData>();

		/// <summary>
		/// Creates and stores a fresh T, replacing a T stored before.
		/// </summary>
		public T addData<T>() where T : IJMData, new()
		{
			T data = new T();
			m_data[typeof(T)] = data;
			return data;
		}

		/// <summary>
		/// The stored T, or a new one stored on first ask.
		/// </summary>
		public T getData<T>() where T : IJMData, new()
		{
			T data = findData<T>();
			if (data == null)
			{
				data = addData<T>();
			}
			return data;
		}

		/// <summary>
		/// The stored T, or null; never creates.
		/// </summary>
		public T findData<T>() where T : IJMData
		{
			IJMData data;
			if (m_data.TryGetValue(typeof(T), out data))
			{
				return (T)data;
			}
			foreach (IJMData value in m_data.Values)
			{
				if (value is T)
				{
					return (T)value;
				}
			}
			return default(T);
		}
	}
}
