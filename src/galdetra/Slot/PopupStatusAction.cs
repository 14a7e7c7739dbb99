/*
 * Message popup whose text, type, optional OK label and callback come from the EventStatus in the
 * data box. onEnter copies these and clears EventStatus before showing. The stored callback runs
 * after the base handling of either the OK or the X button.
 */
using UnityEngine;
using System;

namespace galdetra.Slot
{
    public class PopupStatusAction : PopupMsgAction
    {
		Action		m_actionOK;
    	public PopupStatusAction() : base(MsgPopupType.NONE, string.Empty)
		{
        }

        protected override void onEnter()
        {
        	EventStatus eventStatus = dataBox.getData<EventStatus>();
			m_strMessage    = eventStatus.lastEventStatus;
			m_eType         = eventStatus.eMsgType;
			// An empty label keeps whatever OK button text the base already holds.
			if(!string.IsNullOrEmpty(eventStatus.strOKButton))
			{
				m_strOkBtn      = eventStatus.strOKButton;
			}
			m_actionOK		= eventStatus.actionOK;

			eventStatus.clear();
            
            base.onEnter();
        }

		public override void onOK()
		{
			base.onOK();
			if(m_actionOK != null)
			{
				m_actionOK();
			}
		}

		public override void onX()
		{
			base.onX();
			if(m_actionOK != null)
			{
				m_actionOK();
			}
		}
    }
}
