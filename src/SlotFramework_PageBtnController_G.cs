/*
 * Exposes SlotFramework.PageBtnController to a JavaScript layer through static callbacks that
 * JSMgr invokes with a JSVCall. __Register gathers the constructor wrapper, thirteen field
 * accessors and eight method wrappers into one JSMgr.CallbackInfo and adds it to
 * JSMgr.allCallbackInfo, so registration has to run before script code can reach the type. Each
 * field accessor branches on vc.bGet: it either copies the field out through JSMgr.datax, or it
 * casts the incoming value and stores it. Each method wrapper casts vc.csObj to the controller and
 * forwards the call only when the argument count matches.
 */
using UnityEngine;

public class SlotFramework_PageBtnController_G
{
	public SlotFramework_PageBtnController_G()
	{
	}

	/// <summary>
	/// Constructor callback: the script object id comes first and counts as one argument, which is
	/// why argc is decremented before the check. After the decrement, only the no-argument form
	/// creates an instance.
	/// </summary>
	static bool PageBtnController_PageBtnController(JSVCall vc, int argc)
	{
		// i1 is the script-side handle that gets paired with the C# instance below. The finalizer
		// is attached before the argument check, so it is attached whatever the count turns out to
		// be.
		int i1 = JSApi.getObject(0);
		JSApi.attachFinalizerObject(i1);
		--argc;
		if (argc == 0)
		{
			// For example, a call that carries only the object id arrives with argc 1, drops to 0,
			// and binds a fresh PageBtnController to i1.
			JSMgr.addJSCSRel(i1, new SlotFramework.PageBtnController(), false);
		}
		return true;
	}

