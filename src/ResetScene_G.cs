	/*
	 * Lets JavaScript create ResetScene objects, read the static PrevScene string and call
	 * LoadLevel. __Register must run before script can reach these callbacks, since it is what
	 * adds their table to JSMgr.allCallbackInfo.
	 */
	using System;
	public class ResetScene_G
	{
		static bool ResetScene_ResetScene(JSVCall vc, int argc)
		{
			int __jstype1 = JSApi.getObject(0);
			JSApi.attachFinalizerObject(__jstype1);
			// argc counts the JS object read by getObject(0), so after this decrement it holds
			// only the constructor's own arguments; only zero of them builds and binds an
			// instance.
			--argc;
			switch (argc)
			{
			case 0:
					JSMgr.addJSCSRel(__jstype1,new ResetScene(), false);
				break;
			}
		    return true;
		}

		static void ResetScene_PrevScene(JSVCall vc)
		{
			System.String o = ResetScene.PrevScene;
			JSApi.setStringS((int)JSApi.SetType.Rval, o);
		}

		static bool ResetScene_LoadLevel__String__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					// A one-argument call fills the second parameter with string.Empty.
					ResetScene.LoadLevel(a1, string.Empty);
				}
				break;
			case 2:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					ResetScene.LoadLevel(a1, a2);
				}
				break;
			}
			return true;
		}

		static public void __Register()
		{
			JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
			ci.type = typeof(ResetScene);
			ci.fields = new JSMgr.CSCallbackField[]
			{
			};
			ci.properties = new JSMgr.CSCallbackProperty[]
			{
				ResetScene_PrevScene
			};
			ci.constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(ResetScene_ResetScene,".ctor")
			};
			ci.methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(ResetScene_LoadLevel__String__String, "LoadLevel")
			};
			JSMgr.allCallbackInfo.Add(ci);
		}
	}
