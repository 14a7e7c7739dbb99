/*
 * Exposes the SlotFramework.SlotCells collection to script code through a parameterless
 * constructor, a Count property, an Int32 indexer and methods to add, find, remove, clear and
 * clone cells. Every method callback acts on the SlotCells bound in vc.csObj and reads its
 * arguments in parameter order. Where a method has optional forms, argc picks the form. SlotCell
 * and SlotCells values cross as objects through JSMgr.datax, while coordinates cross as bytes and
 * Find's result crosses as an Int32.
 */
using UnityEngine;

public class SlotFramework_SlotCells_G
{
	static private JSMgr.CSCallbackProperty CSC_SlotFramework_SlotCells_G_Count;
	static private JSMgr.CSCallbackProperty CSC_SlotFramework_SlotCells_G_Item_Int32;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G__ctor_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Add__SlotCell__Boolean_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Add__SlotCells_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Add__Byte__Byte__Boolean_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Clear_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_clone_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Find__Byte__Byte_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_Remove__SlotCell_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCells_G_RemoveAll__Byte__Byte_s;

	static bool SlotCells_SlotCells(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(toid, new SlotFramework.SlotCells());
	                return true;
				}
		}
		return true;
	}

	/// <summary>
	/// There is only a getter path: Count is read and pushed as an Int32 whatever vc.bGet says.
	/// </summary>
	static void SlotCells_Count(JSVCall vc)
	{
		SlotFramework.SlotCells _this = (SlotFramework.SlotCells)vc.csObj;
		int gen_ret = _this.Count;
		int gen_to_be_invoked = gen_ret;
		JSApi.setInt32(0, gen_to_be_invoked);
	}

	static void SlotCells_Item_Int32(JSVCall vc)
	{
		// The index is read before the get/set branch because both directions need it. For
		// example, with index 2 a get returns _this[2], and a set replaces _this[2] with the
		// SlotCell argument.
		int index;
        index = JSApi.getInt32(0);
		if (vc.bGet)
		{
			SlotFramework.SlotCells _this = (SlotFramework.SlotCells)vc.csObj;
			SlotFramework.SlotCell gen_ret = _this[index];
			SlotFramework.SlotCell gen_to_be_invoked = gen_ret;
			JSMgr.datax.setObject(0, gen_to_be_invoked);
		}
		else
		{
			SlotFramework.SlotCell gen_value;
			gen_value = (SlotFramework.SlotCell)JSMgr.datax.getObject(0);
			SlotFramework.SlotCells _this = (SlotFramework.SlotCells)vc.csObj;
			_this[index] = gen_value;
		}
	}

	static bool SlotCells_Add__SlotCell__Boolean(JSVCall vc, int argc)
	{
		switch (argc)
		{
			// With one argument, Add is called without checkRpt, so the SlotCells method itself
			// decides that value; with two arguments, checkRpt is read and passed explicitly.
			case 1:
				{
					SlotFramework.SlotCell pVal;
					pVal = (SlotFramework.SlotCell)JSMgr.datax.getObject(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Add(pVal);
					return true;
				}
			case 2:
				{
					SlotFramework.SlotCell pVal;
					pVal = (SlotFramework.SlotCell)JSMgr.datax.getObject(0);
					bool checkRpt;
					checkRpt = JSApi.getBooleanS(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Add(pVal, checkRpt);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_Add__SlotCells(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					SlotFramework.SlotCells pVal;
					pVal = (SlotFramework.SlotCells)JSMgr.datax.getObject(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Add(pVal);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_Add__Byte__Byte__Boolean(JSVCall vc, int argc)
	{
		switch (argc)
		{
			// pc is read before pr, and checkRpt is read and passed only when a third argument is
			// present. Any other count does nothing.
			case 2:
				{
					byte pc;
					pc = JSApi.getByte(0);
					byte pr;
					pr = JSApi.getByte(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Add(pc, pr);
					return true;
				}
			case 3:
				{
					byte pc;
					pc = JSApi.getByte(0);
					byte pr;
					pr = JSApi.getByte(0);
					bool checkRpt;
					checkRpt = JSApi.getBooleanS(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Add(pc, pr, checkRpt);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_Clear(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.Clear();
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_clone(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					// clone's result is handed back to the caller as an object through JSMgr.datax
					// at slot 0.
					SlotFramework.SlotCells gen_ret = gen_to_be_invoked.clone();
					
					JSMgr.datax.setObject(0, gen_ret);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_Find__Byte__Byte(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					byte pc;
					pc = JSApi.getByte(0);
					byte pr;
					pr = JSApi.getByte(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					// Find's int result goes back through setInt32 unchanged, so what a miss
					// returns is decided by Find itself.
					int gen_ret = gen_to_be_invoked.Find(pc, pr);
					JSApi.setInt32(0, gen_ret);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_Remove__SlotCell(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					SlotFramework.SlotCell pVal;
					pVal = (SlotFramework.SlotCell)JSMgr.datax.getObject(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					// Remove takes a SlotCell object, whereas RemoveAll below takes the pc and pr
					// bytes.
					gen_to_be_invoked.Remove(pVal);
					return true;
				}
		}
		return true;
	}
	static bool SlotCells_RemoveAll__Byte__Byte(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					byte pc;
					pc = JSApi.getByte(0);
					byte pr;
					pr = JSApi.getByte(0);
					SlotFramework.SlotCells gen_to_be_invoked = (SlotFramework.SlotCells)vc.csObj;
					gen_to_be_invoked.RemoveAll(pc, pr);
					return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SlotCells);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		// Count and the indexer are registered as properties, not fields, so they use the property
		// callbacks above.
		ci.properties = new JSMgr.CSCallbackProperty[]{
		SlotCells_Count,
			SlotCells_Item_Int32,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotCells_SlotCells, ".ctor"),
		};
		// Three separate Add callbacks share the name "Add", one for each argument shape: a
		// SlotCell, a SlotCells, or two bytes.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotCells_Add__SlotCell__Boolean, "Add"),
		new JSMgr.MethodCallBackInfo(SlotCells_Add__SlotCells, "Add"),
		new JSMgr.MethodCallBackInfo(SlotCells_Add__Byte__Byte__Boolean, "Add"),
		new JSMgr.MethodCallBackInfo(SlotCells_Clear, "Clear"),
		new JSMgr.MethodCallBackInfo(SlotCells_clone, "clone"),
		new JSMgr.MethodCallBackInfo(SlotCells_Find__Byte__Byte, "Find"),
		new JSMgr.MethodCallBackInfo(SlotCells_Remove__SlotCell, "Remove"),
		new JSMgr.MethodCallBackInfo(SlotCells_RemoveAll__Byte__Byte, "RemoveAll"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
