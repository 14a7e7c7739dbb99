using UnityEngine;

namespace UIExtention
{
	/// <summary>Shows an object and fades it in to toAlpha.</summary>
	public class UIFadeIn : UITween
	{
		public float toAlpha = 1f;

		/// From fully clear to toAlpha over duration.
		public void fadeIn()
		{
			gameObject.SetActive(true);
			run(0f, toAlpha, duration);
		}

		/// Fully shown, no fade running.
		public override void reset()
		{
			stop();
			canvasGroup.alpha = toAlpha;
		}

		public static UIFadeIn startFrom(GameObject go, float duration, float fromAlpha, float toAlpha)
		{
			UIFadeIn t = on<UIFadeIn>(go);
			t.toAlpha = toAlpha;
			go.SetActive(true);
			t.run(fromAlpha, toAlpha, duration);
			return t;
		}

		/// From the alpha it has now.
		public static UIFadeIn startTo(GameObject go, float duration, float toAlpha)
		{
			UIFadeIn t = on<UIFadeIn>(go);
			return startFrom(go, duration, t.canvasGroup.alpha, toAlpha);
		}

		public static void reset(GameObject go)
		{
			UIFadeIn t = go != null ? go.GetComponent<UIFadeIn>() : null;
			if (t != null) t.reset();
		}
	}
}
