/*
 * Carries one HTTP exchange for HttpDelegate: url, optional body bytes, headers and a timeout (10
 * seconds by default) go out, and response text or a texture comes back.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace SlotFramework.Network
{
	public class HttpReqRes
	{
		// request
		public string url = string.Empty;
		public byte[] rawData;
		public Dictionary<string, string> headers;
		public int timeOutSec = 10;

		// response
		public string dataText;
		public Texture2D dataTexture;

		public HttpReqRes()
		{
		}

		public HttpReqRes(string url)
		{
			this.url = url;
		}

		public void addHeader(string key, string value)
		{
			if(headers == null)	headers = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each header name can be added only once
			// per request.
			headers.Add(key, value);
		}

		public void clear()
		{
			url = string.Empty;
			rawData = null;
			headers = null;
			dataText = null;
		}

		public string makeReqLog() // 요청 로그 만들기
		{
			string log = string.Empty;
			// The body is decoded as UTF-8 for the log, which garbles binary bodies.
			if(rawData != null)
				log += Encoding.UTF8.GetString(rawData) + "\n\n";

			log += "url : " + url;

			return log;
		}

		public string makeResLog()
		{
			if(dataText == null)
				return string.Empty;

			return dataText;
		}
	}
}
