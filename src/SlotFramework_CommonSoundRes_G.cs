/// <summary>
/// Registers SlotFramework.CommonSoundRes with JSMgr so script can construct it with no arguments;
/// no fields, properties or methods are exposed.
/// </summary>
public class SlotFramework_CommonSoundRes_G
{
	//  SlotFramework.CommonSoundRes
	//  SlotFramework.CommonSoundRes
	static bool CommonSoundRes_CommonSoundRes(JSVCall vc, int argc)
	{
		// This callback reads the object id with JSApi.GetType.Arg rather than SetType.Leftside;
		// argc still counts the object, which is why it is decremented below.
		int __jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);

		JSApi.attachFinalizerObject(__jsObjID);
		argc--;
		switch(argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.CommonSoundRes());
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CommonSoundRes);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		}
		;  // 0
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CommonSoundRes_CommonSoundRes, ".ctor"),
		}
		;  // 1
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		}
		;  // 0
		JSMgr.allCallbackInfo.Add(ci);
	}
}
