/*
 * Exposes SlotFramework.PromoBannerList to script code through JSMgr callbacks. __Register lists
 * one constructor, three float field accessors and nine method callbacks, then adds them to
 * JSMgr.allCallbackInfo. Each callback casts vc.csObj to PromoBannerList and reads arguments from
 * JSApi in declaration order. It forwards the call and writes results such as the banner count or
 * a boolean to the return slot. setOnReposition converts a script function into a System.Action;
 * the cached delegate comes from the helper just after it, so one script function id maps to one
 * delegate.
 */
using UnityEngine;

public class SlotFramework_PromoBannerList_G
{
	static JSDataExchangeMgr.DGetV<System.Action> repositionArgGetter = null;
	static JSMgr.CSCallbackField bannerWidthField = null;
	static JSMgr.CSCallbackField swipeThresholdField = null;
	static JSMgr.CSCallbackField durationAutoField = null;
	static JSMgr.CSCallbackMethod constructorMethod = null;
	static JSMgr.CSCallbackMethod addBannerMethod = null;
	static JSMgr.CSCallbackMethod getBannerCntMethod = null;
	static JSMgr.CSCallbackMethod onPageBtnClickedMethod = null;
	static JSMgr.CSCallbackMethod onPointerDownMethod = null;
	static JSMgr.CSCallbackMethod onPointerUpMethod = null;
	static JSMgr.CSCallbackMethod reserveExpireExceptMethod = null;
	static JSMgr.CSCallbackMethod setOnRepositionMethod = null;
	static JSMgr.CSCallbackMethod updateBannerMethod = null;
	static JSMgr.CSCallbackMethod updateBannersMethod = null;

    /*
	 * 构造函数 构造对象
	 * js 构造参数
	 * objID 对象引用id
	 */
	static bool PromoBannerList_PromoBannerList(JSVCall vc, int argc)
    {
        // The script-side object id comes first; argc is then decremented so the assert and switch
        // see only real constructor arguments.
        int _objID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(_objID);
        argc--;

        Debug.Assert(argc == 0, "Error: call function PromoBannerList need  10  argument...");
		switch (argc)
		{
			case 0:
			{
				// Only argc 0 creates a list and links it to _objID; other counts link nothing but
				// still return true.
				JSMgr.addJSCSRel(_objID, new SlotFramework.PromoBannerList());
				break;
            }
        }

        return true;
    }

    static void PromoBannerList_BANNER_WIDTH(JSVCall vc)
	{
		// The getter writes BANNER_WIDTH as a Single to the return slot; the setter reads one
		// Single argument and assigns it. SWIPE_THRESHOLD and DURATION_AUTO below use the same
		// pattern.
		if (vc.bGet)
		{
			SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			System.Single js_BANNER_WIDTH  =  cs_o.BANNER_WIDTH;
            JSApi.setSingle((int)JSApi.SetType.Rval, js_BANNER_WIDTH);
		}
		else
		{
            System.Single js_BANNER_WIDTH = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			cs_o.BANNER_WIDTH = js_BANNER_WIDTH;
		}
	}

