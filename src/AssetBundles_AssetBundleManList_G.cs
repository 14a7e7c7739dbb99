/*
 * Exposes the static members of AssetBundles.AssetBundleManList to the script runtime through
 * JSMgr callbacks. Each static callback field below wraps one handler, and __Register packs them
 * into a JSMgr.CallbackInfo for the type and appends it to JSMgr.allCallbackInfo. Field handlers
 * switch on vc.bGet between reading and writing a static field. Method handlers check the argument
 * count, read arguments from JSApi, call the static member and write any result to the return
 * slot. No handler here reads vc.csObj, because every wrapped member except the constructor is
 * static.
 */
using System;
using System.Collections.Generic;

public class AssetBundles_AssetBundleManList_G
{


	// fields index define
	static JSMgr.CSCallbackField axm = new JSMgr.CSCallbackField(AssetBundleManList_m_lstAssetBundleMan);
	static JSMgr.CSCallbackField axn = new JSMgr.CSCallbackField(AssetBundleManList_mainAssetBundleMan);
	static JSMgr.CSCallbackField axo = new JSMgr.CSCallbackField(AssetBundleManList_subAssetBundleMan);


	// constructors index define
	static JSMgr.CSCallbackMethod axp = new JSMgr.CSCallbackMethod(AssetBundleManList_AssetBundleManList);


	// methods index define
	static JSMgr.CSCallbackMethod axq = new JSMgr.CSCallbackMethod(AssetBundleManList_addAssetBundleMan__Boolean);
	static JSMgr.CSCallbackMethod axr = new JSMgr.CSCallbackMethod(AssetBundleManList_clear);
	static JSMgr.CSCallbackMethod axs = new JSMgr.CSCallbackMethod(AssetBundleManList_Init);

	/// <summary>
	/// Reads the script object's id, attaches a finalizer to it and links it to a new
	/// AssetBundleManList via addJSCSRel. argc is reduced by one for the object slot just read, so
	/// only a remaining count of 0 constructs: argc 1 becomes 0 and builds the instance, while argc
	/// 2 becomes 1 and builds nothing but still returns true.
	/// </summary>
	static bool AssetBundleManList_AssetBundleManList(JSVCall vc, int argc) {
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc --;

		int jsargc = argc;
		if(jsargc==0)
		{
			JSMgr.addJSCSRel(jsObjID,new AssetBundles.AssetBundleManList(), false);
		}
		return true;
	}

	// fields set
	static void AssetBundleManList_m_lstAssetBundleMan(JSVCall vc) {
		// The get path hands the static list to datax.setObject. The set path casts the incoming
		// argument to List<AssetBundleMan>, so a null replaces the list and an object of another
		// type throws at the cast.
		if(vc.bGet) {
			System.Collections.Generic.List<AssetBundles.AssetBundleMan> result = (System.Collections.Generic.List<AssetBundles.AssetBundleMan>)AssetBundles.AssetBundleManList.m_lstAssetBundleMan;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else {
			System.Collections.Generic.List<AssetBundles.AssetBundleMan> argv1 = (System.Collections.Generic.List<AssetBundles.AssetBundleMan>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleManList.m_lstAssetBundleMan = argv1;
		}
	}

	// fields set
	static void AssetBundleManList_mainAssetBundleMan(JSVCall vc) {
		// Uses the same vc.bGet switch for the static mainAssetBundleMan field, so both reads and
		// writes go straight to the class-level value.
		if(vc.bGet) {
			AssetBundles.AssetBundleMan result = (AssetBundles.AssetBundleMan)AssetBundles.AssetBundleManList.mainAssetBundleMan;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else {
			AssetBundles.AssetBundleMan argv1 = (AssetBundles.AssetBundleMan)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleManList.mainAssetBundleMan = argv1;
		}
	}

	// fields set
	static void AssetBundleManList_subAssetBundleMan(JSVCall vc) {
		if(vc.bGet) {
			AssetBundles.AssetBundleMan result = (AssetBundles.AssetBundleMan)AssetBundles.AssetBundleManList.subAssetBundleMan;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else {
			AssetBundles.AssetBundleMan argv1 = (AssetBundles.AssetBundleMan)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleManList.subAssetBundleMan = argv1;
		}
	}

	// public static AssetBundles.AssetBundleMan addAssetBundleMan (System.Boolean m_bAddInternalAssetBundle)
	static bool AssetBundleManList_addAssetBundleMan__Boolean(JSVCall vc, int argc) {
		int jsargc = argc;
		// Only a call with exactly one argument reaches the static method. With any other count
		// the return slot stays unset and the handler still reports true.
		if(jsargc==1) {
			System.Boolean argv0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan result = AssetBundles.AssetBundleManList.addAssetBundleMan(argv0);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public static System.Void clear ()
	static bool AssetBundleManList_clear(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleManList.clear();
		}

		return true;
	}

	// public static System.Void Init ()
	static bool AssetBundleManList_Init(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleManList.Init();
		}

		return true;
	}



	public static void __Register()
	{
		// The field, constructor and method arrays hold the callback objects defined at the top.
		// The type has no properties, so an empty array is stored. The string next to each method
		// callback is the wrapped member's name, and ".ctor" marks the constructor.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(AssetBundles.AssetBundleManList);
		ci.type = classType;

		// fields register
		ci.fields =	new JSMgr.CSCallbackField[]	{axm,axn,axo};

		// properties register
		ci.properties = new JSMgr.CSCallbackProperty[]	{};

		// constructors register
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(axp, ".ctor")};

		// methods register
		ci.methods = new JSMgr.MethodCallBackInfo[] 	{
			new JSMgr.MethodCallBackInfo(axq, "addAssetBundleMan"),
			new JSMgr.MethodCallBackInfo(axr, "clear"),
			new JSMgr.MethodCallBackInfo(axs, "Init"),
		};

		JSMgr.allCallbackInfo.Add(ci);

	}

}
