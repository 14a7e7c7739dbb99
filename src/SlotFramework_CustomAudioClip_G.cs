/*
 * Binds SlotFramework.CustomAudioClip to script code with a no-argument constructor and read-write
 * access to its key, audio and volume fields. Each field accessor checks vc.bGet to decide between
 * copying the native value to slot 0 and assigning the incoming value on the instance in vc.csObj.
 * Those accessors rely on the constructor callback having paired the script object with a native
 * instance.
 */
using System;
public class SlotFramework_CustomAudioClip_G
{
	static JSMgr.CSCallbackField keyCallback;
	static JSMgr.CSCallbackField audioCallback;
	static JSMgr.CSCallbackField volumeCallback;
	static JSMgr.CSCallbackMethod constructorCallback;
	public SlotFramework_CustomAudioClip_G() { }
 	static bool CustomAudioClip_CustomAudioClip( JSVCall vc, int argc )
	{
		int iExists = JSApi.getObject(0);
 		JSApi.attachFinalizerObject(iExists);
		// Takes the script object itself off the count, so new CustomAudioClip() arrives with argc
		// 1 and creates the instance at case 0.
		--argc;
 		switch(argc)
		{
			case 0:
				JSMgr.addJSCSRel(iExists, new SlotFramework.CustomAudioClip());
				return true;
		}
		return true;
	}
 	static void CustomAudioClip_key( JSVCall vc )
	{
		if(vc.bGet)
		{
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			System.String result = rs.key;
			JSApi.setStringS(0, (string)result);
		}
		else
		{
			System.String argument_0_ = JSApi.getStringS(0);
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			rs.key = argument_0_;
		}
	}
 	static void CustomAudioClip_audio( JSVCall vc )
	{
		if(vc.bGet)
		{
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			UnityEngine.AudioClip result = rs.audio;
			// AudioClip is a Unity object rather than a primitive, so it travels through
			// JSMgr.datax setObject and getObject instead of a typed JSApi call.
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			// The incoming object is cast to AudioClip: a non-null value of another type makes the
			// cast throw, while null passes through and clears the field.
			UnityEngine.AudioClip argument_0_ = (UnityEngine.AudioClip)(JSMgr.datax.getObject(0));
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			rs.audio = argument_0_;
		}
	}
 	static void CustomAudioClip_volume( JSVCall vc )
	{
		if(vc.bGet)
		{
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			System.Single result = rs.volume;
			JSApi.setSingle(0, (float)result);
		}
		else
		{
			// volume travels as a 32-bit float in both directions.
			System.Single argument_0_ = JSApi.getSingle(0);
			SlotFramework.CustomAudioClip rs = (SlotFramework.CustomAudioClip)vc.csObj;
			rs.volume = argument_0_;
		}
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CustomAudioClip);
		ci.fields = new JSMgr.CSCallbackField[]{
			CustomAudioClip_key,CustomAudioClip_audio,CustomAudioClip_volume,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CustomAudioClip_CustomAudioClip, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
