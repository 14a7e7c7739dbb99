/*
 * Exposes SlotFramework.SymbolResourceManager to a JavaScript runtime through static callbacks
 * that JSMgr calls by registration. The constructor callback links a new manager to the calling
 * script object. Each field callback reads or writes one manager field through argument slot 0.
 * The two method callbacks forward allocSymbolResource and releaseSymbolResource. __Register
 * gathers these callbacks into one CallbackInfo entry and adds it to JSMgr.allCallbackInfo.
 */
using System.Collections.Generic;

public class SlotFramework_SymbolResourceManager_G {

	static JSMgr.CSCallbackField s__0;
	static JSMgr.CSCallbackField s__1;
	static JSMgr.CSCallbackField s__2;
	static JSMgr.CSCallbackField s__3;
	static JSMgr.CSCallbackField s__4;
	static JSMgr.CSCallbackMethod s__5;
	static JSMgr.CSCallbackMethod s__6;
	static JSMgr.CSCallbackMethod s__7;

	static bool SymbolResourceManager_SymbolResourceManager( JSVCall vc, int argc ) 
	{
		// Slot 0 holds the script-side object being built, so argc is decremented next to count
		// only the real constructor arguments.
		int obj = JSApi.getObject(0);
		JSApi.attachFinalizerObject(obj);
		--argc;
		// Only a zero-argument call creates and links a manager; for any other count, no C# object
		// is attached and true is still returned.
		switch( argc )
		{
			case 0:
				JSMgr.addJSCSRel( obj, new SlotFramework.SymbolResourceManager(), false);
				break;
		}
		return true;
	}
	/// <summary>
	/// vc.bGet picks the direction: a read writes the field value into slot 0, and a write takes
	/// the new value from slot 0 and stores it on the object in vc.csObj.
	/// </summary>
	static void SymbolResourceManager_PreSymbolCreateCount( JSVCall vc )
	{
		if (vc.bGet) {
			SlotFramework.SymbolResourceManager v = (SlotFramework.SymbolResourceManager)vc.csObj;
			int ret = v.PreSymbolCreateCount;
			JSApi.setInt32(0, ret);
		}
		else {
			int v = JSApi.getInt32(0);
			SlotFramework.SymbolResourceManager cs = (SlotFramework.SymbolResourceManager)vc.csObj;
			cs.PreSymbolCreateCount = v;
		}
	}
	static void SymbolResourceManager_symbolMaterial( JSVCall vc )
	{
		if (vc.bGet) {
			SlotFramework.SymbolResourceManager v = (SlotFramework.SymbolResourceManager)vc.csObj;
			UnityEngine.Material ret = v.symbolMaterial;
			JSMgr.datax.setObject(0, ret);
		}
		else {
			UnityEngine.Material v = (UnityEngine.Material)JSMgr.datax.getObject(0);
			SlotFramework.SymbolResourceManager cs = (SlotFramework.SymbolResourceManager)vc.csObj;
			cs.symbolMaterial = v;
		}
	}
	/// <summary>
	/// The list travels as a plain object reference through JSMgr.datax and is cast back to
	/// List&lt;SymbolPrefab&gt; when written.
	/// </summary>
	static void SymbolResourceManager_symbols( JSVCall vc )
	{
		if (vc.bGet) {
			SlotFramework.SymbolResourceManager v = (SlotFramework.SymbolResourceManager)vc.csObj;
			List<SlotFramework.SymbolPrefab> ret = v.symbols;
			JSMgr.datax.setObject(0, ret);
		}
		else {
			List<SlotFramework.SymbolPrefab> v = (List<SlotFramework.SymbolPrefab>)JSMgr.datax.getObject(0);
			SlotFramework.SymbolResourceManager cs = (SlotFramework.SymbolResourceManager)vc.csObj;
			cs.symbols = v;
		}
	}
	static void SymbolResourceManager_freespinOverrideSymbols( JSVCall vc )
	{
		if (vc.bGet) {
			SlotFramework.SymbolResourceManager v = (SlotFramework.SymbolResourceManager)vc.csObj;
			List<SlotFramework.SymbolPrefab> ret = v.freespinOverrideSymbols;
			JSMgr.datax.setObject(0, ret);
		}
		else {
			List<SlotFramework.SymbolPrefab> v = (List<SlotFramework.SymbolPrefab>)JSMgr.datax.getObject(0);
			SlotFramework.SymbolResourceManager cs = (SlotFramework.SymbolResourceManager)vc.csObj;
			cs.freespinOverrideSymbols = v;
		}
	}
	static void SymbolResourceManager_jackpotspinOverrideSymbols( JSVCall vc )
	{
		if (vc.bGet) {
			SlotFramework.SymbolResourceManager v = (SlotFramework.SymbolResourceManager)vc.csObj;
			List<SlotFramework.SymbolPrefab> ret = v.jackpotspinOverrideSymbols;
			JSMgr.datax.setObject(0, ret);
		}
		else {
			List<SlotFramework.SymbolPrefab> v = (List<SlotFramework.SymbolPrefab>)JSMgr.datax.getObject(0);
			SlotFramework.SymbolResourceManager cs = (SlotFramework.SymbolResourceManager)vc.csObj;
			cs.jackpotspinOverrideSymbols = v;
		}
	}
	/// <summary>
	/// With exactly one argument, the SymbolData in slot 0 is passed to allocSymbolResource and the
	/// result replaces it in slot 0; any other argc does nothing but still reports success.
	/// </summary>
	static bool SymbolResourceManager_allocSymbolResource__SymbolData( JSVCall vc, int argc ) {
		switch(argc) {
			case 1:
			{
				SlotFramework.SymbolData _ind = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
				JSMgr.datax.setObject(0, ((SlotFramework.SymbolResourceManager)vc.csObj).allocSymbolResource(_ind));
				return true;
			}
		}
		return true;
	}
	/// <summary>
	/// Takes a SymbolTag from slot 0 and returns nothing to the script; calls with argc other than
	/// 1 are ignored.
	/// </summary>
	static bool SymbolResourceManager_releaseSymbolResource__SymbolTag( JSVCall vc, int argc ) {
		switch(argc) {
			case 1:
			{
				SlotFramework.SymbolTag _tag = (SlotFramework.SymbolTag)JSMgr.datax.getObject(0);
				((SlotFramework.SymbolResourceManager)vc.csObj).releaseSymbolResource(_tag);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Must run before script code uses the type, since JSMgr only reaches these callbacks through
	/// the entry added to allCallbackInfo.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SymbolResourceManager);
		ci.fields = new JSMgr.CSCallbackField[]{
		(JSMgr.CSCallbackField)SymbolResourceManager_PreSymbolCreateCount, 
		(JSMgr.CSCallbackField)SymbolResourceManager_symbolMaterial, 
		(JSMgr.CSCallbackField)SymbolResourceManager_symbols, 
		(JSMgr.CSCallbackField)SymbolResourceManager_freespinOverrideSymbols, 
		(JSMgr.CSCallbackField)SymbolResourceManager_jackpotspinOverrideSymbols, 

		};
		// Left empty because all five exposed members are handled by the field callbacks above.
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{

		new JSMgr.MethodCallBackInfo( SymbolResourceManager_SymbolResourceManager, ".ctor" )
		};
		// Each callback is bound to the method name the script side calls it by.
		ci.methods = new JSMgr.MethodCallBackInfo[] {
		new JSMgr.MethodCallBackInfo( SymbolResourceManager_allocSymbolResource__SymbolData, "allocSymbolResource" ),
		new JSMgr.MethodCallBackInfo( SymbolResourceManager_releaseSymbolResource__SymbolTag, "releaseSymbolResource" ),

		};
		JSMgr.allCallbackInfo.Add( ci );
	}

}