	/// <summary>
	/// Accessor for m_boardimg: a get copies the field into slot 0 of JSMgr.datax, and a set reads
	/// slot 0 and writes it into the field. The same shape repeats for every field below.
	/// </summary>
	static void PageBtnController_m_boardimg(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_boardimg;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			// The explicit cast accepts a GameObject or null. Any other value type from script
			// throws InvalidCastException before the field is touched.
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			// The target comes from vc.csObj, so the script object must already be bound to a
			// PageBtnController, or this cast fails.
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_boardimg = v;
		}
	}

	static void PageBtnController_m_pageParent(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_pageParent;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_pageParent = v;
		}
	}

	static void PageBtnController_prefabSlotPageItem(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.prefabSlotPageItem;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.prefabSlotPageItem = v;
		}
	}

	/// <summary>
	/// Button-typed fields follow the same get/set pattern, with UnityEngine.UI.Button as the cast
	/// target.
	/// </summary>
	static void PageBtnController_m_backbtn(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Button v = obj.m_backbtn;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Button v = (UnityEngine.UI.Button)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_backbtn = v;
		}
	}

	static void PageBtnController_m_backendbtn(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Button v = obj.m_backendbtn;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Button v = (UnityEngine.UI.Button)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_backendbtn = v;
		}
	}

	static void PageBtnController_m_nextbtn(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Button v = obj.m_nextbtn;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Button v = (UnityEngine.UI.Button)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_nextbtn = v;
		}
	}

	static void PageBtnController_m_nextendbtn(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Button v = obj.m_nextendbtn;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Button v = (UnityEngine.UI.Button)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_nextendbtn = v;
		}
	}

	/// <summary>
	/// m_NowPageL and m_NowPageR are handled as UnityEngine.UI.Text components, so a set needs a
	/// Text value, not the GameObject that holds it.
	/// </summary>
	static void PageBtnController_m_NowPageL(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Text v = obj.m_NowPageL;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Text v = (UnityEngine.UI.Text)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_NowPageL = v;
		}
	}

	static void PageBtnController_m_NowPageR(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.UI.Text v = obj.m_NowPageR;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.UI.Text v = (UnityEngine.UI.Text)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_NowPageR = v;
		}
	}

	/// <summary>
	/// The four page fields from here on use the GameObject accessor pattern again.
	/// </summary>
	static void PageBtnController_m_PageL(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_PageL;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_PageL = v;
		}
	}

	static void PageBtnController_m_PageR(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_PageR;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_PageR = v;
		}
	}

	static void PageBtnController_m_PagebgL(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_PagebgL;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_PagebgL = v;
		}
	}

	static void PageBtnController_m_PagebgR(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			UnityEngine.GameObject v = obj.m_PagebgR;
			JSMgr.datax.setObject(0, v);
		}
		else
		{
			UnityEngine.GameObject v = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.PageBtnController obj = (SlotFramework.PageBtnController)vc.csObj;
			obj.m_PagebgR = v;
		}
	}

	/// <summary>
	/// Forwards to ClearPage only when no arguments are passed. Any other count skips the call but
	/// still returns true, so the script side sees no error.
	/// </summary>
	static bool PageBtnController_ClearPage(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).ClearPage();
		}
		return true;
	}

	/// <summary>
	/// CreatePage follows the same zero-argument rule and also returns true when the count does not
	/// match.
	/// </summary>
	static bool PageBtnController_CreatePage(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).CreatePage();
		}
		return true;
	}

	/// <summary>
	/// The four navigation handlers that follow share this zero-argument forwarding rule.
	/// </summary>
	static bool PageBtnController_OnClick_back(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).OnClick_back();
		}
		return true;
	}

	static bool PageBtnController_OnClick_backend(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).OnClick_backend();
		}
		return true;
	}

	static bool PageBtnController_OnClick_forward(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).OnClick_forward();
		}
		return true;
	}

	static bool PageBtnController_OnClick_forwardend(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			((SlotFramework.PageBtnController)vc.csObj).OnClick_forwardend();
		}
		return true;
	}

	/// <summary>
	/// The parameter type in the name marks the overload. With exactly one argument, slot 0 of
	/// JSMgr.datax is cast to GameObject and passed to OnClick_PageBtn; any other count falls
	/// through to return true without calling it.
	/// </summary>
	static bool PageBtnController_OnClick_PageBtn__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			// A value that is neither a GameObject nor null makes this cast throw before the
			// handler runs.
			UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			((SlotFramework.PageBtnController)vc.csObj).OnClick_PageBtn(a1);
			return true;
		}
		return true;
	}

	/// <summary>
	/// Forwards to Set_PageInfo only when exactly three arguments arrive. Other counts reach the
	/// final return true without calling it.
	/// </summary>
	static bool PageBtnController_Set_PageInfo__Int32__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
		{
			// The three values are read one after another in parameter order (int, float, float),
			// with each read passing index 0.
			int a1 = JSApi.getInt32(0);
			float a2 = JSApi.getSingle(0);
			float a3 = JSApi.getSingle(0);
			((SlotFramework.PageBtnController)vc.csObj).Set_PageInfo(a1, a2, a3);
			return true;
		}
		}
		return true;
	}

	/// <summary>
	/// Builds the binding table for the controller. The string given to each MethodCallBackInfo is
	/// the name registered for that wrapper, and the constructor is registered as ".ctor".
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.PageBtnController);
		// Each entry is a static accessor defined above. Adding a field to the controller exposes
		// nothing to script until a matching accessor is written and listed here.
		ci.fields = new JSMgr.CSCallbackField[]{PageBtnController_m_boardimg, PageBtnController_m_pageParent, PageBtnController_prefabSlotPageItem, PageBtnController_m_backbtn, PageBtnController_m_backendbtn, PageBtnController_m_nextbtn, PageBtnController_m_nextendbtn, PageBtnController_m_NowPageL, PageBtnController_m_NowPageR, PageBtnController_m_PageL, PageBtnController_m_PageR, PageBtnController_m_PagebgL, PageBtnController_m_PagebgR
		};
		// No properties are registered for this type, so the array is left empty.
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(PageBtnController_PageBtnController, ".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(PageBtnController_ClearPage, "ClearPage"), new JSMgr.MethodCallBackInfo(PageBtnController_CreatePage, "CreatePage"), new JSMgr.MethodCallBackInfo(PageBtnController_OnClick_back, "OnClick_back"), new JSMgr.MethodCallBackInfo(PageBtnController_OnClick_backend, "OnClick_backend"), new JSMgr.MethodCallBackInfo(PageBtnController_OnClick_forward, "OnClick_forward"), new JSMgr.MethodCallBackInfo(PageBtnController_OnClick_forwardend, "OnClick_forwardend"), new JSMgr.MethodCallBackInfo(PageBtnController_OnClick_PageBtn__GameObject, "OnClick_PageBtn"), new JSMgr.MethodCallBackInfo(PageBtnController_Set_PageInfo__Int32__Single__Single, "Set_PageInfo")};
		// Adding to the shared JSMgr.allCallbackInfo list is the last step, after every array on
		// ci has been filled.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
