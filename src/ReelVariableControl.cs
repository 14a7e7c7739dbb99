/*
 * Builds the reel tuning panel: on Awake it makes one ReelSettingItemT2 row per reel variable from
 * a prefab, each with its range and step. Edits in any row go through callbackValueChanged to the
 * single action set by setReelVarSet. Other code reads and writes rows by key through the static
 * instance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ReelVariableControl : MonoBehaviour {
	/// <summary>
	/// Set in Awake, so the last panel to wake is the one reached here.
	/// </summary>
	public static ReelVariableControl instance = null;

	[SerializeField]
	private GameObject _prefabReelSettingItem;
	[SerializeField]
	private Transform _tranformList;

	/// <summary>
	/// Only one receiver is kept; setReelVarSet replaces the previous one.
	/// </summary>
	private Action<string,float> m_cbJavaReelVarSet = null;
	private Dictionary<string,ReelSettingItemT2> m_dicReelSettings = new Dictionary<string, ReelSettingItemT2>();

	void Awake()
	{
		instance = this;

		createItem(galdetra.Slot.ReelVariables.SPEED, 0.001f, 0.3f, 0.001f);
		createItem(galdetra.Slot.ReelVariables.SPEED_STOP, 0.001f, 0.3f, 0.001f);
		createItem(galdetra.Slot.ReelVariables.SPEED_BURNING, 0.001f, 0.3f, 0.001f);
		createItem(galdetra.Slot.ReelVariables.DISTANCE, 5f, 300f, 1.0f);
		createItem(galdetra.Slot.ReelVariables.DISTANCE_STEP, 0f, 300f, 1.0f);
		createItem(galdetra.Slot.ReelVariables.STOP_DISTANCE_STEP, 0f, 5f, 1.0f);
		createItem(galdetra.Slot.ReelVariables.BURNING_EXTRA_STEP, 0f, 1000f, 1.0f);
		// Step 1 over 0 to 1 gives zero decimals, so this row can only hold 0 or 1.
		createItem(galdetra.Slot.ReelVariables.BACK_OR_ELASTIC, 0f, 1.0f, 1f);
		createItem(galdetra.Slot.ReelVariables.ELASTIC_DURATION, 0.1f, 2f, 0.01f);
		createItem(galdetra.Slot.ReelVariables.ELASTIC_AMPLITUDE, 1f, 10f, 0.1f);
		createItem(galdetra.Slot.ReelVariables.ELASTIC_PERIOD, 0f, 1.0f, 0.01f);
		createItem(galdetra.Slot.ReelVariables.BACK_DURATION, 0.1f, 2f, 0.01f);
		createItem(galdetra.Slot.ReelVariables.BACK_PARAM, 0.1f, 10f, 0.1f);
	}

	// Use this for initialization
	void Start () {
	
	}
	public void setReelVarSet(System.Action<string,float> action)
	{
		m_cbJavaReelVarSet = action;
	}
	private void callbackValueChanged(string strKey, float value)
	{
		// Edits made before a receiver is set are dropped.
		if(m_cbJavaReelVarSet != null)
			m_cbJavaReelVarSet(strKey, value);
	}

	private void createItem(string strKey, float fMin, float fMax, float fInterval)
	{
		// creat
		GameObject item = SlotFramework.PrefabUtil.Instantiate(_prefabReelSettingItem, _tranformList);
		if (item != null)
		{
			ReelSettingItemT2 itemReel = item.GetComponent<ReelSettingItemT2>();
			itemReel.init(strKey, callbackValueChanged, fMin, fMax, fInterval);
			// Keyed by name, so a second row with the same key would replace the first in the
			// lookup.
			m_dicReelSettings[strKey] = itemReel;
		}
	}

	public bool getItemValue(string strKey, out float value)
	{
		if (m_dicReelSettings.ContainsKey(strKey))
		{
			value = m_dicReelSettings[strKey].currentValue;
			return true;
		}
		// An unknown key gives false and 0.
		value = 0;
		return false;
	}

	public void setItemValue(string strKey, float value)
	{
		if (m_dicReelSettings.ContainsKey(strKey))
		{
			// Goes through the row's rounding and clamping; unknown keys are ignored. This path
			// only rewrites the text and does not call the receiver.
			m_dicReelSettings[strKey].currentValue = value;
		}
	}

	public void onButtonClose()
	{
		gameObject.SetActive(false);
	}
}
