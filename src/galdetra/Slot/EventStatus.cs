/*
 * Shared record of the last status: popup type, status text, OK button label and OK callback.
 * clear resets all four fields to NONE or null. copyFrom overwrites all four from another
 * instance, keeping the same callback reference; a null source throws NullReferenceException.
 */
using galdetra;
using galdetra.LanleRex;
using System;
using SlotFramework;

namespace galdetra.Slot
{	
	public class EventStatus : IJMData
	{
		public MsgPopupType eMsgType;
		public string lastEventStatus;	// 마지막으로 발생한 에러에 대한 상태
        public string strOKButton;
		public Action actionOK;	      // 액션 뒤 끼어들어서 실행해보자

		public EventStatus()
		{
		}

		public void clear()
		{
			eMsgType = MsgPopupType.NONE;
			lastEventStatus = null;
			strOKButton = null;
			actionOK = null;
		}

		public void copyFrom( EventStatus a )
		{
			eMsgType = a.eMsgType;
			lastEventStatus = a.lastEventStatus;
			strOKButton = a.strOKButton;
			actionOK = a.actionOK;
		}
	}
}
