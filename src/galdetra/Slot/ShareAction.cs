/*
 * Builds a share URL for a page under object/ from the link token and the optional level, coin,
 * slot, VIP and multiplier values. It hands the URL to FBManager.SendPostShare, then records the
 * result in ShareResult before finishing. The values come in through the constructor, so each
 * instance describes one share.
 */
using SlotFramework;
using System;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ShareAction : JMAction
    {
        private string m_shareType = string.Empty;
        private string m_slotid = string.Empty;
        private string m_level = string.Empty;
        private string m_coin = string.Empty;
        private string m_vipTier = string.Empty;
        private string m_multiplier = string.Empty;

        /// <summary>
        /// All values are strings; a null or empty one is left out of the URL.
        /// </summary>
        public ShareAction(string shareType, string slotid, string level, string coin, string vipTier, string multiplier)
        {
            m_shareType = shareType;
            m_slotid = slotid;
            m_level = level;
            m_coin = coin;
            m_vipTier = vipTier;
            m_multiplier = multiplier;
        }

        protected override void onEnter()
        {
            GenerateLinkData linkData = dataBox.getData<GenerateLinkData>();
            string token = linkData.linkToken;

            string postURL = GlobalInfo.getPHPUrl("object/" + m_shareType);
            // The token is sent both as token and as link. Every value is escaped, so characters
            // such as & or spaces stay inside their own parameter.
            postURL += "?token=" + UnityEngine.WWW.EscapeURL(token);
            postURL += "&link=" + UnityEngine.WWW.EscapeURL(token);

            if (FBManager.gs_oMyFBInfo != null)
            {
                postURL += "&userName=" + UnityEngine.WWW.EscapeURL(FBManager.gs_oMyFBInfo.gs_strName);
            }

            if (!string.IsNullOrEmpty(m_coin))
            {
                postURL += "&coin=" + UnityEngine.WWW.EscapeURL(m_coin);
            }
            if (!string.IsNullOrEmpty(m_level))
            {
                postURL += "&newlevel=" + UnityEngine.WWW.EscapeURL(m_level);
            }
            if (!string.IsNullOrEmpty(m_slotid))
            {
                // The slot goes out as its uppercase display name, not the id. An unknown id
                // produces an empty slot parameter.
                postURL += "&slot=" + UnityEngine.WWW.EscapeURL(SlotDefine.getSlotName(m_slotid));
            }
            if (!string.IsNullOrEmpty(m_vipTier))
            {
                postURL += "&newvip=" + UnityEngine.WWW.EscapeURL(m_vipTier);
            }
            if (!string.IsNullOrEmpty(m_multiplier))
            {
                postURL += "&multiple=" + UnityEngine.WWW.EscapeURL(m_multiplier);
            }

            D.Log("Share Link URL = " + postURL);
            FBManager.SendPostShare(postURL, onShareComptete);
        }

        private void onShareComptete(bool bSuccess)
        {
            ShareResult shareResult = dataBox.getData<ShareResult>();
            shareResult.shareSuccess = bSuccess;

            if(bSuccess)
            {
                // Only a successful share is logged. finish runs in both cases.
                string strTemp = m_shareType.Replace(".php", String.Empty);
                PlatformBridge.xapi.log_share(strTemp);
            }

            finish();
        }
    }

}
