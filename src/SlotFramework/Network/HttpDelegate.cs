/*
 * Sends asynchronous BestHTTP GET and POST requests, using an HttpReqRes both to describe the
 * request and to hold its result. Each method returns that same req object immediately. When the
 * request ends, callback receives it, with dataText filled (plus dataTexture for POST) only on
 * status 200. Callers therefore detect failure by those fields staying unset.
 */
using System;
using System.Collections.Generic;
using BestHTTP;

namespace SlotFramework.Network
{
	public class HttpDelegate
	{
        public enum Error
        {
            Success = 0,
            Error = 1,
        }
		public HttpDelegate()
		{
		}

		public static HttpReqRes openGet(HttpReqRes req, Action<HttpReqRes> callback)
		{
			HTTPRequest httpReq = new HTTPRequest (new Uri(req.url), HTTPMethods.Get, (rq, rs) => {
				
				// A null response or any status other than 200 leaves dataText as it was, but the
				// callback still runs.
				if(rs != null && rs.StatusCode == 200)
				{
					req.dataText = rs.DataAsText;
				}
				callback(req);
			});
			
			if(req.headers != null)
			{
				foreach(KeyValuePair<string, string> item in req.headers)
				{
					httpReq.SetHeader(item.Key, item.Value);
				}
			}
			httpReq.Send ();
			httpReq.Timeout = TimeSpan.FromSeconds(req.timeOutSec);

			return req;
		}
		
		public static HttpReqRes openPost(HttpReqRes req, Action<HttpReqRes> callback)
		{
			Uri uri = new Uri(req.url);
			HTTPRequest httpReq = new HTTPRequest (uri, HTTPMethods.Post, (HTTPRequest rq, HTTPResponse rs) => {
				
				if(rs != null && rs.StatusCode == 200)
				{
					req.dataText = rs.DataAsText;
					req.dataTexture = rs.DataAsTexture2D;
				}
				callback(req);
			});

			bool bContentTypeIn = false;
			if(req.headers != null)
			{
				foreach(KeyValuePair<string, string> item in req.headers)
				{
					// The header name is compared in lowercase, so "Content-Type" and
					// "content-type" both count and suppress the form default added below.
					bContentTypeIn = bContentTypeIn || item.Key.ToLower() == "content-type";
					httpReq.SetHeader(item.Key, item.Value);
				}
			}

			// The default form type applies when rawData is supplied.
			if(!bContentTypeIn && req.rawData != null)
			{
				httpReq.SetHeader("Content-Type", "application/x-www-form-urlencoded");
			}
			
			if(req.rawData != null)
			{
				httpReq.RawData = req.rawData;
			}

			httpReq.Timeout = TimeSpan.FromSeconds(req.timeOutSec);

			if(!string.IsNullOrEmpty(AdminManager.config.proxyServer))
			{
				httpReq.Proxy = new HTTPProxy(new Uri("http://" + AdminManager.config.proxyServer));
			}

			// Keep-alive is requested for POST only; openGet does not set it.
			httpReq.IsKeepAlive = true;
			httpReq.Send ();
			
			return req;
		}
	}
}
