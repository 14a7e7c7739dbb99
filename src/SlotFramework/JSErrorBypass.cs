using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SlotFramework
{
	/// <summary>
	/// Calls that scripts could not make directly (generic tween settings, toggle events), kept as
	/// plain static helpers.
	/// </summary>
	public static class JSErrorBypass
	{
		/// Eases the tween along the curve.
		public static T SetCustomAniCurve<T>(this T tween, AnimationCurve curve) where T : Tween
		{
			return tween.SetEase(curve);
		}

		public static void AddToggleListener(Toggle toggle, UnityAction<bool> onValueChanged)
		{
			if (toggle != null && onValueChanged != null) toggle.onValueChanged.AddListener(onValueChanged);
		}

		/// Drops every listener that code added to the toggle.
		public static void RemoveToggleListener(Toggle toggle)
		{
			if (toggle != null) toggle.onValueChanged.RemoveAllListeners();
		}
	}
}