    static void PromoBannerList_SWIPE_THRESHOLD(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			System.Single js_SWIPE_THRESHOLD  =  cs_o.SWIPE_THRESHOLD;
            JSApi.setSingle((int)JSApi.SetType.Rval, js_SWIPE_THRESHOLD);
		}
		else
		{
            System.Single js_SWIPE_THRESHOLD = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			cs_o.SWIPE_THRESHOLD = js_SWIPE_THRESHOLD;
		}
	}

    static void PromoBannerList_DURATION_AUTO(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			System.Single js_DURATION_AUTO  =  cs_o.DURATION_AUTO;
            JSApi.setSingle((int)JSApi.SetType.Rval, js_DURATION_AUTO);
		}
		else
		{
            System.Single js_DURATION_AUTO = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.PromoBannerList cs_o = (SlotFramework.PromoBannerList)vc.csObj;
			cs_o.DURATION_AUTO = js_DURATION_AUTO;
		}
	}

	static bool PromoBannerList_addBanner__String__Int32__Int64__Int64__String__String(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 6, "Error: call function addBanner need 6 argument...");
		switch (argc)
		{
			case 6:
			{
                // The six reads must follow the parameter order String, Int32, Int64, Int64,
                // String, String, because each get call consumes the next argument.
                System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.Int32 a2 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int64 a3 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Int64 a4 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.String a5 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.String a6 = JSApi.getStringS((int)JSApi.GetType.Arg);
                ((SlotFramework.PromoBannerList)vc.csObj).addBanner(a1, a2, a3, a4, a5, a6);
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_getBannerCnt(JSVCall vc, int argc)
	{
	    Debug.Assert(argc == 0, "Error: call function getBannerCnt need 0 argument...");
		switch (argc)
		{
			case 0:
			{
				// The Int32 count goes back to script through the return slot; the method needs no
				// arguments.
				System.Int32 a0 = ((SlotFramework.PromoBannerList)vc.csObj).getBannerCnt();
                JSApi.setInt32((int)JSApi.SetType.Rval, (a0));
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_OnPageBtnClicked__Int32(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function OnPageBtnClicked need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.Int32 a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerList)vc.csObj).OnPageBtnClicked(a1);
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_OnPointerDown__PointerEventData(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function OnPointerDown need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                // A PointerEventData is not a primitive, so it is fetched as a linked C# object
                // through JSMgr.datax and cast; the script must pass an object that maps to
                // PointerEventData.
                UnityEngine.EventSystems.PointerEventData a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerList)vc.csObj).OnPointerDown(a1);
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_OnPointerUp__PointerEventData(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function OnPointerUp need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                UnityEngine.EventSystems.PointerEventData a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerList)vc.csObj).OnPointerUp(a1);
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_reserveExpireExcept__ListStr(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function reserveExpireExcept need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                // A ListStr is fetched as a linked object in the same way, and
                // reserveExpireExcept's boolean result is then returned to script.
                SlotFramework.ListStr a1 = (SlotFramework.ListStr)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                System.Boolean a2 = ((SlotFramework.PromoBannerList)vc.csObj).reserveExpireExcept(a1);
                JSApi.setBooleanS((int)JSApi.SetType.Rval, (a2));
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_setOnReposition__Action(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function setOnReposition need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                // GetJSArg receives a factory that decides how to read the argument, either by
                // wrapping a script function or by taking an existing C# Action.
                System.Action a1 = JSDataExchangeMgr.GetJSArg<System.Action>(
					delegate()
					{
						// For a script function, the argument is converted into a cached C#
						// delegate by the helper below.
						if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
						{
							return PromoBannerList_setOnReposition_GetDelegate_member6_arg0((JSApi.getFunctionS((int)JSApi.GetType.Arg)));
                        }
                        else
						{
							// Otherwise the argument is treated as a linked C# object and cast to
							// System.Action.
							return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                        }                        
					});
				((SlotFramework.PromoBannerList)vc.csObj).setOnReposition(a1);
				break;
			}
		}
		return true;
	}
		/// <summary>
		/// Returns the single C# Action that stands for a script function id, creating and caching
		/// it on first use.
		/// </summary>
		static public System.Action PromoBannerList_setOnReposition_GetDelegate_member6_arg0(CSRepresentedObject objFunction)
		{		
		
        // A null function object or id 0 yields a null Action, which is passed on to
        // setOnReposition.
        if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		// The lookup by jsObjID returns the previously created delegate, so repeated calls with
		// the same script function hand over the same Action instance.
		System.Action result = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (null != result)
		{
		    return result;
		}
        // The new delegate invokes the script function by its id through JSMgr.vCall with
        // DirectCall, and it passes no arguments.
        result = delegate ()
		{
			JSMgr.vCall.CallJSFunctionValue((int)JSApi.CallbackType.DirectCall, objFunction.jsObjID);
        };
		// The delegate is cached under the function id before it is returned, so the next lookup
		// for the same function finds it.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID,result);
		return result;
	
		}

	static bool PromoBannerList_updateBanner__String__Int32__Int64__Int64__String__String(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 6, "Error: call function updateBanner need 6 argument...");
		switch (argc)
		{
			case 6:
			{
                // The arguments are read in the same order and with the same types as addBanner;
                // updateBanner also returns a boolean, which goes to the return slot.
                System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.Int32 a2 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int64 a3 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Int64 a4 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.String a5 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.String a6 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.Boolean a7 = ((SlotFramework.PromoBannerList)vc.csObj).updateBanner(a1, a2, a3, a4, a5, a6);
                JSApi.setBooleanS((int)JSApi.SetType.Rval, (a7));
				break;
			}
		}
		return true;
	}

	static bool PromoBannerList_updateBanners__Boolean(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function updateBanners need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.Boolean a1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerList)vc.csObj).updateBanners(a1);
				break;
			}
		}
		return true;
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.PromoBannerList);
		// The three float accessors are registered as fields here, and properties stays an empty
		// array.
		ci.fields = new JSMgr.CSCallbackField[]{
			PromoBannerList_BANNER_WIDTH,
			PromoBannerList_SWIPE_THRESHOLD,
			PromoBannerList_DURATION_AUTO,
		};
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(PromoBannerList_PromoBannerList, ".ctor"),
		};
		// The method list registers all nine method callbacks defined in this class, each under
		// its C# method name.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(PromoBannerList_addBanner__String__Int32__Int64__Int64__String__String, "addBanner"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_getBannerCnt, "getBannerCnt"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_OnPageBtnClicked__Int32, "OnPageBtnClicked"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_OnPointerDown__PointerEventData, "OnPointerDown"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_OnPointerUp__PointerEventData, "OnPointerUp"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_reserveExpireExcept__ListStr, "reserveExpireExcept"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_setOnReposition__Action, "setOnReposition"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_updateBanner__String__Int32__Int64__Int64__String__String, "updateBanner"),
			new JSMgr.MethodCallBackInfo(PromoBannerList_updateBanners__Boolean, "updateBanners"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
