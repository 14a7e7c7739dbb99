using UnityEngine;

namespace UIExtention
{
	/// <summary>
	/// Base of the UI fades: moves the object's CanvasGroup alpha from one value to another over
	/// duration seconds of the game clock. resetAll/stopAll act on every UITween of an object.
	/// </summary>
	public class UITween : MonoBehaviour
	{
		public float duration = 1f;

		protected float m_fFrom;
		protected float m_fTo = 1f;
		protected float m_fElapsed;
		protected bool m_bRunning;

		protected CanvasGroup canvasGroup
		{
			get
			{
				CanvasGroup g = GetComponent<CanvasGroup>();
				return g != null ? g : gameObject.AddComponent<CanvasGroup>();
			}
		}

		protected void run(float from, float to, float seconds)
		{
			m_fFrom = from;
			m_fTo = to;
			duration = seconds;
			m_fElapsed = 0f;
			m_bRunning = true;
			canvasGroup.alpha = from;
			if (seconds <= 0f) complete();
		}

		void Update()
		{
			if (!m_bRunning) return;
			m_fElapsed += Time.deltaTime;
			if (m_fElapsed >= duration) { complete(); return; }
			canvasGroup.alpha = Mathf.Lerp(m_fFrom, m_fTo, m_fElapsed / duration);
		}

		void complete()
		{
			m_bRunning = false;
			canvasGroup.alpha = m_fTo;
			onComplete();
		}

		protected virtual void onComplete() { }

		/// Stops and puts the object back as it is without the tween.
		public virtual void reset() { stop(); }

		/// Stops where it is.
		public void stop() { m_bRunning = false; }

		public static void resetAll(GameObject go)
		{
			if (go == null) return;
			foreach (UITween t in go.GetComponents<UITween>()) t.reset();
		}

		public static void stopAll(GameObject go)
		{
			if (go == null) return;
			foreach (UITween t in go.GetComponents<UITween>()) t.stop();
		}

		protected static T on<T>(GameObject go) where T : UITween
		{
			stopAll(go);
			T t = go.GetComponent<T>();
			return t != null ? t : go.AddComponent<T>();
		}
	}
}
