/*
 * Exposes SlotFramework.BonusTextController to script code. The constructor callback creates the
 * C# object and links it to the JS object id. The two field callbacks read or write m_Scrolllist
 * and m_Scrollpos through the shared JSMgr.datax slot 0. The two method callbacks each forward one
 * boolean. __Register packs these callbacks into a JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo.
 */
using System;

public class SlotFramework_BonusTextController_G
{
	//  SlotFramework.BonusTextController
	//  SlotFramework.BonusTextController
	static bool BonusTextController_BonusTextController(JSVCall vc, int argc)
	{
		// The JS object being constructed is read first and is also counted in argc, so argc is
		// decremented before the real argument count is matched.
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		argc--;
		switch(argc)
		{
		// Only the parameterless form is handled; any other count still returns true with no C#
		// object linked.
		case 0:
			{
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.BonusTextController());
				return true;
			}
		}
		return true;
	}

	static void BonusTextController_m_Scrolllist(JSVCall vc)
	{
		// vc.bGet selects the direction: a read stores the list in datax slot 0, and a write casts
		// whatever that slot holds and assigns it to the field.
		if(vc.bGet)
		{
			SlotFramework.BonusTextController csObj = (SlotFramework.BonusTextController)vc.csObj;
			System.Collections.Generic.List<UnityEngine.GameObject> result = csObj.m_Scrolllist;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			System.Collections.Generic.List<UnityEngine.GameObject> values = (System.Collections.Generic.List<UnityEngine.GameObject>)JSMgr.datax.getObject(0);
			SlotFramework.BonusTextController csObj = (SlotFramework.BonusTextController)vc.csObj;
			csObj.m_Scrolllist = values;
		}
	}

	static void BonusTextController_m_Scrollpos(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.BonusTextController csObj = (SlotFramework.BonusTextController)vc.csObj;
			UnityEngine.RectTransform result = csObj.m_Scrollpos;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			UnityEngine.RectTransform values = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
			SlotFramework.BonusTextController csObj = (SlotFramework.BonusTextController)vc.csObj;
			csObj.m_Scrollpos = values;
		}
	}

	static bool BonusTextController_Set_Scrolling__Boolean(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 1:
			{
				// The single boolean is taken from the argument stream; a call with any count
				// other than one returns true without calling Set_Scrolling.
				Boolean value = JSApi.getBooleanS((int)JSApi.SetType.Leftside);
				((SlotFramework.BonusTextController)vc.csObj).Set_Scrolling(value);
				return true;
			}
		}
		return true;
	}

	static bool BonusTextController_Set_TextInfo__Boolean(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 1:
			{
				Boolean value = JSApi.getBooleanS((int)JSApi.SetType.Leftside);
				((SlotFramework.BonusTextController)vc.csObj).Set_TextInfo(value);
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.BonusTextController);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			BonusTextController_m_Scrolllist,
			BonusTextController_m_Scrollpos,
		}
		;  // 2
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(BonusTextController_BonusTextController, ".ctor"),
		}
		;  // 1
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(BonusTextController_Set_Scrolling__Boolean, "Set_Scrolling"),
			new JSMgr.MethodCallBackInfo(BonusTextController_Set_TextInfo__Boolean, "Set_TextInfo"),
		}
		;  // 2
		JSMgr.allCallbackInfo.Add(ci);
	}
}
