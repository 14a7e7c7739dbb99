/*
 * Exposes SlotFramework.InAppPurchaser to script. A no-argument constructor callback creates the
 * purchaser. Each method callback checks the argument count, converts the script arguments to C#
 * values, calls the same-named method on the object behind vc.csObj and writes any return value
 * back. A callback argument comes either as a script function, which one of three factories wraps
 * in a cached C# delegate, or as an object already holding a C# delegate. __Register adds the
 * constructor and eleven method callbacks, including the store callbacks such as ProcessPurchase,
 * to JSMgr.allCallbackInfo.
 */
using System;
public class SlotFramework_InAppPurchaser_G
{
	public SlotFramework_InAppPurchaser_G()
	{
	}
	static bool InAppPurchaser_InAppPurchaser(JSVCall vc, int argc)
	{
		// argc includes this script object, so a constructor call with no arguments arrives as 1
		// and becomes 0.
		int __tmp_this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(__tmp_this);
		--argc;
		switch (argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.InAppPurchaser(), false);
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Turns a script function into an Action&lt;InAppPurchaseRes&gt;. A null wrapper or an id of 0
	/// yields null. If a delegate is already linked to that function id, it is reused. Otherwise a
	/// new delegate that forwards its InAppPurchaseRes to the script function is created and linked
	/// before returning, so later lookups for the same id can find it.
	/// </summary>
	public static System.Action<SlotFramework.InAppPurchaseRes> InAppPurchaser_BuyProductID_GetDelegate_member0_arg2(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		System.Action<SlotFramework.InAppPurchaseRes> objRet = JSMgr.getJSFunCSDelegateRel<System.Action<SlotFramework.InAppPurchaseRes>>(objFunction.jsObjID);
		if (objRet != null)
			return objRet;
		objRet = (SlotFramework.InAppPurchaseRes arg0)=>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID,arg0);
		}
		;
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objRet);
		return objRet;
	}
	static bool InAppPurchaser_BuyProductID__String__String__ActionT1_InAppPurchaseRes(JSVCall vc, int argc)
	{
		// Unlike the constructor, method callbacks do not decrement argc. Only exactly three
		// arguments, read in order as product id, payload and callback, reach BuyProductID.
		switch (argc)
		{
		case 3:
		{
				System.String _productID;
				System.String _developPayload;
				System.Action<SlotFramework.InAppPurchaseRes> _cb;
				_productID = JSApi.getStringS(0);
				_developPayload = JSApi.getStringS(0);
				
				// The callback may arrive as a script function, which the factory above wraps.
				// Otherwise it is an object already holding a C# delegate, which is cast back
				// directly.
				_cb = JSDataExchangeMgr.GetJSArg<System.Action<SlotFramework.InAppPurchaseRes>>(()=>{
				if (JSApi.isFunctionS(0))
				{
					return InAppPurchaser_BuyProductID_GetDelegate_member0_arg2(JSApi.getFunctionS(0));
				}
				else
				{
					return (System.Action<SlotFramework.InAppPurchaseRes>)JSMgr.datax.getObject(0);
				}
			})
			;
				bool result = ((SlotFramework.InAppPurchaser)vc.csObj).BuyProductID(_productID,_developPayload,_cb);
			// The bool from BuyProductID becomes the script call's return value. The purchase
			// result reaches script only if BuyProductID invokes the callback.
			JSApi.setBooleanS(0,(System.Boolean)result);
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_Consume__Product(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
			{
				UnityEngine.Purchasing.Product _product;
				// The cast expects the object behind the argument to be a C# Product, such as one
				// returned by GetPendingItem.
				_product = (UnityEngine.Purchasing.Product)JSMgr.datax.getObject(0);
				((SlotFramework.InAppPurchaser)vc.csObj).Consume(_product);
			}
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_getLasteErrMsg(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
		{
				System.String result = ((SlotFramework.InAppPurchaser)vc.csObj).getLasteErrMsg();
			JSApi.setStringS(0,(System.String)result);
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_GetPendingItem(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
		{
				UnityEngine.Purchasing.Product result = ((SlotFramework.InAppPurchaser)vc.csObj).GetPendingItem();
			// The Product goes back as an object reference, so the same C# instance can later be
			// passed to Consume.
			JSMgr.datax.setObject(0, result);
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Uses the same null check, reuse and linking steps as the BuyProductID factory, but the
	/// delegate forwards a bool to the script function.
	/// </summary>
	public static System.Action<System.Boolean> InAppPurchaser_InitializePurchasing_GetDelegate_member4_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		System.Action<System.Boolean> objRet = JSMgr.getJSFunCSDelegateRel<System.Action<System.Boolean>>(objFunction.jsObjID);
		if (objRet != null)
			return objRet;
		objRet = (System.Boolean arg0)=>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID,arg0);
		}
		;
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objRet);
		return objRet;
	}
	static bool InAppPurchaser_InitializePurchasing__InAppItem_Array__ActionT1_Boolean(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 2:
		{
				SlotFramework.InAppItem[] _goodsInfo;
				System.Action<System.Boolean> _cb;
				
				// Builds the goods array from a script array, fetching each element with
				// getElement and casting it to InAppItem. A missing array (object id 0) gives
				// length 0 and so an empty array, not null. A script array of three items gives
				// three elements.
				_goodsInfo = JSDataExchangeMgr.GetJSArg<SlotFramework.InAppItem[]>(()=>{int jsObjID_54 = JSApi.getObject(0);
				int jsLen_54 = jsObjID_54 == 0 ? 0 : JSApi.getArrayLength(jsObjID_54);
				SlotFramework.InAppItem[] tmpArray_54 = new SlotFramework.InAppItem[jsLen_54];
				for (int i = 0; i < jsLen_54; i++)
				{
					JSApi.getElement(jsObjID_54, i);
					tmpArray_54[i] = (SlotFramework.InAppItem)JSMgr.datax.getObject(3);
				}
				return tmpArray_54;
			})
			;
				
				// The completion callback is resolved the same two ways as in BuyProductID. The
				// array is read first, then the callback.
				_cb = JSDataExchangeMgr.GetJSArg<System.Action<System.Boolean>>(()=>{
				if (JSApi.isFunctionS(0))
				{
					return InAppPurchaser_InitializePurchasing_GetDelegate_member4_arg1(JSApi.getFunctionS(0));
				}
				else
				{
					return (System.Action<System.Boolean>)JSMgr.datax.getObject(0);
				}
			})
			;
				((SlotFramework.InAppPurchaser)vc.csObj).InitializePurchasing(_goodsInfo,_cb);
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_IsInitialized(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
		{
				bool result = ((SlotFramework.InAppPurchaser)vc.csObj).IsInitialized();
			JSApi.setBooleanS(0,(System.Boolean)result);
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_OnInitialized__IStoreController__IExtensionProvider(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 2:
		{
			{
				UnityEngine.Purchasing.IStoreController _controller;
				UnityEngine.Purchasing.IExtensionProvider _extensions;
				// The controller and the extensions are read in argument order, both as C# object
				// references.
				_controller = (UnityEngine.Purchasing.IStoreController)JSMgr.datax.getObject(0);
				_extensions = (UnityEngine.Purchasing.IExtensionProvider)JSMgr.datax.getObject(0);
				((SlotFramework.InAppPurchaser)vc.csObj).OnInitialized(_controller,_extensions);
			}
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_OnInitializeFailed__InitializationFailureReason(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
			{
				UnityEngine.Purchasing.InitializationFailureReason _error;
				// The failure reason arrives as an int and is cast to InitializationFailureReason.
				_error = (UnityEngine.Purchasing.InitializationFailureReason)JSApi.getEnum(0);
				((SlotFramework.InAppPurchaser)vc.csObj).OnInitializeFailed(_error);
			}
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_OnPurchaseFailed__Product__PurchaseFailureReason(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 2:
		{
			{
				UnityEngine.Purchasing.Product _product;
				UnityEngine.Purchasing.PurchaseFailureReason _failureReason;
				_product = (UnityEngine.Purchasing.Product)JSMgr.datax.getObject(0);
				_failureReason = (UnityEngine.Purchasing.PurchaseFailureReason)JSApi.getEnum(0);
				((SlotFramework.InAppPurchaser)vc.csObj).OnPurchaseFailed(_product,_failureReason);
			}
			}
			break;
		}
		return true;
	}
	static bool InAppPurchaser_ProcessPurchase__PurchaseEventArgs(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
			{
				UnityEngine.Purchasing.PurchaseEventArgs _args;
				_args = (UnityEngine.Purchasing.PurchaseEventArgs)JSMgr.datax.getObject(0);
				UnityEngine.Purchasing.PurchaseProcessingResult result = ((SlotFramework.InAppPurchaser)vc.csObj).ProcessPurchase(_args);
			// The PurchaseProcessingResult returned by ProcessPurchase goes back to script as its
			// int value.
			JSApi.setEnum(0, (int)result);
			}
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// Factory for the parameterless RestorePurchase callback. It follows the same null check,
	/// reuse and linking steps as the other two, and calls the script function with no arguments.
	/// </summary>
	public static System.Action InAppPurchaser_RestorePurchase_GetDelegate_member10_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		System.Action objRet = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (objRet != null)
			return objRet;
		objRet = ()=>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		}
		;
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objRet);
		return objRet;
	}
	static bool InAppPurchaser_RestorePurchase__Action(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Action _cb;
				
				_cb = JSDataExchangeMgr.GetJSArg<System.Action>(()=>{
				if (JSApi.isFunctionS(0))
				{
					return InAppPurchaser_RestorePurchase_GetDelegate_member10_arg0(JSApi.getFunctionS(0));
				}
				else
				{
					return (System.Action)JSMgr.datax.getObject(0);
				}
			})
			;
				// The bool from RestorePurchase is returned to script as the call result.
				bool result = ((SlotFramework.InAppPurchaser)vc.csObj).RestorePurchase(_cb);
			JSApi.setBooleanS(0,(System.Boolean)result);
			}
			break;
		}
		return true;
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.InAppPurchaser);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(InAppPurchaser_InAppPurchaser, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(InAppPurchaser_BuyProductID__String__String__ActionT1_InAppPurchaseRes, "BuyProductID"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_Consume__Product, "Consume"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_getLasteErrMsg, "getLasteErrMsg"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_GetPendingItem, "GetPendingItem"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_InitializePurchasing__InAppItem_Array__ActionT1_Boolean, "InitializePurchasing"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_IsInitialized, "IsInitialized"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_OnInitialized__IStoreController__IExtensionProvider, "OnInitialized"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_OnInitializeFailed__InitializationFailureReason, "OnInitializeFailed"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_OnPurchaseFailed__Product__PurchaseFailureReason, "OnPurchaseFailed"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_ProcessPurchase__PurchaseEventArgs, "ProcessPurchase"),
			new JSMgr.MethodCallBackInfo(InAppPurchaser_RestorePurchase__Action, "RestorePurchase"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
