/*
 * Publishes the two static strings of SlotFramework.CurrentBundleVersion to script code:
 * major_version is registered as a field and version as a property. Both accessors only write the
 * current value to slot 0 and have no set branch.
 */
using System;
public class SlotFramework_CurrentBundleVersion_G
{
	static JSMgr.CSCallbackField majorVersionCallback;
	static JSMgr.CSCallbackProperty versionCallback;
	public SlotFramework_CurrentBundleVersion_G() { }
 	static void CurrentBundleVersion_major_version( JSVCall vc )
	{
		System.String result = SlotFramework.CurrentBundleVersion.major_version;
		JSApi.setStringS(0, result);
	}
 	static void CurrentBundleVersion_version( JSVCall vc )
	{
		System.String result = SlotFramework.CurrentBundleVersion.version;
		JSApi.setStringS(0, result);
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CurrentBundleVersion);
		ci.fields = new JSMgr.CSCallbackField[]{
			CurrentBundleVersion_major_version,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			CurrentBundleVersion_version,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
