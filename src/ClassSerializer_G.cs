/*
 * Exposes ClassSerializer to scripts through three handlers. The constructor links a new instance
 * to the script object, and the load and save handlers call the matching instance methods on
 * vc.csObj. __Register bundles the three callbacks into a CallbackInfo and appends it to
 * JSMgr.allCallbackInfo.
 */
using System;

public class ClassSerializer_G
{

	// constructors index define
	static JSMgr.CSCallbackMethod axt = new JSMgr.CSCallbackMethod(ClassSerializer_ClassSerializer);


	// methods index define
	static JSMgr.CSCallbackMethod axu = new JSMgr.CSCallbackMethod(ClassSerializer_load);
	static JSMgr.CSCallbackMethod axv = new JSMgr.CSCallbackMethod(ClassSerializer_save);


	static bool ClassSerializer_ClassSerializer(JSVCall vc, int argc) {
		// argc drops by one after the object id is read, so only a call with no further arguments
		// constructs. For example, argc 1 becomes 0 and creates the instance, which addJSCSRel
		// then links to the script object.
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc --;

		int jsargc = argc;
		if(jsargc==0)
		{
			JSMgr.addJSCSRel(jsObjID,new ClassSerializer(), false);
		}
		return true;
	}

	// public System.Void load ()
	static bool ClassSerializer_load(JSVCall vc, int argc) {
		// load and save take no arguments, so a call that carries any is ignored but still returns
		// true.
		int jsargc = argc;
		if(jsargc==0) {
			ClassSerializer _this = (ClassSerializer)vc.csObj;
			_this.load();
		}

		return true;
	}

	// public System.Void save ()
	static bool ClassSerializer_save(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			ClassSerializer _this = (ClassSerializer)vc.csObj;
			_this.save();
		}

		return true;
	}



	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(ClassSerializer);
		ci.type = classType;

		// fields register
		ci.fields =	new JSMgr.CSCallbackField[]	{};

		// properties register
		ci.properties = new JSMgr.CSCallbackProperty[]	{};

		// constructors register
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(axt, ".ctor")};

		// methods register
		ci.methods = new JSMgr.MethodCallBackInfo[] 	{
			new JSMgr.MethodCallBackInfo(axu, "load"),
			new JSMgr.MethodCallBackInfo(axv, "save"),
		};

		JSMgr.allCallbackInfo.Add(ci);

	}

}
