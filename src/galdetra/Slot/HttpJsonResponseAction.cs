/*
 * Parses the response body as JSON and hands the root collection to onResponseJson. The action
 * finishes only when that hook returns true. A null root raises a JSON parsing error status
 * instead.
 */
using System.Net.Json;
using UnityEngine;


namespace galdetra.Slot
{

    public class HttpJsonResponseAction : HttpAction
    {
        protected override void onHttpResponse(SlotFramework.Network.HttpReqRes httpRes)
        {
            string strResult = httpRes.dataText;
            JsonObject jsonObj = JsonObject.Parse(strResult);

            JsonCollection root = (JsonCollection)jsonObj;
            if (root != null)
            {
                if (onResponseJson(root))
                {
                    finish();
                }
            }
            else
            {
                Debug.LogError("Json Parsing error");
                triggerEventWithStatus("Json Parsing Error");
            }
        }
        /// <summary>
        /// By default every parsed response is accepted, so the action finishes.
        /// </summary>
        protected virtual bool onResponseJson(JsonCollection root)
        {
            return true;
        }
    }
}
