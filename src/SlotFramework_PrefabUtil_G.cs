/*
 * Exposes two static prefab instantiation helpers to script. Each handler reads a source
 * GameObject and a parent Transform, calls the matching PrefabUtil method and hands the resulting
 * object back with setObject. There is no constructor, so script uses these only as static calls.
 */
using UnityEngine;

public class SlotFramework_PrefabUtil_G
{
	#region PrefabUtil
	static bool PrefabUtil_Instantiate__GameObject__Transform(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 2)
		{
			// The source object is read before the parent, in parameter order; explicit casts
			// throw InvalidCastException if a value is of another type.
			GameObject sourceObj = (GameObject)JSMgr.datax.getObject(0);
			Transform parent = (Transform)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, (SlotFramework.PrefabUtil.Instantiate((GameObject)sourceObj, (Transform)parent)));
		}
		return true;
	}

	static bool PrefabUtil_InstantiateNoPS__GameObject__Transform(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 2)
		{
			GameObject sourceObj = (GameObject)JSMgr.datax.getObject(0);
			Transform parent = (Transform)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, (SlotFramework.PrefabUtil.InstantiateNoPS((GameObject)sourceObj, (Transform)parent)));
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		// The constructor list is empty and neither handler touches vc.csObj, since both methods
		// are static.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.PrefabUtil);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(PrefabUtil_Instantiate__GameObject__Transform, "Instantiate"),
			 new JSMgr.MethodCallBackInfo(PrefabUtil_InstantiateNoPS__GameObject__Transform, "InstantiateNoPS"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
