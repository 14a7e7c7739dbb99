/// <summary>
/// Exposes SceneName to the JavaScript side through callbacks: one constructs a SceneName for an
/// incoming JS object and one gets or sets the static Reset string. __Register bundles these
/// callbacks into a CallbackInfo and appends it to JSMgr.allCallbackInfo.
/// </summary>
public class SceneName_G
{
	[UnityEngine.Scripting.Preserve]
	static bool SceneName_SceneName(JSVCall vc, int argc)
	{
		int ___jsthis = JSApi.getObject(0);
		JSApi.attachFinalizerObject(___jsthis);
		// The JS object read from index 0 is counted in argc, so after this decrement a
		// construction with no arguments lands in case 0.
		--argc;
		switch(argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(___jsthis,new SceneName());
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static void SceneName_Reset(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SceneName.Reset;
			JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(ret));
		}
		else
		{
			System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
			SceneName.Reset = arg0;
		}
	}
	
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(SceneName);
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SceneName_SceneName,".ctor"),
		};
		
		ci.fields = new JSMgr.CSCallbackField[]
		{
			SceneName_Reset,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{			};
		ci.methods = new JSMgr.MethodCallBackInfo[]{			};
		
		JSMgr.allCallbackInfo.Add(ci);
	}
	
	public static ConstructorID constructorID0 = new ConstructorID(null,null);
}
