/*
 * Page indicator for the banner carousel: it keeps a page index, shows m_select and passes the
 * opposite flag to UIHelper.enableButton when selected, and on click reports its index to the
 * setClickAction callback.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using SlotFramework;

public class PromoBannerPageBtn : MonoBehaviour 
{
	[SerializeField] GameObject m_select = null;
	[SerializeField] Button m_btn = null;

	private int m_idx = 0;
	private Action<int> m_onClick = null;

	public void setClickAction(Action<int> onClick)
	{
		m_onClick = onClick;
	}

	public void setIndex(int idx)
	{
		m_idx = idx;
	}

	public int getIndex()
	{
		return m_idx;
	}

	public void select(bool bSelect)
	{
		if (m_select != null)
		{
			m_select.SetActive(bSelect);
		}
		
		if (m_btn != null)
		{
			UIHelper.enableButton(m_btn, !bSelect);
		}		
	}

	public void OnClick()
	{	
		if (m_onClick != null)
		{
			m_onClick(m_idx);
		}		
	}
}
