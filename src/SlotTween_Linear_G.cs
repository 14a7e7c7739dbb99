/*
 * Registers SlotTween.Linear with JSMgr so script code can read its single static EaseNone value,
 * which is returned through JSMgr.datax slot 0; no properties, constructors or methods are
 * exposed.
 */
using UnityEngine;

public class SlotTween_Linear_G {
	// fields
	static JSMgr.CSCallbackField easeNoneField = Linear_EaseNone;

	// fields
	/// <summary>
	/// Linear_EaseNone 
	/// </summary>
	static void Linear_EaseNone(JSVCall vc)
	{
		{
			
			var result = SlotTween.Linear.EaseNone;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	// register
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotTween.Linear);
		ci.fields = new JSMgr.CSCallbackField[]{ easeNoneField }; 
		ci.properties = new JSMgr.CSCallbackProperty[]{  };
		ci.constructors = new JSMgr.MethodCallBackInfo[]{  };
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
