using System;

/// <summary>
/// Registers UnityEngine.CustomYieldInstruction with no members: the engine's script API is the host's, so script sees only the type.
/// </summary>
public class UnityEngine_CustomYieldInstruction_G
{
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(UnityEngine.CustomYieldInstruction);
		ci.type = classType;

		// fields register
		ci.fields =	new JSMgr.CSCallbackField[]	{};

		// properties register
		ci.properties = new JSMgr.CSCallbackProperty[]	{};

		// constructors register
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};

		// methods register
		ci.methods = new JSMgr.MethodCallBackInfo[] 	{
		};

		JSMgr.allCallbackInfo.Add(ci);

	}

}
