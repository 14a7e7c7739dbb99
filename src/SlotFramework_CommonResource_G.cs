/// <summary>
/// Exposes SlotFramework.CommonResource to script through both an instance side and a static side.
/// The instance fields _cursor and _cursorHotSpot can be read and written through datax slot 0. The
/// static properties cursor and cursorHotSpot are only ever read. __Register lists the instance
/// values under ci.fields and the static ones under ci.properties, alongside a parameterless
/// constructor.
/// </summary>
public class SlotFramework_CommonResource_G
{
	//  SlotFramework.CommonResource
	static bool CommonResource_CommonResource(JSVCall vc, int argc)
	{
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		argc--;
		switch(argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.CommonResource());
				return true;
			}
		}
		return true;
	}

	static void CommonResource__cursor(JSVCall vc)
	{
		// vc.bGet chooses between returning the texture and replacing it; the setter stores
		// whatever slot 0 holds into this instance's _cursor.
		if(vc.bGet)
		{
			SlotFramework.CommonResource csObj = (SlotFramework.CommonResource)vc.csObj;
			UnityEngine.Texture2D result = csObj._cursor;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			UnityEngine.Texture2D values = (UnityEngine.Texture2D)JSMgr.datax.getObject(0);
			SlotFramework.CommonResource csObj = (SlotFramework.CommonResource)vc.csObj;
			csObj._cursor = values;
		}
	}

	static void CommonResource__cursorHotSpot(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CommonResource csObj = (SlotFramework.CommonResource)vc.csObj;
			UnityEngine.Vector2 result = csObj._cursorHotSpot;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			// Vector2 is a struct, so the cast unboxes the value from slot 0 and copies it into
			// the field.
			UnityEngine.Vector2 values = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
			SlotFramework.CommonResource csObj = (SlotFramework.CommonResource)vc.csObj;
			csObj._cursorHotSpot = values;
		}
	}

	static void CommonResource_cursor(JSVCall vc)
	{
		// These static properties have no instance and no setter branch, so vc.bGet is not
		// consulted and every call writes the current value into slot 0.
		UnityEngine.Texture2D result = SlotFramework.CommonResource.cursor;
		JSMgr.datax.setObject(0, result);
	}

	static void CommonResource_cursorHotSpot(JSVCall vc)
	{
		UnityEngine.Vector2 result = SlotFramework.CommonResource.cursorHotSpot;
		JSMgr.datax.setObject(0, result);
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CommonResource);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			CommonResource__cursor,
			CommonResource__cursorHotSpot,
		}
		;  // 2
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			CommonResource_cursor,
			CommonResource_cursorHotSpot,
		}
		;  // 2
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CommonResource_CommonResource, ".ctor"),
		}
		;  // 1
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		}
		;  // 0
		JSMgr.allCallbackInfo.Add(ci);
	}
}
