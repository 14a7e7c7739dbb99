/*
 * Opens the configured address through PlatformBridge when the button is clicked, then runs an
 * optional callback; with an empty url neither happens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

namespace SlotFramework
{
	[RequireComponent(typeof(Button))]
	public class OpenURLButton : MonoBehaviour, IPointerClickHandler
	{
		[SerializeField]
		public string url;

		private Action m_callbackAction;

		public void OnPointerClick(PointerEventData eventData)
		{
			if (! string.IsNullOrEmpty(url))
			{
				PlatformBridge.xapi.openURL(url);

				if (m_callbackAction != null)
				{
					m_callbackAction();
				}
			}			
		}

		public void setClickCallback(Action action)
		{
			m_callbackAction = action;
		}
	}
}
