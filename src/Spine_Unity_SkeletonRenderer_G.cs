/*
 * Exposes the fields, properties, constructor and methods of Spine.Unity.SkeletonRenderer to a
 * JavaScript binding layer through static callback delegates. Each callback gets a JSVCall whose
 * csObj is the target renderer. Field callbacks check vc.bGet: on a get they write the C# value
 * into the Rval slot, and on a set they read the incoming Arg and assign it. Arguments are pulled
 * from JSApi one after another with GetType.Arg, so the order of the reads must match the order of
 * the JS arguments. __Register puts all the delegates into one JSMgr.CallbackInfo and appends it
 * to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;
public class Spine_Unity_SkeletonRenderer_G
{
	/// <summary>
	/// Turns a JS array argument into a string[]. It takes the array's object id, finds its length,
	/// and reads each element as a string in index order. For JS ["a","b"], len1 is 2, and the loop
	/// runs two getElement/getStringS pairs to produce {"a","b"}.
	/// </summary>
	static JSDataExchangeMgr.DGetV<string[]> s_g0= (() =>
	{
		int t0= JSApi.getObject((int)JSApi.GetType.Arg);
		// An object id of 0 is treated as no array, so the result is an empty string[] rather than
		// null.
		int len1= t0==0? 0:JSApi.getArrayLength(t0);
		string[] t1= new string[len1];
for(int t2=0;t2<len1; t2++)
		{
// getElement stages element t2, and the getStringS call that follows reads it with SaveAndRemove.
// Each element therefore needs this exact pair of calls in this order.
JSApi.getElement(t0, t2);
t1[t2]= JSApi.getStringS((int)JSApi.GetType.SaveAndRemove);
		}
		return t1;
	});
	/// <summary>
	/// Object-typed values go through JSMgr.datax setObject/getObject. The setter casts the result
	/// to SkeletonDataAsset, so a JS value of another type throws InvalidCastException before any
	/// assignment.
	/// </summary>
	static JSMgr.CSCallbackField s_SkeletonRenderer_skeletonDataAsset= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.skeletonDataAsset;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
		}
		else
		{
Spine.Unity.SkeletonDataAsset value=(Spine.Unity.SkeletonDataAsset)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.skeletonDataAsset=value;
		}
	};
	/// <summary>
	/// Strings use the JSApi string calls setStringS and getStringS instead of datax.
	/// </summary>
	static JSMgr.CSCallbackField s_SkeletonRenderer_initialSkinName= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.initialSkinName;
			JSApi.setStringS((int) JSApi.SetType.Rval, result);
		}
		else
		{
var value= JSApi.getStringS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.initialSkinName=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_initialFlipX= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.initialFlipX;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.initialFlipX=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_initialFlipY= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.initialFlipY;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.initialFlipY=value;
		}
	};
	/// <summary>
	/// The getter builds a JS array. Each element is saved with SaveAndTempTrace and then moved to
	/// slot i0, and setArrayS then puts together an array of the given count in Rval. A null array
	/// skips the loop and passes a count of 0, so JS gets an empty array and cannot tell null from
	/// empty.
	/// </summary>
	static JSMgr.CSCallbackField s_SkeletonRenderer_separatorSlotNames= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
			 var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			 var result= v.separatorSlotNames;
			String[] tva0= result;
	  for(int i0=0;tva0!=null&&i0<tva0.Length; i0++)
	  {
    JSApi.setStringS((int) JSApi.SetType.SaveAndTempTrace, tva0[i0]);
            JSApi.moveSaveID2Arr(i0);
	  }
			JSApi.setArrayS((int)JSApi.SetType.Rval, tva0!=null? tva0.Length:0, true);
		}
		else
		{
// The setter decodes the argument with s_g0, so a missing array becomes an empty string[].
string[] value= JSDataExchangeMgr.GetJSArg<string[]>(s_g0);
var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
		v.separatorSlotNames=value;
		}
	};
	/// <summary>
	/// There is no bGet check. Every call returns the current separatorSlots through datax, and
	/// nothing is ever assigned from JS.
	/// </summary>
	static JSMgr.CSCallbackField s_SkeletonRenderer_separatorSlots= (JSVCall vc) =>
	{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.separatorSlots;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
	};
	/// <summary>
	/// Floats use the single-precision calls setSingle and getSingle.
	/// </summary>
	static JSMgr.CSCallbackField s_SkeletonRenderer_zSpacing= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.zSpacing;
			JSApi.setSingle((int) JSApi.SetType.Rval, result);
		}
		else
		{
float value= JSApi.getSingle((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.zSpacing=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_useClipping= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.useClipping;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.useClipping=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_immutableTriangles= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.immutableTriangles;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.immutableTriangles=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_pmaVertexColors= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.pmaVertexColors;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.pmaVertexColors=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_clearStateOnDisable= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.clearStateOnDisable;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.clearStateOnDisable=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_tintBlack= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.tintBlack;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.tintBlack=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_singleSubmesh= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.singleSubmesh;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.singleSubmesh=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_addNormals= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.addNormals;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.addNormals=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_calculateTangents= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.calculateTangents;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.calculateTangents=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_logErrors= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.logErrors;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.logErrors=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_disableRenderingOnOverride= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.disableRenderingOnOverride;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.disableRenderingOnOverride=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_valid= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.valid;
			JSApi.setBooleanS((int) JSApi.SetType.Rval, result);
		}
		else
		{
bool value= JSApi.getBooleanS((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.valid=value;
		}
	};
	static JSMgr.CSCallbackField s_SkeletonRenderer_skeleton= (JSVCall vc) =>
	{
		if (vc.bGet)
		{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.skeleton;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
		}
		else
		{
Spine.Skeleton value=(Spine.Skeleton)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
			v.skeleton=value;
		}
	};
	/// <summary>
	/// Property callbacks only read a value and return it through datax.setObject. Nothing in them
	/// handles assignment.
	/// </summary>
	static JSMgr.CSCallbackProperty s_SkeletonRenderer_CustomMaterialOverride= (JSVCall vc) =>
	{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.CustomMaterialOverride;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
	};
	static JSMgr.CSCallbackProperty s_SkeletonRenderer_CustomSlotMaterials= (JSVCall vc) =>
	{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.CustomSlotMaterials;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
	};
	static JSMgr.CSCallbackProperty s_SkeletonRenderer_Skeleton= (JSVCall vc) =>
	{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.Skeleton;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
	};
	static JSMgr.CSCallbackProperty s_SkeletonRenderer_SkeletonDataAsset= (JSVCall vc) =>
	{
	  var v= (Spine.Unity.SkeletonRenderer)vc.csObj;
	  var result= v.SkeletonDataAsset;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval,result);
	};
	/// <summary>
	/// The first Arg is the handle of the JS object being constructed. A finalizer is attached to
	/// it, and argc is reduced by one so that only real constructor arguments are counted. A new
	/// renderer is created and linked to that handle through addJSCSRel only when no arguments
	/// remain. In every case the callback returns true.
	/// </summary>
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_SkeletonRenderer= (JSVCall vc, int argc) => 
	{
		int _this= JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(_this);
		--argc;
		if (argc == 0)
		{
            JSMgr.addJSCSRel(_this, new Spine.Unity.SkeletonRenderer(), false);
		}
		return true;
	};
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_Awake= (JSVCall vc, int argc) => 
	{
		// Each method callback runs the call only when argc exactly matches the C# parameter
		// count. On any other count it does nothing and still returns true.
		if (argc == 0)
		{
			((Spine.Unity.SkeletonRenderer)vc.csObj).Awake();
		}
		return true;
	};
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_ClearState= (JSVCall vc, int argc) => 
	{
		if (argc == 0)
		{
			((Spine.Unity.SkeletonRenderer)vc.csObj).ClearState();
		}
		return true;
	};
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_Initialize__Boolean= (JSVCall vc, int argc) => 
	{
		if (argc == 1)
		{
// Initialize takes its one bool argument from the Arg stream before the call.
bool overwrite= JSApi.getBooleanS((int)JSApi.GetType.Arg);
			((Spine.Unity.SkeletonRenderer)vc.csObj).Initialize(overwrite);
		}
		return true;
	};
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_LateUpdate= (JSVCall vc, int argc) => 
	{
		if (argc == 0)
		{
			((Spine.Unity.SkeletonRenderer)vc.csObj).LateUpdate();
		}
		return true;
	};
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_SetMeshSettings__Settings= (JSVCall vc, int argc) => 
	{
		if (argc == 1)
		{
// The Settings argument is fetched with datax.getObject and cast. An object of the wrong type
// throws InvalidCastException here.
Spine.Unity.MeshGenerator.Settings settings= (Spine.Unity.MeshGenerator.Settings)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			((Spine.Unity.SkeletonRenderer)vc.csObj).SetMeshSettings(settings);
		}
		return true;
	};
	/// <summary>
	/// Describes the generic AddSpineComponent&lt;T&gt;(GameObject, SkeletonDataAsset) method by
	/// name, type parameter and parameter type names. makeGenericMethod uses it to find and close
	/// the method on SkeletonRenderer.
	/// </summary>
	public static MethodID methodID5= new MethodID("AddSpineComponent","T",TypeFlag.IsT,new string[]{"GameObject","SkeletonDataAsset"},new TypeFlag[2]);
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_AddSpineComponentT1__GameObject__SkeletonDataAsset= (JSVCall vc, int argc) => 
	{
		// If no matching generic method can be built, the callback returns true without setting a
		// return value.
		System.Reflection.MethodInfo gen_method= JSDataExchangeMgr.makeGenericMethod(typeof(Spine.Unity.SkeletonRenderer),methodID5,1);
		if (gen_method==null)
		{
			return true;
		}
		// The value-argument count is argc minus one. The two-argument branch therefore runs only
		// when argc is 3.
		int len= argc - 1;
		if (len == 2)
		{
// The GameObject is read first and the SkeletonDataAsset second, which matches the order in
// gen_Params0 and in the method's signature.
GameObject skeletonGameObject= (GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
Spine.Unity.SkeletonDataAsset skeletonDataAsset= (Spine.Unity.SkeletonDataAsset)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			object[] gen_Params0= new object[] {skeletonGameObject, skeletonDataAsset};
			// The method is invoked with a null target, so it is treated as static. The result's
			// type depends on the closed T, so it is returned through setWhatever.
			JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, gen_method.Invoke(null,gen_Params0));
		}
		return true;
	};
	/// <summary>
	/// Describes the generic NewSpineGameObject&lt;T&gt;(SkeletonDataAsset) method for
	/// makeGenericMethod in the same way as methodID5.
	/// </summary>
	public static MethodID methodID6= new MethodID("NewSpineGameObject","T",TypeFlag.IsT,new string[]{"SkeletonDataAsset"},new TypeFlag[1]);
	static JSMgr.CSCallbackMethod s_SkeletonRenderer_NewSpineGameObjectT1__SkeletonDataAsset= (JSVCall vc, int argc) => 
	{
		System.Reflection.MethodInfo gen_method= JSDataExchangeMgr.makeGenericMethod(typeof(Spine.Unity.SkeletonRenderer),methodID6,1);
		if (gen_method==null)
		{
			return true;
		}
		int len= argc - 1;
		// One value argument is expected, so this branch runs when argc is 2.
		if (len == 1)
		{
Spine.Unity.SkeletonDataAsset skeletonDataAsset= (Spine.Unity.SkeletonDataAsset)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			object[] gen_Params0= new object[] {skeletonDataAsset};
			JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, gen_method.Invoke(null,gen_Params0));
		}
		return true;
	};
	static public void __Register()
	{
		// A single CallbackInfo collects every callback for SkeletonRenderer. Its type field names
		// the C# class the callbacks act on.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(Spine.Unity.SkeletonRenderer);
		// Field callbacks registered here are called for both get and set. Each one tells the two
		// apart through vc.bGet.
		ci.fields=new JSMgr.CSCallbackField[]{
			
			 s_SkeletonRenderer_skeletonDataAsset,s_SkeletonRenderer_initialSkinName,s_SkeletonRenderer_initialFlipX,s_SkeletonRenderer_initialFlipY,s_SkeletonRenderer_separatorSlotNames,s_SkeletonRenderer_separatorSlots,s_SkeletonRenderer_zSpacing,s_SkeletonRenderer_useClipping,s_SkeletonRenderer_immutableTriangles,s_SkeletonRenderer_pmaVertexColors,s_SkeletonRenderer_clearStateOnDisable,s_SkeletonRenderer_tintBlack,s_SkeletonRenderer_singleSubmesh,s_SkeletonRenderer_addNormals,s_SkeletonRenderer_calculateTangents,s_SkeletonRenderer_logErrors,s_SkeletonRenderer_disableRenderingOnOverride,s_SkeletonRenderer_valid,s_SkeletonRenderer_skeleton};
		ci.properties=new JSMgr.CSCallbackProperty[]{
			 s_SkeletonRenderer_CustomMaterialOverride,s_SkeletonRenderer_CustomSlotMaterials,s_SkeletonRenderer_Skeleton,s_SkeletonRenderer_SkeletonDataAsset};
		// Only one constructor is registered, under the name ".ctor". It creates a renderer only
		// in the zero-argument case.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_SkeletonRenderer, ".ctor")};
		// Methods are paired with their C# names. The generic ones are listed under their plain
		// names, without type arguments.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_Awake, "Awake"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_ClearState, "ClearState"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_Initialize__Boolean, "Initialize"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_LateUpdate, "LateUpdate"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_SetMeshSettings__Settings, "SetMeshSettings"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_AddSpineComponentT1__GameObject__SkeletonDataAsset, "AddSpineComponent"),
			new JSMgr.MethodCallBackInfo(s_SkeletonRenderer_NewSpineGameObjectT1__SkeletonDataAsset, "NewSpineGameObject"),
		};
		// Appending to JSMgr.allCallbackInfo makes the type available to the binding layer.
		// Nothing in this class is reachable from JS until __Register has run.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
