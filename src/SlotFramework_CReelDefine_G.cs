/*
 * Exposes the reel definition type to script code through three callbacks. One is a constructor
 * that builds a new instance and links it to the calling script object. The other two are static
 * comparisons that each take two reel strip symbols and return an integer. __Register lists all
 * three under their script-visible names.
 */
using System;

public class SlotFramework_CReelDefine_G
{
	private static bool CReelDefine_CReelDefine(JSVCall vc, int argc)
	{
		// The script object being built arrives as the first argument, and the decrement below
		// drops it from the count. So the instance is created only when nothing else was passed;
		// with one extra argument argc stays 1, nothing is built, and true is still returned.
		int a = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(a);
		argc--;
		int b = argc;
		if (b == 0)
		{
			SlotFramework.CReelDefine c;
			c = new SlotFramework.CReelDefine();
			JSMgr.addJSCSRel(a, c, false);
		}
		return true;
	}

	private static bool CReelDefine_ZORDER_OPTION_ASCENDING__VirtualReelStripSymbol__VirtualReelStripSymbol(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 2)
		{
			SlotFramework.VirtualReelStripSymbol b;
			// The two identical reads yield the first and second arguments in turn, so swapping
			// them swaps the comparison's operands.
			b = (SlotFramework.VirtualReelStripSymbol)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStripSymbol c;
			c = (SlotFramework.VirtualReelStripSymbol)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			Int32 d;
			d =			SlotFramework.CReelDefine.ZORDER_OPTION_ASCENDING(b, c);
			JSApi.setInt32((int)JSApi.SetType.Rval, d);
		}
		return true;
	}

	private static bool CReelDefine_ZORDER_OPTION_DESCENDING__VirtualReelStripSymbol__VirtualReelStripSymbol(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 2)
		{
			SlotFramework.VirtualReelStripSymbol b;
			b = (SlotFramework.VirtualReelStripSymbol)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStripSymbol c;
			c = (SlotFramework.VirtualReelStripSymbol)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			Int32 d;
			d =			SlotFramework.CReelDefine.ZORDER_OPTION_DESCENDING(b, c);
			JSApi.setInt32((int)JSApi.SetType.Rval, d);
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CReelDefine);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CReelDefine_CReelDefine, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CReelDefine_ZORDER_OPTION_ASCENDING__VirtualReelStripSymbol__VirtualReelStripSymbol, "ZORDER_OPTION_ASCENDING"),
			new JSMgr.MethodCallBackInfo(CReelDefine_ZORDER_OPTION_DESCENDING__VirtualReelStripSymbol__VirtualReelStripSymbol, "ZORDER_OPTION_DESCENDING"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
