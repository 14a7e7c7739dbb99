/*
 * Easing curves for tweens. Each SlotEasings subclass maps elapsed time t, start value b, total
 * change c and duration d to the value at that time, giving b at t=0 and b+c at t=d. Linear,
 * Bounce and Cubic hold shared instances of some curves. Bounce and Cubic also add chainable
 * extension methods that assign a curve to a tween's Easing and return the same tween. The In,
 * Out, InOut and OutIn variants apply a curve at the start, at the end, on both halves, or
 * mirrored across both halves.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


namespace SlotTween {
	public abstract class SlotEasings
	{
		/// <summary>
		/// Every curve divides by d, so d must be non-zero; float division by zero yields Infinity
		/// or NaN rather than throwing.
		/// </summary>
		public abstract float Calculate (float t, float b, float c, float d);
	}

	static public class Linear
	{
		public static readonly SlotEasings EaseNone = new LinearEaseNone();
	}
	static public class Bounce
	{
		public static readonly SlotEasings EaseIn = new BounceEaseIn();
		public static readonly SlotEasings EaseInOut = new BounceEaseInOut();
		public static readonly SlotEasings EaseOut = new BounceEaseOut();
		public static readonly SlotEasings EaseOutIn = new BounceEaseOutIn();

		/// <summary>
		/// Returns the same tween so calls can chain, for example tween.EaseOutBounce().
		/// </summary>
		public static T EaseInBounce<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseIn; return tween; }
		public static T EaseInOutBounce<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseInOut; return tween; }
		public static T EaseOutBounce<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOut; return tween; }
		public static T EaseOutInBounce<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOutIn; return tween; }
	};

	static public class Cubic
	{
		public static readonly SlotEasings EaseIn = new CubicEaseIn();
		public static readonly SlotEasings EaseInOut = new CubicEaseInOut();
		public static readonly SlotEasings EaseOut = new CubicEaseOut();
		public static readonly SlotEasings EaseOutIn = new CubicEaseOutIn();

		public static T EaseInCubic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseIn; return tween; }
		public static T EaseInOutCubic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseInOut; return tween; }
		public static T EaseOutCubic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOut; return tween; }
		public static T EaseOutInCubic<T>( this T tween ) where T : SlotTween{ tween.Easing = EaseOutIn; return tween; }
	};

	public class LinearEaseNone : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// Example: b=10, c=20, d=2, t=1 gives 20*1/2+10 = 20, the midpoint.
			return c * t / d + b;
		}
	}

	public class BackEaseIn : SlotEasings
	{
		/// <summary>
		/// Overshoot amount; larger values push the curve further outside the b..b+c range.
		/// </summary>
		public float s = 1.70158f;

		public BackEaseIn() { }
		public BackEaseIn(float s)
		{
			this.s = s;
		}
		public override float Calculate (float t, float b, float c, float d)
		{
			// (s+1)*t - s is negative while normalised t is below s/(s+1), about 0.63 with the
			// default, so the value first dips below b before rising to b+c.
			return c * (t/=d) * t * ((s+1)*t - s) + b;
		}
	}

	public class BackEaseInOut : SlotEasings
	{
		public float s = 1.70158f;

		public BackEaseInOut() { }
		public BackEaseInOut(float s)
		{
			this.s = s;
		}
		public override float Calculate (float t, float b, float c, float d)
		{
			// t is normalised to 0..2; the first half eases in over c/2, and the second eases out
			// from b+c/2, with s*1.525 as the overshoot on each half.
			if ((t/=d/2) < (1)) return c/2*(t*t*(((s*1.525f)+1)*t - s*1.525f)) + b;
			return c/2*((t-=2)*t*(((s*1.525f)+1)*t + s*1.525f) + 2) + b;
		}
	}

	public class BackEaseOut : SlotEasings
	{
		public float s = 1.70158f;

		public BackEaseOut() { }
		public BackEaseOut(float s)
		{
			this.s = s;
		}
		public override float Calculate (float t, float b, float c, float d)
		{
			// t is shifted to -1..0, so the value overshoots past b+c before settling back at t=d.
			return c*((t=t/d-1)*t*((s+1)*t + s) + 1) + b;
		}
	}

	public class BackEaseOutIn : SlotEasings
	{
		public float s = 1.70158f;

		public BackEaseOutIn() { }
		public BackEaseOutIn(float s)
		{
			this.s = s;
		}
		public override float Calculate (float t, float b, float c, float d)
		{
			// The first half runs an ease-out over c/2 from b, and the second an ease-in over c/2
			// from b+c/2.
			return t < d/2 ?
				c/2*((t=t*2/d-1)*t*((s+1)*t + s) + 1) + b :
					c/2*((t=(t*2-d)/d)*t*((s+1)*t - s)) + (b + c/2);
		}
	}

	public class BounceEaseIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// Runs the bounce-out curve backwards: t becomes the remaining fraction (d-t)/d, and
			// the result is c minus that curve, so it starts at b and ends at b+c.
			if ((t=(d-t)/d) < (1/2.75f)){
				return c - (c*(7.5625f*t*t)) + b;
			} else if (t < (2/2.75f)) {
				return c - (c*(7.5625f*(t-=(1.5f/2.75f))*t + .75f)) + b;
			} else if (t < (2.5f/2.75f)) {
				return c - (c*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f)) + b;
			} else {
				return c - (c*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f)) + b;
			}
		}
	}

	public class BounceEaseInOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// Each half maps t to 0..1 and applies the bounce curve scaled by 0.5; the first half
			// is reversed from b, and the second rises from b+c/2.
			if (t<d/2) {
				if ((t=(d-t*2)/d) < (1/2.75f)){
					return (c - (c*(7.5625f*t*t)))*.5f + b;
				} else if (t < (2/2.75f)) {
					return (c - (c*(7.5625f*(t-=(1.5f/2.75f))*t + .75f)))*.5f + b;
				} else if (t < (2.5f/2.75f)) {
					return (c - (c*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f)))*.5f + b;
				} else {
					return (c - (c*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f)))*.5f + b;
				}
			} else {
				if ((t=(t*2-d)/d) < (1/2.75f)){
					return c*(7.5625f*t*t)*.5f + c*.5f + b;
				} else if (t < (2/2.75f)) {
					return c*(7.5625f*(t-=(1.5f/2.75f))*t + .75f)*.5f + c*.5f + b;
				} else if (t < (2.5f/2.75f)) {
					return c*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f)*.5f + c*.5f + b;
				} else {
					return c*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f)*.5f + c*.5f + b;
				}
			}
		}
	}

	public class BounceEaseOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// Four parabolic segments split at 1/2.75, 2/2.75 and 2.5/2.75 of the duration; 7.5625
			// is 2.75 squared, so the first segment reaches exactly c at t=1/2.75, and each later
			// segment dips and returns to c (for example, 0.75c at the middle of the second).
			if ((t/=d) < (1/2.75f)) {
				return c*(7.5625f*t*t) + b;
			} else if (t < (2/2.75f)) {
				return c*(7.5625f*(t-=(1.5f/2.75f))*t + .75f) + b;
			} else if (t < (2.5f/2.75f)) {
				return c*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f) + b;
			} else {
				return c*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f) + b;
			}
		}
	}

	public class BounceEaseOutIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			if (t < d/2){
				if ((t=t*2/d) < (1/2.75f)){
					return c/2*(7.5625f*t*t) + b;
				} else if (t < (2/2.75f)) {
					return c/2*(7.5625f*(t-=(1.5f/2.75f))*t + .75f) + b;
				} else if (t < (2.5f/2.75f)) {
					return c/2*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f) + b;
				} else {
					return c/2*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f) + b;
				}
			} else {
				// The second half runs t back from 1 to 0 and subtracts the curve, reaching b+c at
				// t=d.
				if ((t=(d-(t*2-d))/d) < (1/2.75f)){
					return c/2 - (c/2*(7.5625f*t*t)) + (b + c/2);
				} else if (t < (2/2.75f)) {
					return c/2 - (c/2*(7.5625f*(t-=(1.5f/2.75f))*t + .75f)) + (b + c/2);
				} else if (t < (2.5f/2.75f)) {
					return c/2 - (c/2*(7.5625f*(t-=(2.25f/2.75f))*t + .9375f)) + (b + c/2);
				} else {
					return c/2 - (c/2*(7.5625f*(t-=(2.625f/2.75f))*t + .984375f)) + (b + c/2);
				}
			}
		}
	}

	public class CircularEaseIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// The Sqrt argument 1 - t*t stays in 0..1 only while t is within 0..d; outside that
			// range Mathf.Sqrt returns NaN.
			return -c * (Mathf.Sqrt(1 - (t/=d)*t) - 1) + b;
		}
	}

	public class CircularEaseInOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			if ((t/=d/2) < 1) return -c/2 * (Mathf.Sqrt(1 - t*t) - 1) + b;
			return c/2 * (Mathf.Sqrt(1 - (t-=2)*t) + 1) + b;
		}
	}

	public class CircularEaseOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			return c * Mathf.Sqrt(1 - (t=t/d-1)*t) + b;
		}
	}

	public class CircularEaseOutIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			if (t < d/2) {
				return c/2 * Mathf.Sqrt(1 - (t=t*2/d-1)*t) + b;
			} else {
				return -c/2 * (Mathf.Sqrt(1 - (t=(t*2-d)/d)*t) - 1) + (b + c/2);
			}
		}
	}

	public class CubicEaseIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// Example: at t=d/2 the value is b + c/8, since 0.5 cubed is 0.125.
			return c*(t/=d)*t*t + b;
		}
	}

	public class CubicEaseInOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// t runs 0..2; at t=d/2 (t=1) the second branch gives c/2*(-1+2)+b = b+c/2, meeting
			// the first half.
			if ((t/=d/2) < 1) return c/2*t*t*t + b;
			return c/2*((t-=2)*t*t + 2) + b;
		}
	}

	public class CubicEaseOut : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// t shifts to -1..0, so the curve is steep at the start and flat at the end; at t=d/2
			// it gives b + 7c/8.
			return c*((t=t/d-1)*t*t + 1) + b;
		}
	}

	public class CubicEaseOutIn : SlotEasings
	{
		public override float Calculate (float t, float b, float c, float d)
		{
			// At t=d/2 the second branch starts with t=0 and gives b+c/2, matching where the first
			// branch ends.
			return t < d/2 ?
				c/2*((t=t*2/d-1)*t*t + 1) + b :
					c/2*(t=(t*2-d)/d)*t*t + b + c/2;
		}
	}
}
