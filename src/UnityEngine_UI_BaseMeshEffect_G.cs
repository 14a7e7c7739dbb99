/*
 * Exposes the two ModifyMesh overloads of BaseMeshEffect to script code. Each callback reads its
 * one argument from slot 0 of JSMgr.datax, casts vc.csObj to BaseMeshEffect and calls the matching
 * overload. __Register adds both callbacks to JSMgr.allCallbackInfo.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;


public class UnityEngine_UI_BaseMeshEffect_G
{
	static JSMgr.CSCallbackMethod s_0;
	static JSMgr.CSCallbackMethod s_1;
	static bool BaseMeshEffect_ModifyMesh__Mesh( JSVCall vc, int argc)
	{
		int _cid = argc;
		// Only a call with exactly one argument reaches ModifyMesh; any other argc skips the call,
		// yet the method still returns true.
		switch (_cid) {
			case 1:
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)JSMgr.datax.getObject(0);
				((UnityEngine.UI.BaseMeshEffect)vc.csObj).ModifyMesh(arg0);
			}
			break;
		}
		return true;
	}
	static bool BaseMeshEffect_ModifyMesh__VertexHelper( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 1:
			{
				UnityEngine.UI.VertexHelper arg0 = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject(0);
				((UnityEngine.UI.BaseMeshEffect)vc.csObj).ModifyMesh(arg0);
			}
			break;
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(UnityEngine.UI.BaseMeshEffect);
		type.fields = new JSMgr.CSCallbackField[]{
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		// Both entries share the script name ModifyMesh, with the Mesh overload listed first.
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(BaseMeshEffect_ModifyMesh__Mesh, "ModifyMesh"),
			new JSMgr.MethodCallBackInfo(BaseMeshEffect_ModifyMesh__VertexHelper, "ModifyMesh"),
		};
		JSMgr.allCallbackInfo.Add(type);
	}
}
