/*
 * Lets script code construct a Button.ButtonClickedEvent. The .ctor callback takes the script
 * object's id from slot 0, attaches a finalizer to it, and links it to a new C# event object
 * through JSMgr.addJSCSRel.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;


public class UnityEngine_UI_Button_ButtonClickedEvent_G
{
	static JSMgr.CSCallbackMethod s_0;
	static bool ButtonClickedEvent_ButtonClickedEvent( JSVCall vc, int argc)
	{
		int argc_ = JSApi.getObject(0);
		JSApi.attachFinalizerObject(argc_);
		// The script object takes up the first argument, so it is removed from the count; a call
		// with no other arguments gives 0 and constructs.
		argc--;
		int _cid = argc;
		switch (_cid) {
			case 0:
			{
				JSMgr.addJSCSRel(argc_,new UnityEngine.UI.Button.ButtonClickedEvent(),false);
			}
			break;
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(UnityEngine.UI.Button.ButtonClickedEvent);
		type.fields = new JSMgr.CSCallbackField[]{
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(ButtonClickedEvent_ButtonClickedEvent, ".ctor"),
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(type);
	}
}
