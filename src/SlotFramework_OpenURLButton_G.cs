/*
 * Exposes OpenURLButton to the JavaScript engine through a url field accessor, a constructor,
 * OnPointerClick and setClickCallback. Each callback works on the bound instance in vc.csObj and
 * reads arguments from the Arg slot in order. setClickCallback turns a JS function into a cached
 * System.Action, keyed by the function's id. __Register publishes all of it in one CallbackInfo.
 */
using System;
using SlotFramework;
using UnityEngine.EventSystems;


public class SlotFramework_OpenURLButton_G
{

	static JSDataExchangeMgr.DGetV<System.Action> s_Get_member1_arg0 = null;

	static JSMgr.CSCallbackField s_Set_url = null;

	static JSMgr.CSCallbackMethod s_Invoke_OpenURLButton = null;
	static JSMgr.CSCallbackMethod s_Invoke_OnPointerClick__PointerEventData = null;
	static JSMgr.CSCallbackMethod s_Invoke_setClickCallback__Action = null;


	/// <summary>
	/// Maps the JS object id from Rval to a new OpenURLButton after attaching a finalizer. argc is
	/// decremented first, so case 0 means no user arguments.
	/// </summary>
	static private bool OpenURLButton_OpenURLButton(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc--;
		switch(argc)
		{
			case 0:
{
					JSMgr.addJSCSRel(jsObjID, new OpenURLButton());

				return true;
				
}

		}

			return true;
	}


	/// <summary>
	/// vc.bGet picks the direction: a get writes url to Rval, and a set stores one string argument
	/// in the field.
	/// </summary>
	static private void OpenURLButton_url(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.OpenURLButton cs_result = (SlotFramework.OpenURLButton)vc.csObj;
		System.String _c_result = cs_result.url;

		JSApi.setStringS((int)JSApi.SetType.Rval, (System.String)(_c_result));
		}
		else
		{
		System.String _v = JSApi.getStringS((int)JSApi.GetType.Arg);
		((SlotFramework.OpenURLButton)vc.csObj).url = _v;
		}
	}


	/// <summary>
	/// The event data arrives as a C# object through JSMgr.datax and is cast to PointerEventData
	/// before the call is forwarded.
	/// </summary>
	static private bool OpenURLButton_OnPointerClick__PointerEventData(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 1:
{
					UnityEngine.EventSystems.PointerEventData eventData;
					eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					((SlotFramework.OpenURLButton)vc.csObj).OnPointerClick(eventData);
				return true;

}

		}

		return true;
	}

	/// <summary>
	/// Returns null for a missing object or an id of 0, and reuses any delegate already cached for
	/// the id. Otherwise it creates a delegate that calls the JS function through JSMgr.vCall and
	/// caches it.
	/// </summary>
	public static System.Action OpenURLButton_setClickCallback_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;

		System.Action objFunctionDelegate = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (objFunctionDelegate != null)
			return objFunctionDelegate;

		objFunctionDelegate = () => {
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionDelegate);
		return objFunctionDelegate;
	}

	static private bool OpenURLButton_setClickCallback__Action(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 1:
{
					System.Action clickCallback;
					// A JS function is wrapped by the helper above. Any other value is cast from
					// the object JSMgr.datax holds.
					clickCallback = JSDataExchangeMgr.GetJSArg<System.Action>(
					() => {
						if (JSApi.isFunctionS(0))
						{
							return OpenURLButton_setClickCallback_GetDelegate_member1_arg0(JSApi.getFunctionS(0));
						}
						else
						{
							return (System.Action)JSMgr.datax.getObject(0);
						}
					});
				((SlotFramework.OpenURLButton)vc.csObj).setClickCallback(clickCallback);
				return true;

}

		}

		return true;
	}
	

	/// <summary>
	/// Lists url as the only field, plus one constructor and two methods, and appends the table to
	/// JSMgr.allCallbackInfo.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(SlotFramework.OpenURLButton);
		type.fields = new JSMgr.CSCallbackField[]
		{
			OpenURLButton_url,
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OpenURLButton_OpenURLButton, ".ctor"), 
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OpenURLButton_OnPointerClick__PointerEventData, "OnPointerClick"), 
			new JSMgr.MethodCallBackInfo(OpenURLButton_setClickCallback__Action, "setClickCallback"), 
		};
		JSMgr.allCallbackInfo.Add(type);
}
}
