/*
 * Bridges UnityEngine.CircleCollider2D to the JavaScript runtime using the same JSApi/JSMgr
 * pattern as the other wrappers. It has a zero-argument constructor callback and a read/write
 * radius property. __Register appends both to JSMgr.allCallbackInfo.
 */
using UnityEngine;

public class UnityEngine_CircleCollider2D_G {

	private static bool CircleCollider2D_CircleCollider2D(JSVCall vc, int argc) {
		int jsObjID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(jsObjID);
		
		// Excludes the slot-0 object from argc; only a count of 0 after this creates and links a
		// CircleCollider2D.
		argc--;

		switch (argc)
		{
		case 0: {
			JSMgr.addJSCSRel(jsObjID, new CircleCollider2D(), false);
			return true;
		}
		}
		
		return true;
	}
	
#region properties
	/// <summary>
	/// The vc.bGet branch writes radius to slot 0, and the other branch assigns the float read from
	/// slot 0.
	/// </summary>
	private static void CircleCollider2D_radius(JSVCall vc) {
		if (vc.bGet) {
			CircleCollider2D cs0 = (CircleCollider2D)vc.csObj;
			var csret = cs0.radius;
			JSApi.setSingle(0, csret);
		}
		else {
			float ia1 = (float)JSApi.getSingle(0);
			CircleCollider2D cs0 = (CircleCollider2D)vc.csObj;
			cs0.radius = ia1;
		}
	}
#endregion

	public static void __Register () {
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(CircleCollider2D);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			CircleCollider2D_radius,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CircleCollider2D_CircleCollider2D, ".ctor"),
		};
		
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};

		JSMgr.allCallbackInfo.Add(ci);
	}
}
