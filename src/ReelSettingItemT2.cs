/*
 * Text field row for one named setting: a typed value is rounded to the step's decimal places,
 * clamped to the range, written back and passed to a callback when editing ends.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ReelSettingItemT2 : MonoBehaviour {
	[SerializeField]
	private Text _labelKey;
	[SerializeField]
	private InputField _labelValue;

	private float m_fMin;
	private float m_fMax;

	private int m_decimals;
	
	public void init (string strKey, System.Action<string,float> callback, float fMin, float fMax, float fInterval = 0)
	{
		m_fMin = fMin;
		m_fMax = fMax;

		_labelKey.text = strKey + "\n ( " + m_fMin.ToString() + " ~ " + m_fMax.ToString() + " )";

		if (fInterval > 0)
		{
			// Decimal places come from the step: 0.001 gives 3, 0.01 gives 2, 1 gives 0; with no
			// step it stays 0, so values round to whole numbers.
			m_decimals = (int)Math.Round(Math.Log10(1.0f/fInterval));
		}

		_labelValue.onEndEdit.AddListener((string v) => {
			// 다시 셋팅
			currentValue = currentValue;

			if(callback != null)
				callback(strKey, currentValue);
		});
	}

	public float currentValue
	{
		get
		{
			// Text that is not a number reads as the minimum.
			float fValue;
			if (!float.TryParse(_labelValue.text, out fValue))
				fValue = m_fMin;
			return fValue;
		}
		set
		{
			// Rounding comes before clamping; e.g. with range 0.1 to 2 and step 0.01, typed 0.057
			// becomes 0.06 and then 0.1.
			value = (float)Math.Round(value, m_decimals);

			if( value > m_fMax )
				value = m_fMax;
			else if( value < m_fMin )
				value = m_fMin;

			_labelValue.text = value.ToString();
		}
	}

}
