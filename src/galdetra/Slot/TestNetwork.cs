/*
 * On Start, sends an HTTP GET through HttpDelegate.openGet and logs at most the first 200
 * characters of the response text. Math.Min keeps Substring within range for shorter responses.
 */
using System;
using SlotFramework;
using SlotFramework.Network;

namespace galdetra.Slot
{
	internal class TestNetwork : UnityEngine.MonoBehaviour
	{
		void Start()
		{
			D.Log("TestNetwork on Start");

			var dataGoogle = new HttpReqRes("http://test-server.example/2048/");
			HttpDelegate.openGet(dataGoogle, (res)=>
			{
				var content = res.dataText;
				D.Log("TestNework Result : " + content.Substring(0, Math.Min(200, content.Length)));
			});
		}
	}
}
