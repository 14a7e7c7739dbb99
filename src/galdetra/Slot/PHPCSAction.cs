/*
 * Sends a customer-support request to a PHP endpoint as a URL-encoded POST form and reads a JSON
 * reply. onEnter builds the form from the caller's email, issue type and detail, and adds the
 * user's uid and fbid, the platform, store type and device data. onResponseJson then either
 * finishes the action or raises an error popup status.
 */
using System;
using System.Net.Json;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	internal class PHPCSAction : HttpJsonResponseAction
	{
        
		private string m_email;
		private string m_issueType;
		private string m_detail;

		public PHPCSAction(string email, string issueType, string detail)
		{
            m_email = email;
			m_issueType = issueType;
			m_detail = detail;
		}

		protected override void onEnter()
		{
            sendCS(m_email, m_issueType, m_detail);
		}

        protected bool sendCS(string email, string issueType, string detail)
		{
            string url = GlobalInfo.getPHPUrl("sendMail.php");
			string scene = SlotFramework.Controller.getCurrentScene();

            WWWForm requestForm = new WWWForm();
			requestForm.AddField("uid", GlobalInfo.userinfo.uid);
			requestForm.AddField("replyTo", email);
			requestForm.AddField("issueType", issueType);
			requestForm.AddField("detail", detail);
			requestForm.AddField("fbid", GlobalInfo.userinfo.fbid);
			requestForm.AddField("platform", PlatformBridge.xapi.getPlatformString());
			requestForm.AddField("marketType", PlatformBridge.xapi.getStoreType());
			requestForm.AddField("deviceOS", SystemInfo.operatingSystem);
			requestForm.AddField("deviceModel", SystemInfo.deviceModel);
			requestForm.AddField("deviceTimezone", TimeUtil.GetTimeZoneOffsetMin());

			// The URL, form and content type are all set before sendByPost is called last.
			setUrl(url, true);
            setForm(requestForm);
            addHeader("Content-Type", "application/x-www-form-urlencoded");
            sendByPost();
            // The result is always true, and onEnter does not read it.
            return true;
		}

		protected override bool onResponseJson(JsonCollection root)
		{
			int errorCode  = 0;
			string errorMsg = string.Empty;
            root.TryGetValue("errorCode", out errorCode);

			root.TryGetValue("errorMsg", out errorMsg);

			// A non-zero errorCode raises an ERROR status whose text is the server message
			// prefixed with "Server Error : " and returns false; finish is called only when
			// errorCode is 0.
			if (errorCode != 0)
			{
				triggerEventWithStatus(MsgPopupType.ERROR, "Server Error : " + errorMsg);
				return false;
			}

            finish();
			return true;
		}


	}
}
