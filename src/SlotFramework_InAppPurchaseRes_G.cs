/// <summary>
/// Exposes SlotFramework.InAppPurchaseRes to script through a two-argument constructor, taking the
/// payload and then the item id, plus five field callbacks that each read or write one field
/// depending on vc.bGet. The strings and the bool pass by value, and the failure reason passes as
/// its int enum value. The Product passes by object reference through JSMgr.datax. __Register lists
/// these callbacks as fields rather than properties and adds the table to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_InAppPurchaseRes_G
{
	public SlotFramework_InAppPurchaseRes_G()
	{
	}
	static bool InAppPurchaseRes_InAppPurchaseRes(JSVCall vc, int argc)
	{
		// argc includes the script object read here, so after the decrement a call with payload
		// and item id matches case 2. Any other count creates no object.
		int __tmp_this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(__tmp_this);
		--argc;
		switch (argc)
		{
		case 2:
		{
				string _developPayload;
				string _itemId;
				_developPayload = JSApi.getStringS(0);
				_itemId = JSApi.getStringS(0);
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.InAppPurchaseRes(_developPayload,_itemId), false);
			}
			break;
		}
		return true;
	}
	static void InAppPurchaseRes_developPayload(JSVCall vc)
	{
		// vc.bGet picks the direction. True copies the field out to script; false reads the
		// incoming value and stores it on the object behind vc.csObj.
		if (vc.bGet)
		{
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		string result = _this.developPayload;
		JSApi.setStringS(0,(string)result);
		}
		else
		{
		string arg0 = JSApi.getStringS(0);
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		_this.developPayload = arg0;
		}
	}
	static void InAppPurchaseRes_itemId(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		string result = _this.itemId;
		JSApi.setStringS(0,(string)result);
		}
		else
		{
		string arg0 = JSApi.getStringS(0);
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		_this.itemId = arg0;
		}
	}
	static void InAppPurchaseRes_bFail(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		bool result = _this.bFail;
		JSApi.setBooleanS(0,(bool)result);
		}
		else
		{
		bool arg0 = JSApi.getBooleanS(0);
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		_this.bFail = arg0;
		}
	}
	static void InAppPurchaseRes_product(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		UnityEngine.Purchasing.Product result = _this.product;
		// Unlike the value-typed fields above, the Product crosses as an object reference via
		// JSMgr.datax.
		JSMgr.datax.setObject(0, result);
		}
		else
		{
		UnityEngine.Purchasing.Product arg0 = (UnityEngine.Purchasing.Product)JSMgr.datax.getObject(0);
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		_this.product = arg0;
		}
	}
	static void InAppPurchaseRes_failReason(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		UnityEngine.Purchasing.PurchaseFailureReason result = _this.failReason;
		// The failure reason goes out as its underlying int, and the setter below casts the
		// incoming int straight back to PurchaseFailureReason.
		JSApi.setEnum(0, (int)result);
		}
		else
		{
		UnityEngine.Purchasing.PurchaseFailureReason arg0 = (UnityEngine.Purchasing.PurchaseFailureReason)JSApi.getEnum(0);
		SlotFramework.InAppPurchaseRes _this = (SlotFramework.InAppPurchaseRes)vc.csObj;
		_this.failReason = arg0;
		}
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.InAppPurchaseRes);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			InAppPurchaseRes_developPayload,
			InAppPurchaseRes_itemId,
			InAppPurchaseRes_bFail,
			InAppPurchaseRes_product,
			InAppPurchaseRes_failReason,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(InAppPurchaseRes_InAppPurchaseRes, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
