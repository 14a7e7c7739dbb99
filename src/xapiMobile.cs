using UnityEngine;
using System.Collections.Generic;
using SlotFramework;

#if UNITY_IOS
#endif

public class xapiMobile : xapiBase
{
    public xapiMobile() : base()
    {
    }

    protected override void log_custom(string eventName, Dictionary<string, object> param)
    {
        base.log_custom(eventName, param);
        
        if(param != null)
        {
            // AppsFlyer is supported dictionary<string, string> only
            var newParams = new Dictionary<string, string>();
            foreach(var kv in param)
            {
                newParams.Add(kv.Key, kv.Value.ToString());
            }
            AppsFlyer.trackRichEvent(eventName, newParams);
        }
    }

    public override void log_purchase(string itemId, string itemType, string itemName, float price, long num)
    {
        base.log_purchase(itemId, itemType, itemName, price, num);
        
        var param = getCommonLog();
        
        var newParams = new Dictionary<string, string>();
        foreach(var kv in param)
        {
            newParams.Add(kv.Key, kv.Value.ToString());
        }
        newParams["af_content_id"] = itemId;
        newParams["af_content_type"] = itemType;
        newParams["af_revenue"] = string.Format("${0:0.##}", price);
        newParams["af_currency"] = "USD";
        newParams["af_quantity"] = num.ToString();
        
        AppsFlyer.trackRichEvent("Purchases", newParams);
    }
	

	public override bool isMobile ()
    {
        return true;
	}
}
