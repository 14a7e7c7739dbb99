/*
 * Base action for one HTTP exchange. Callers put the URL, body and headers into a shared
 * HttpReqRes, then send by POST or GET through HttpDelegate with onProcResponse as the callback.
 * The request is logged after it is handed off. The response is logged, checked for empty text and
 * passed to the overridable onHttpResponse. The same HttpReqRes object carries the request out and
 * comes back with the response, and reset() clears it so the action can be used again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using SlotFramework.Network;

namespace galdetra.Slot
{
    public class HttpAction : EventStatusAction
    {
        public string url;
        public WWWForm wwwForm;
        public Dictionary<string, string> headers;
        private HttpReqRes httpReqRes = new HttpReqRes();

        /// <summary>
        /// Clears the request object after the base reset, so a reused action starts from an
        /// emptied HttpReqRes.
        /// </summary>
        public override void reset()
        {
            base.reset();

            httpReqRes.clear();
        }

        public void setUrl(string url, bool bCacheBuster = true)
        {
            string newUrl = url;

            // A '?' after the first character means a query string is already present, so the
            // timestamp is joined with '&': "a/b?x=1" becomes "a/b?x=1&_=<timestamp>", while "a/b"
            // becomes "a/b?_=<timestamp>".
            if (bCacheBuster)
            {
                if (url.IndexOf("?") > 0)
                {
                    newUrl = url + "&_=" + TimeUtil.getLocalUTCTimeStamp();
                }
                else
                {
                    newUrl = url + "?_=" + TimeUtil.getLocalUTCTimeStamp();
                }
            }

            httpReqRes.url = newUrl;
        }

        public void setForm(WWWForm form)
        {
            httpReqRes.rawData = form.data;
        }

        public void setRawData(byte[] rawData)
        {
            httpReqRes.rawData = rawData;
        }

        public void setHeader(Dictionary<string, string> headers)
        {
            // The dictionary is kept in the field and each entry is passed to
            // httpReqRes.addHeader; a null dictionary is stored but adds no headers.
            this.headers = headers;

            if (headers == null)
                return;

            foreach (KeyValuePair<string, string> header in headers)
            {
                httpReqRes.addHeader(header.Key, header.Value);
            }
        }

        public void addHeader(string key, string value)
        {
            httpReqRes.addHeader(key, value);
        }

        public void sendByPost()
        {
            HttpDelegate.openPost(httpReqRes, onProcResponse);

            logSendPacket(httpReqRes);
        }

        public void sendByGet()
        {
            HttpDelegate.openGet(httpReqRes, onProcResponse);

            logSendPacket(httpReqRes);
        }

        protected void logSendPacket(HttpReqRes httpReqRes)
        {
            if (D.isRemoteLogEnable() == false)
                return;

            D.LogNetworkSend(httpReqRes.makeReqLog());
        }

        protected void onProcResponse(HttpReqRes httpReqRes)
        {
            if (D.isRemoteLogEnable() == true)
            {
                string strLogMsg = httpReqRes.makeResLog();
                D.LogNetworkRecv(strLogMsg);
            }

            // A null or empty body is treated as a network failure and never reaches
            // onHttpResponse.
            if (String.IsNullOrEmpty(httpReqRes.dataText))
            {
                triggerNetworkErrorEvent("Network Error");

            }
            else
            {
                onHttpResponse(httpReqRes);
            }
        }

        protected virtual void onHttpResponse(HttpReqRes httpRes)
        {
        }
    }
}
