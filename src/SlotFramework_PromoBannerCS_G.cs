/*
 * Exposes SlotFramework.PromoBannerCS to script code through JSMgr callbacks. __Register collects
 * one constructor, three property accessors and four method callbacks into a JSMgr.CallbackInfo
 * and adds it to JSMgr.allCallbackInfo. At call time, each callback casts vc.csObj to
 * PromoBannerCS, reads its arguments from JSApi in call order, forwards the call and writes any
 * result to the return slot. The constructor links a script object id to a new C# instance, and
 * later calls reach that instance through vc.csObj.
 */
using UnityEngine;

public class SlotFramework_PromoBannerCS_G
{
	static JSMgr.CSCallbackProperty bannerNameProperty = null;
	static JSMgr.CSCallbackProperty clickMainTypeProperty = null;
	static JSMgr.CSCallbackProperty clickSubTypeProperty = null;
	static JSMgr.CSCallbackMethod constructorMethod = null;
	static JSMgr.CSCallbackMethod enableButtonAniMethod = null;
	static JSMgr.CSCallbackMethod setClickTypeMethod = null;
	static JSMgr.CSCallbackMethod setUrlButtonMethod = null;
	static JSMgr.CSCallbackMethod showFrameMethod = null;

    /*
	 * 构造函数 构造对象
	 * js 构造参数
	 * objID 对象引用id
	 */
	static bool PromoBannerCS_PromoBannerCS(JSVCall vc, int argc)
    {
        // The first argument is the script-side object id rather than a constructor argument, so
        // argc is decremented to leave only the real arguments, which should be zero here.
        int _objID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(_objID);
        argc--;

        Debug.Assert(argc == 0, "Error: call function PromoBannerCS need  10  argument...");
		switch (argc)
		{
			case 0:
			{
				// Only the zero-argument case creates and links an instance; any other count falls
				// through without linking anything and still returns true.
				JSMgr.addJSCSRel(_objID, new SlotFramework.PromoBannerCS());
				break;
            }
        }

        return true;
    }

    static void PromoBannerCS_bannerName(JSVCall vc)
	{
		// vc.bGet chooses the direction: true copies bannerName into the return slot, and false
		// reads one string argument and stores it on the instance.
		if (vc.bGet)
		{
			SlotFramework.PromoBannerCS cs_o = (SlotFramework.PromoBannerCS)vc.csObj;
			System.String js_bannerName  =  cs_o.bannerName;
            JSApi.setStringS((int)JSApi.SetType.Rval, js_bannerName);
		}
		else
		{
            System.String js_bannerName = JSApi.getStringS((int)JSApi.GetType.Arg);
            SlotFramework.PromoBannerCS cs_o = (SlotFramework.PromoBannerCS)vc.csObj;
			cs_o.bannerName = js_bannerName;
		}
	}

    static void PromoBannerCS_clickMainType(JSVCall vc)
	{
		// This accessor reads clickMainType into the return slot without checking vc.bGet.
		SlotFramework.PromoBannerCS cs_o = (SlotFramework.PromoBannerCS)vc.csObj;
		System.String js_clickMainType  =  cs_o.clickMainType;
        JSApi.setStringS((int)JSApi.SetType.Rval, js_clickMainType);
	}

    static void PromoBannerCS_clickSubType(JSVCall vc)
	{
		// This accessor reads clickSubType into the return slot without checking vc.bGet.
		SlotFramework.PromoBannerCS cs_o = (SlotFramework.PromoBannerCS)vc.csObj;
		System.String js_clickSubType  =  cs_o.clickSubType;
        JSApi.setStringS((int)JSApi.SetType.Rval, js_clickSubType);
	}

	static bool PromoBannerCS_enableButtonAni__Boolean(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function enableButtonAni need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.Boolean a1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerCS)vc.csObj).enableButtonAni(a1);
				break;
			}
		}
		return true;
	}

    static bool PromoBannerCS_setClickType__String__String(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 2, "Error: call function setClickType need 2 argument...");
		switch (argc)
		{
			case 2:
			{
                // Each getStringS call takes the next argument, so a1 and a2 follow the script
                // call's order; reordering these two lines would swap what setClickType receives.
                System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.String a2 = JSApi.getStringS((int)JSApi.GetType.Arg);
                ((SlotFramework.PromoBannerCS)vc.csObj).setClickType(a1, a2);
				break;
			}
		}
		return true;
	}

    static bool PromoBannerCS_setUrlButton__String(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function setUrlButton need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerCS)vc.csObj).setUrlButton(a1);
				break;
			}
		}
		return true;
	}

	static bool PromoBannerCS_showFrame__Boolean(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function showFrame need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.Boolean a1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.PromoBannerCS)vc.csObj).showFrame(a1);
				break;
			}
		}
		return true;
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.PromoBannerCS);
		ci.fields = new JSMgr.CSCallbackField[0];
		// The fields array is empty but not null, and the property list registers all three
		// accessors defined above.
		ci.properties = new JSMgr.CSCallbackProperty[]{
			PromoBannerCS_bannerName,
			PromoBannerCS_clickMainType,
			PromoBannerCS_clickSubType,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(PromoBannerCS_PromoBannerCS, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(PromoBannerCS_enableButtonAni__Boolean, "enableButtonAni"),
			new JSMgr.MethodCallBackInfo(PromoBannerCS_setClickType__String__String, "setClickType"),
			new JSMgr.MethodCallBackInfo(PromoBannerCS_setUrlButton__String, "setUrlButton"),
			new JSMgr.MethodCallBackInfo(PromoBannerCS_showFrame__Boolean, "showFrame"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
