using UnityEngine;

namespace UIExtention
{
	/// <summary>Fades an object out from the alpha it has, then hides it.</summary>
	public class UIFadeOut : UITween
	{
		public void fadeOut()
		{
			run(canvasGroup.alpha, 0f, duration);
		}

		protected override void onComplete()
		{
			gameObject.SetActive(false);
		}

		/// Back to fully shown, no fade running.
		public override void reset()
		{
			stop();
			canvasGroup.alpha = 1f;
		}

		public static UIFadeOut start(GameObject go, float duration)
		{
			UIFadeOut t = on<UIFadeOut>(go);
			t.duration = duration;
			t.fadeOut();
			return t;
		}

		public static void reset(GameObject go)
		{
			UIFadeOut t = go != null ? go.GetComponent<UIFadeOut>() : null;
			if (t != null) t.reset();
		}
	}
}
