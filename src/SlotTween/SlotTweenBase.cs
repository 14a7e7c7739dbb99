/*
 * Runs float tweens from one shared list. start registers a tween and, the first time, hooks
 * tickAll onto Engine.AfterUpdate; each tick then advances every running tween. A tween waits out
 * its delay, then hands an eased 0..1 ratio to its subclass's apply. SlotTweenArg turns that ratio
 * into a value between from and to, which subclasses such as SlotTweenPosY push onto a target.
 * Finishing, Kill and a destroyed target all take the tween off the list, but only finish (reached
 * directly or through Skip) runs the completion callbacks.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SlotTween
{
	/// <summary>
	/// A float tween run on the player loop: after DelayTime it eases Position over Duration with
	/// Easing, then calls its completion once. A tween whose target object is gone stops silently.
	/// </summary>
	public abstract class SlotTween
	{
		/// <summary>
		/// Shared by every tween; an entry leaves only through Kill or finish, so a tween keeps
		/// ticking until one of those runs.
		/// </summary>
		static readonly List<SlotTween> s_running = new List<SlotTween>();
		static bool s_hooked;

		public SlotEasings Easing = Linear.EaseNone;
		protected GameObject m_target;
		protected float m_fDuration;
		protected float m_fDelay;
		/// <summary>
		/// Counts from the start of the delay, not of the eased part, which is why Position and
		/// Update subtract m_fDelay.
		/// </summary>
		protected float m_fElapsed;
		protected bool m_bComplete;
		SlotTweenCallback m_onComplete;
		SlotTweenCallbackWithArg m_onCompleteWithArg;
		object m_completeArg;

		public float DelayTime { get { return m_fDelay; } set { m_fDelay = value; } }
		public float Duration { get { return m_fDuration; } }
		/// Seconds into the eased part (0 while delayed, Duration at the end).
		public float Position { get { return Mathf.Clamp(m_fElapsed - m_fDelay, 0f, m_fDuration); } }
		public bool IsComplete { get { return m_bComplete; } }

		protected void start(GameObject target, float duration)
		{
			m_target = target;
			m_fDuration = duration;
			// Subscribing only once keeps tickAll from running several times per frame, which
			// would speed every tween up.
			if (!s_hooked) { s_hooked = true; Engine.AfterUpdate += tickAll; }
			s_running.Add(this);
		}

		static void tickAll()
		{
			// Iterates a copy because finish and Kill remove entries during the loop; tweens
			// started by a completion callback join s_running but first move on the next tick.
			foreach (SlotTween t in s_running.ToArray()) t.Update();
		}

		/// <summary>
		/// Returns the base type, so call SlotTweenArg or subclass setters before this in a chain.
		/// </summary>
		public SlotTween SetOnCompete(SlotTweenCallback onComplete)
		{
			m_onComplete = onComplete;
			return this;
		}

		public SlotTween SetOnCompete(SlotTweenCallbackWithArg onComplete, object arg)
		{
			m_onCompleteWithArg = onComplete;
			m_completeArg = arg;
			return this;
		}

		/// Stops without completion.
		public void Kill()
		{
			// Marking complete before removing makes any later Update or Skip on this instance
			// return at once, so no callback fires.
			m_bComplete = true;
			s_running.Remove(this);
		}

		/// Jumps to the end and completes.
		public void Skip()
		{
			if (m_bComplete) return;
			// Setting elapsed to the end keeps Position at Duration after the jump.
			m_fElapsed = m_fDelay + m_fDuration;
			finish();
		}

		/// <summary>
		/// Uses the frame's scaled Time.deltaTime, so Time.timeScale slows or pauses tweens; the
		/// overload below takes a delta for driving one by hand.
		/// </summary>
		public void Update() { Update(Time.deltaTime); }

		public void Update(float deltaTime)
		{
			if (m_bComplete) return;
			// A null target passed to start also ends the tween here on its first tick.
			if (m_target == null) { Kill(); return; }
			m_fElapsed += deltaTime;
			// Example with DelayTime 0.5 and Duration 1: at elapsed 0.3 nothing is applied yet.
			if (m_fElapsed < m_fDelay) return;
			// In that example, at elapsed 1.5 or more finish runs; at 0.9 apply gets
			// Easing.Calculate(0.4, 0, 1, 1).
			if (m_fElapsed >= m_fDelay + m_fDuration) { finish(); return; }
			apply(Easing.Calculate(m_fElapsed - m_fDelay, 0f, 1f, m_fDuration));
		}

		void finish()
		{
			// Applying exactly 1, whatever the easing gives near the end, puts the value on to
			// before the callbacks read it.
			apply(1f);
			m_bComplete = true;
			s_running.Remove(this);
			// The two SetOnCompete overloads store separately, so both callbacks run if both were
			// set, the plain one first.
			if (m_onComplete != null) m_onComplete();
			if (m_onCompleteWithArg != null) m_onCompleteWithArg(m_completeArg);
		}

		/// ratio: 0 at the start, 1 at the end (the easing may overshoot).
		protected abstract void apply(float ratio);
	}

	/// <summary>A tween from one float to another; value is the current one.</summary>
	public class SlotTweenArg : SlotTween
	{
		public float from;
		public float to;
		protected float m_fValue;

		public virtual float value { get { return m_fValue; } set { m_fValue = value; } }

		protected override void apply(float ratio)
		{
			// With from 2, to 10 and ratio 0.25 this gives 4; Back or Elastic easings can carry it
			// past to or below from.
			value = from + (to - from) * ratio;
		}

		/// to, read as a distance, becomes from + to.
		public SlotTweenArg By() { to = from + to; return this; }
		/// <summary>
		/// These rewrite from and to in place, so order matters: with to 5, From(3) then By() gives
		/// to 8.
		/// </summary>
		public SlotTweenArg From(float from) { this.from = from; return this; }
		public SlotTweenArg FromBy(float by) { to = from + by; return this; }
		/// <summary>
		/// Measured off to: to 10 and relative -4 give from 6.
		/// </summary>
		public SlotTweenArg FromRelative(float relative) { from = to + relative; return this; }
		/// Starts from the current value.
		public SlotTweenArg FromThat() { from = value; return this; }
		public SlotTweenArg FromThatBy() { from = value; to = from + to; return this; }
		/// <summary>
		/// Reads value at call time, so on a SlotTweenPosY it adds to the current local Y.
		/// </summary>
		public SlotTweenArg Relative() { to = value + to; return this; }

		public static T Add<T>(GameObject go, float duration) where T : SlotTweenArg, new()
		{
			T t = new T();
			// new T() leaves m_fValue at 0. SlotTweenPosY's getter cannot read a transform yet,
			// because tfTarget is still null here.
			t.from = t.value;
			t.to = t.value;
			// start registers the tween at once, but it first moves on a later AfterUpdate, which
			// leaves time to set the target, easing and callbacks.
			t.start(go, duration);
			return t;
		}

		public static T Add<T>(GameObject target, float duration, float from, float to = 0f) where T : SlotTweenArg, new()
		{
			T t = new T();
			t.from = from;
			t.to = to;
			t.start(target, duration);
			return t;
		}
	}

	/// <summary>Moves the target's local Y to destY after delay seconds (a symbol dropping into its row).</summary>
	public class SlotTweenPosY : SlotTweenArg
	{
		public Transform tfTarget;

		public override float value
		{
			// Falls back to the stored value while no transform is attached, as inside the generic
			// Add.
			get { return tfTarget != null ? tfTarget.localPosition.y : m_fValue; }
			set
			{
				m_fValue = value;
				if (tfTarget == null) return;
				Vector3 p = tfTarget.localPosition;
				tfTarget.localPosition = new Vector3(p.x, value, p.z);
			}
		}

		public static SlotTweenPosY Add(GameObject target, float duration, float destY, float delay)
		{
			// The from of 0 set here is replaced below by the live Y, so the drop starts where the
			// symbol stands; a null target throws at target.transform.
			SlotTweenPosY t = Add<SlotTweenPosY>(target, duration, 0f, destY);
			t.tfTarget = target.transform;
			t.from = t.tfTarget.localPosition.y;
			t.DelayTime = delay;
			return t;
		}
	}

	/// <summary>
	/// Each setter replaces Easing and returns the tween as its own type T, so
	/// SlotTweenPosY.Add(...).EaseOutBack() keeps SlotTweenPosY's methods; the With forms build a
	/// new easing on each call.
	/// </summary>
	static public class Back
	{
		/// <summary>
		/// Shared instances: every tween set through the plain setters uses the same easing object.
		/// </summary>
		public static readonly SlotEasings EaseIn = new BackEaseIn();
		public static readonly SlotEasings EaseInOut = new BackEaseInOut();
		public static readonly SlotEasings EaseOut = new BackEaseOut();
		public static readonly SlotEasings EaseOutIn = new BackEaseOutIn();

		public static T EaseInBack<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseIn; return tween; }
		public static T EaseInOutBack<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseInOut; return tween; }
		public static T EaseOutBack<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOut; return tween; }
		public static T EaseOutInBack<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOutIn; return tween; }
		/// s: the overshoot (1.70158 by default).
		public static T EaseInBackWith<T>( this T tween, float s ) where T : SlotTween{ tween.Easing = new BackEaseIn(s); return tween; }
		public static T EaseInOutBackWith<T>( this T tween, float s ) where T : SlotTween{ tween.Easing = new BackEaseInOut(s); return tween; }
		public static T EaseOutBackWith<T>( this T tween, float s ) where T : SlotTween{ tween.Easing = new BackEaseOut(s); return tween; }
		public static T EaseOutInBackWith<T>( this T tween, float s ) where T : SlotTween{ tween.Easing = new BackEaseOutIn(s); return tween; }
	}

	static public class Elastic
	{
		public static readonly SlotEasings EaseIn = new ElasticEaseIn();
		public static readonly SlotEasings EaseInOut = new ElasticEaseInOut();
		public static readonly SlotEasings EaseOut = new ElasticEaseOut();
		public static readonly SlotEasings EaseOutIn = new ElasticEaseOutIn();

		public static T EaseInElastic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseIn; return tween; }
		public static T EaseInOutElastic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseInOut; return tween; }
		public static T EaseOutElastic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOut; return tween; }
		public static T EaseOutInElastic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOutIn; return tween; }
		/// a: amplitude (as a share of the change), p: period (as a share of the duration).
		public static T EaseInElasticWith<T>( this T tween, float a, float p ) where T : SlotTween{ tween.Easing = new ElasticEaseIn(a, p); return tween; }
		public static T EaseInOutElasticWith<T>( this T tween, float a, float p ) where T : SlotTween{ tween.Easing = new ElasticEaseInOut(a, p); return tween; }
		public static T EaseOutElasticWith<T>( this T tween, float a, float p ) where T : SlotTween{ tween.Easing = new ElasticEaseOut(a, p); return tween; }
		public static T EaseOutInElasticWith<T>( this T tween, float a, float p ) where T : SlotTween{ tween.Easing = new ElasticEaseOutIn(a, p); return tween; }
	}

	/// <summary>
	/// Elastic curves: a sine of period p (share of d) under an exponential envelope; a below 1
	/// is raised to 1 (the swing never falls short of c). a = 0 and p = 0 pick 1 and 0.3.
	/// </summary>
	public abstract class ElasticEase : SlotEasings
	{
		/// <summary>
		/// A p of 0 or below, negative included, becomes 0.3 in outCurve.
		/// </summary>
		public float a;
		public float p;

		protected ElasticEase() { }
		protected ElasticEase(float a, float p) { this.a = a; this.p = p; }

		/// The out curve on 0..1: 0 at 0, 1 at 1.
		protected float outCurve(float x)
		{
			if (x <= 0f) return 0f;
			if (x >= 1f) return 1f;
			float period = p > 0f ? p : 0.3f;
			float amp = a < 1f ? 1f : a;
			// A phase shift that makes the formula meet 0 at x = 0: with amp 1, asin(1) = π/2, so
			// s = period / 4 = 0.075 for the default period.
			float s = period / (2f * Mathf.PI) * (float)System.Math.Asin(1f / amp);
			// With defaults at x = 0.5 this gives 0.03125 * sin(8.90) + 1 ≈ 1.016, already past
			// the end value.
			return amp * Mathf.Pow(2f, -10f * x) * Mathf.Sin((x - s) * (2f * Mathf.PI) / period) + 1f;
		}
	}

	public class ElasticEaseIn : ElasticEase
	{
		public ElasticEaseIn() { }
		public ElasticEaseIn(float a, float p) : base(a, p) { }
		public override float Calculate (float t, float b, float c, float d)
		{
			// Mirrors the out curve in time and value, so t = 0 gives b and t = d gives b + c.
			return c * (1f - outCurve(1f - t / d)) + b;
		}
	}

	public class ElasticEaseOut : ElasticEase
	{
		public ElasticEaseOut() { }
		public ElasticEaseOut(float a, float p) : base(a, p) { }
		public override float Calculate (float t, float b, float c, float d)
		{
			return c * outCurve(t / d) + b;
		}
	}

	public class ElasticEaseInOut : ElasticEase
	{
		public ElasticEaseInOut() { }
		public ElasticEaseInOut(float a, float p) : base(a, p) { }
		public override float Calculate (float t, float b, float c, float d)
		{
			float x = t / d;
			// The first half plays the in curve over half the time and half the change, and the
			// second half plays the out curve raised by c / 2; both meet at b + c / 2.
			return x < 0.5f ? c / 2 * (1f - outCurve(1f - x * 2)) + b : c / 2 * outCurve(x * 2 - 1) + b + c / 2;
		}
	}

	public class ElasticEaseOutIn : ElasticEase
	{
		public ElasticEaseOutIn() { }
		public ElasticEaseOutIn(float a, float p) : base(a, p) { }
		public override float Calculate (float t, float b, float c, float d)
		{
			float x = t / d;
			// Swaps the halves: the out curve reaches b + c / 2 by the middle, then the in curve
			// covers the rest.
			return x < 0.5f ? c / 2 * outCurve(x * 2) + b : c / 2 * (1f - outCurve(2 - x * 2)) + b + c / 2;
		}
	}
}
