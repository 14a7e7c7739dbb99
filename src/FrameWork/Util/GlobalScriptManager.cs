using System;
using UnityEngine;

namespace FrameWork.Util
{
	/// <summary>
	/// Holder of the components that live for the whole game (Controller adds them at start): one
	/// GameObject kept across scene loads, made on first use and again if it was destroyed.
	/// </summary>
	public static class GlobalScriptManager
	{
		static GameObject s_holder;

		static GameObject holder
		{
			get
			{
				if (s_holder == null)
				{
					s_holder = new GameObject("GlobalScriptManager");
					UnityEngine.Object.DontDestroyOnLoad(s_holder);
				}
				return s_holder;
			}
		}

		/// Adds the component unless the holder already has one of this type; returns the one held.
		public static T AddComponent<T>() where T : Component
		{
			T c = holder.GetComponent<T>();
			return c != null ? c : holder.AddComponent<T>();
		}

		public static Component AddComponent(Type type)
		{
			Component c = holder.GetComponent(type);
			return c != null ? c : holder.AddComponent(type);
		}

		public static T GetComponent<T>() where T : Component
		{
			return s_holder == null ? null : s_holder.GetComponent<T>();
		}

		public static Component GetComponent(Type type)
		{
			return s_holder == null ? null : s_holder.GetComponent(type);
		}
	}
}
