/*
 * Tells a short tap on the attached Button from a press held longer than ThresholdTime seconds,
 * and sends each to its own method on Go through ScriptAgent.CallFunc. OnPointerDown stamps the
 * press time and Update fires the long click once, setting m_bLongClicked so the click that
 * follows release is swallowed. OnPointerUp clears the stamp, so an early release cancels the long
 * click.
 */
using UnityEngine;
using System.Collections.Generic; // List
using UnityEngine.UI;         // UI.Button
using UnityEngine.EventSystems;
using SlotFramework;

[RequireComponent( typeof( Button ) )]
public class ButtonLongClickBinder : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
	public GameObject    Go;
	public string        ScriptName;
	public string        ShortClickMethodName;
	public string        LongClickMethodName;
	public float         ThresholdTime;
	float                m_fDownTime;
	bool                 m_bLongClicked;


	public void OnPointerClick( PointerEventData eventData )
	{
		m_fDownTime = 0;
		if (m_bLongClicked)
		{
			m_bLongClicked = false;
			return;
		}
		onShortClick();
	}

	public void OnPointerDown( PointerEventData eventData )
	{
		m_fDownTime = Time.fixedTime;
		m_bLongClicked = false;
	}

	public void OnPointerUp( PointerEventData ped )
	{
		if (m_fDownTime > 0)
		{
			m_fDownTime = 0;
		}
	}

	void Update()
	{		
		if( m_fDownTime > 0 )
		{
			// With ThresholdTime 0.5 and a press at 2.0, the long click fires on the first frame
			// where fixedTime passes 2.5; zeroing m_fDownTime stops it from firing again.
			if( Time.fixedTime - m_fDownTime > ThresholdTime)
			{
				m_fDownTime = 0;
				m_bLongClicked = true;
				onLongClick();
			}
		}
	}

	void onShortClick()
	{
		Button btn = GetComponent<Button>();
		if (null != btn && !btn.IsInteractable())
		{
			return;
		}

		ScriptAgent.CallFunc(Go, ScriptName, ShortClickMethodName);
	}
	void onLongClick()
	{
		Button btn = GetComponent<Button>();
		if( null != btn && !btn.IsInteractable())
		{
			return;
		}

		ScriptAgent.CallFunc(Go, ScriptName, LongClickMethodName);
	}

}
