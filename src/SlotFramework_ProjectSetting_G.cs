/*
 * Publishes a project-setting type to script with a constructor and one read-only static flag. The
 * property handler copies the static bUseAssetBundle value out through setBooleanS.
 */
using UnityEngine;

public class SlotFramework_ProjectSetting_G
{
	#region ProjectSetting
	static bool ProjectSetting_ProjectSetting(JSVCall vc, int argc)
	{
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.ProjectSetting(), false);
		}
		return true;
	}

	/// <summary>
	/// This is a getter only: it reads the static flag and returns it to script, and no setter path
	/// is present.
	/// </summary>
	static void ProjectSetting_bUseAssetBundle(JSVCall vc)
	{
		bool value = (bool)SlotFramework.ProjectSetting.bUseAssetBundle;
		JSApi.setBooleanS(0, (bool)value);
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.ProjectSetting);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		// The handler method is listed directly as the single property entry; the fields and
		// methods lists stay empty.
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
			ProjectSetting_bUseAssetBundle,
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(ProjectSetting_ProjectSetting,".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
