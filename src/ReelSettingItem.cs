/*
 * Slider row for one named numeric setting that reports each change as a real value through a
 * callback, with an optional fixed step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ReelSettingItem : MonoBehaviour {
	[SerializeField]
	private Text _labelKey;
	[SerializeField]
	private Text _labelValue;
	[SerializeField]
	private Slider _slider;

	private float m_fSliderInterval;

	void Start () 
	{

	}

	public void init (string strKey, System.Action<string,float> callback, float fMin, float fMax, float fInterval = 0)
    {
		_labelKey.text = strKey;

		//slider
		m_fSliderInterval = fInterval;

		if (fInterval > 0)
		{
			_slider.wholeNumbers = true;
			// With a step the slider works in whole step units; e.g. 0.001 to 0.3 with step 0.001
			// becomes 1 to 300, and slider 25 reads as 0.025.
			_slider.minValue = fMin/fInterval;
			_slider.maxValue = fMax/fInterval;
		}
		else
		{
			_slider.minValue = fMin;
			_slider.maxValue = fMax;
		}

		_slider.onValueChanged.AddListener((float v) => {
			_labelValue.text = currentValue.ToString();

			if(callback != null)
				callback(strKey, getActualValue(v));
		});
	}

	private float getActualValue(float f)
	{
		if (m_fSliderInterval == 0)
		{
			return f;
		}
		return f*m_fSliderInterval;
	}

	public float currentValue
	{
		get
		{
			return getActualValue(_slider.value);
		}
		set
		{
			if (m_fSliderInterval > 0)
			{
				// The value is divided by the step to get slider units, and the label then shows
				// the value read back from the slider.
				_slider.value = value/m_fSliderInterval;
			}
			else
			{
				_slider.value = value;
			}

			_labelValue.text = getActualValue(_slider.value).ToString();
		}
	}

}
