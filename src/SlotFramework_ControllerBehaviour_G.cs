/// <summary>
/// Registers a script-side constructor for the controller behaviour type. The callback reads the
/// script object from the first argument and attaches its finalizer. Only when no further arguments
/// follow does it create the instance and link the two; no fields, properties or methods are
/// exposed.
/// </summary>
public class SlotFramework_ControllerBehaviour_G
{
	private static bool ControllerBehaviour_ControllerBehaviour(JSVCall vc, int argc)
	{
		int a = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(a);
		argc--;
		int b = argc;
		if (b == 0)
		{
			SlotFramework.ControllerBehaviour c;
			c = new SlotFramework.ControllerBehaviour();
			JSMgr.addJSCSRel(a, c, false);
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.ControllerBehaviour);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(ControllerBehaviour_ControllerBehaviour, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
