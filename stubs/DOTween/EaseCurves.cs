// Stand-in for DOTween (DG.Tweening): the ease equations (the classic easing curves), as fractions of 0..1.
using System;

namespace DG.Tweening.Core
{
    internal static class EaseCurves
    {
        const float HalfPi = (float)(Math.PI / 2), TwoPi = (float)(Math.PI * 2);

        /// Eased fraction of `t` (0..1) for the ease; overshoot (Back) or amplitude/period (Elastic) as DOTween's settings.
        public static float Evaluate(Ease ease, float t, float overshootOrAmplitude, float period)
        {
            float s = overshootOrAmplitude;
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - (float)Math.Cos(t * HalfPi);
                case Ease.OutSine: return (float)Math.Sin(t * HalfPi);
                case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1);
                case Ease.InQuad: return t * t;
                case Ease.Unset:
                case Ease.OutQuad: return -t * (t - 2);
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: { float u = t - 1; return u * u * u + 1; }
                case Ease.InOutCubic: return t < 0.5f ? 4 * t * t * t : 1 + 4 * (t - 1) * (t - 1) * (t - 1);
                case Ease.InQuart: return t * t * t * t;
                case Ease.OutQuart: { float u = t - 1; return 1 - u * u * u * u; }
                case Ease.InOutQuart: { if (t < 0.5f) return 8 * t * t * t * t; float u = t - 1; return 1 - 8 * u * u * u * u; }
                case Ease.InQuint: return t * t * t * t * t;
                case Ease.OutQuint: { float u = t - 1; return 1 + u * u * u * u * u; }
                case Ease.InOutQuint: { if (t < 0.5f) return 16 * t * t * t * t * t; float u = t - 1; return 1 + 16 * u * u * u * u * u; }
                case Ease.InExpo: return t <= 0 ? 0 : (float)Math.Pow(2, 10 * (t - 1));
                case Ease.OutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t <= 0) return 0; if (t >= 1) return 1;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1 - 0.5f * (float)Math.Pow(2, -20 * t + 10);
                case Ease.InCirc: return 1 - (float)Math.Sqrt(1 - t * t);
                case Ease.OutCirc: { float u = t - 1; return (float)Math.Sqrt(1 - u * u); }
                case Ease.InOutCirc:
                    return t < 0.5f ? 0.5f * (1 - (float)Math.Sqrt(1 - 4 * t * t)) : 0.5f * ((float)Math.Sqrt(1 - (2 * t - 2) * (2 * t - 2)) + 1);
                case Ease.InElastic: return Elastic(t, s, period, false);
                case Ease.OutElastic: return Elastic(t, s, period, true);
                case Ease.InOutElastic:
                    return t < 0.5f ? 0.5f * Elastic(2 * t, s, period, false) : 0.5f + 0.5f * Elastic(2 * t - 1, s, period, true);
                case Ease.InBack: return t * t * ((s + 1) * t - s);
                case Ease.OutBack: { float u = t - 1; return u * u * ((s + 1) * u + s) + 1; }
                case Ease.InOutBack:
                    {
                        float s2 = s * 1.525f;
                        if (t < 0.5f) { float u = 2 * t; return 0.5f * (u * u * ((s2 + 1) * u - s2)); }
                        float v = 2 * t - 2; return 0.5f * (v * v * ((s2 + 1) * v + s2) + 2);
                    }
                case Ease.InBounce: return 1 - Bounce(1 - t);
                case Ease.OutBounce: return Bounce(t);
                case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1 - Bounce(1 - 2 * t)) : 0.5f * Bounce(2 * t - 1) + 0.5f;
                // The four Flash eases are plain linear in this stub, unlike DOTween, whose Flash
                // eases make the value flash back and forth over the tween.
                case Ease.Flash: case Ease.InFlash: case Ease.OutFlash: case Ease.InOutFlash: return t;
                case Ease.INTERNAL_Zero: return 1;
                default: return t;
            }
        }

        static float Elastic(float t, float amplitude, float period, bool outward)
        {
            if (t <= 0) return 0; if (t >= 1) return 1;
            if (period <= 0) period = 0.3f;
            float a = amplitude < 1 ? 1 : amplitude;
            float s = period / TwoPi * (float)Math.Asin(1 / a);
            if (outward) return a * (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t - s) * TwoPi / period) + 1;
            float u = t - 1;
            return -(a * (float)Math.Pow(2, 10 * u) * (float)Math.Sin((u - s) * TwoPi / period));
        }

        static float Bounce(float t)
        {
            if (t < 1 / 2.75f) return 7.5625f * t * t;
            if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
            if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
            t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
        }
    }
}
