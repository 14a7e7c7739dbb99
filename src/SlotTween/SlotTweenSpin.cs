using UnityEngine;

namespace SlotTween
{
	/// <summary>The reel spin: drives a virtual reel strip's position (or a listener) from start to dest.</summary>
	public class SlotTweenSpin : SlotTweenArg
	{
		public delegate void onChangeValue(float v);
		SlotFramework.VirtualReelStrip m_reel;
		onChangeValue m_onChange;

		public override float value
		{
			get { return m_fValue; }
			set { setCurValue(value); }
		}

		public void setCurValue(float value)
		{
			m_fValue = value;
			if (m_reel != null) m_reel.reelPos = value;
			if (m_onChange != null) m_onChange(value);
		}

		public SlotTweenSpin setOnChangeValue(onChangeValue onChange) { m_onChange = onChange; return this; }

		public SlotTweenSpin setVitualReelStrip(SlotFramework.VirtualReelStrip reel) { m_reel = reel; return this; }

		/// start and dest are reel positions.
		public static SlotTweenSpin Add(GameObject target, float duration, float start, float dest)
		{
			SlotTweenSpin t = Add<SlotTweenSpin>(target, duration, start, dest);
			t.m_fValue = start;
			return t;
		}
	}
}
