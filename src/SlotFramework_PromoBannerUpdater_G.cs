/*
 * Exposes SlotFramework.PromoBannerUpdater to script code through a constructor and two field
 * accessors registered in __Register. One accessor moves the float DURATION_UPDATE, and the other
 * moves the linked PromoBannerList object through JSMgr.datax. The constructor links the script
 * object id to a new instance first, and later accessor calls find that instance in vc.csObj.
 */
using UnityEngine;

public class SlotFramework_PromoBannerUpdater_G
{
	static JSMgr.CSCallbackField durationUpdateField = null;
	static JSMgr.CSCallbackField promoBannerListField = null;
	static JSMgr.CSCallbackMethod constructorMethod = null;

    /*
	 * 构造函数 构造对象
	 * js 构造参数
	 * objID 对象引用id
	 */
	static bool PromoBannerUpdater_PromoBannerUpdater(JSVCall vc, int argc)
    {
        // The script object id is the first argument and is not counted as a constructor argument,
        // which is why argc is decremented.
        int _objID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(_objID);
        argc--;

        Debug.Assert(argc == 0, "Error: call function PromoBannerUpdater need  10  argument...");
		switch (argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(_objID, new SlotFramework.PromoBannerUpdater());
				break;
            }
        }

        return true;
    }

    static void PromoBannerUpdater_DURATION_UPDATE(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PromoBannerUpdater cs_o = (SlotFramework.PromoBannerUpdater)vc.csObj;
			System.Single js_DURATION_UPDATE  =  cs_o.DURATION_UPDATE;
            JSApi.setSingle((int)JSApi.SetType.Rval, js_DURATION_UPDATE);
		}
		else
		{
            System.Single js_DURATION_UPDATE = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.PromoBannerUpdater cs_o = (SlotFramework.PromoBannerUpdater)vc.csObj;
			cs_o.DURATION_UPDATE = js_DURATION_UPDATE;
		}
	}

    static void PromoBannerUpdater_promoBannerList(JSVCall vc)
	{
		// When getting, the PromoBannerList reference is converted through JSMgr.datax, so the
		// script receives the object linked to that C# instance.
		if (vc.bGet)
		{
			SlotFramework.PromoBannerUpdater cs_o = (SlotFramework.PromoBannerUpdater)vc.csObj;
			SlotFramework.PromoBannerList js_promoBannerList  =  cs_o.promoBannerList;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, js_promoBannerList);
		}
		else
		{
            // When setting, the argument must be an object that casts to PromoBannerList.
            SlotFramework.PromoBannerList js_promoBannerList = (SlotFramework.PromoBannerList)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			SlotFramework.PromoBannerUpdater cs_o = (SlotFramework.PromoBannerUpdater)vc.csObj;
			cs_o.promoBannerList = js_promoBannerList;
		}
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.PromoBannerUpdater);
		ci.fields = new JSMgr.CSCallbackField[]{
			PromoBannerUpdater_DURATION_UPDATE,
			PromoBannerUpdater_promoBannerList,
		};
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(PromoBannerUpdater_PromoBannerUpdater, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[0];
		JSMgr.allCallbackInfo.Add(ci);
	}
}
