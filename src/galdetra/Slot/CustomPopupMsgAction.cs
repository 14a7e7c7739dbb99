/*
 * A message popup whose title and mascot type come straight from the caller rather than from a
 * message type; the base type stays NONE, so only the labels and message pass through to
 * PopupMsgAction.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class CustomPopupMsgAction : PopupMsgAction
	{
		private MrBoomType m_eBoomType;
		private string m_strTitle;

		public CustomPopupMsgAction(MrBoomType eBoomType, string strTitle, string strMessage, string ok, string cancel)
			: base(MsgPopupType.NONE, strMessage, ok, cancel)
		{
			m_strTitle = strTitle;
			m_eBoomType = eBoomType;
		}

		protected override string getTitle ()
		{
			return m_strTitle;
		}

		protected override MrBoomType getMrBoomType ()
		{
			return m_eBoomType;
		}
	}
}
