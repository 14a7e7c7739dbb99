/*
 * Exposes SlotFramework.SlotCell to script code through a constructor taking two bytes and get/set
 * accessors for its byte fields r and c. All of these are registered as one CallbackInfo.
 */
using UnityEngine;

public class SlotFramework_SlotCell_G
{
	static private JSMgr.CSCallbackField CSC_SlotFramework_SlotCell_G_r;
	static private JSMgr.CSCallbackField CSC_SlotFramework_SlotCell_G_c;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCell_G__ctor_s;

	static bool SlotCell_SlotCell(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 2:
				{
					// The two bytes are read in the constructor's parameter order, p0 then p1,
					// with each call passing the same 0.
					byte p0;
					p0 = JSApi.getByte(0);
					byte p1;
					p1 = JSApi.getByte(0);
					JSMgr.addJSCSRel(toid, new SlotFramework.SlotCell(p0, p1));
	                return true;
				}
		}
		return true;
	}

	static void SlotCell_r(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.SlotCell _this = (SlotFramework.SlotCell)vc.csObj;
			byte gen_ret = _this.r;
			byte gen_to_be_invoked = gen_ret;
			// The field goes back as a byte; the set branch writes straight into the SlotCell
			// bound in vc.csObj.
			JSApi.setByte(0, gen_to_be_invoked);
		}
		else
		{
			byte gen_value;
			gen_value = JSApi.getByte(0);
			SlotFramework.SlotCell _this = (SlotFramework.SlotCell)vc.csObj;
			_this.r = gen_value;
		}
	}

	static void SlotCell_c(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.SlotCell _this = (SlotFramework.SlotCell)vc.csObj;
			byte gen_ret = _this.c;
			byte gen_to_be_invoked = gen_ret;
			JSApi.setByte(0, gen_to_be_invoked);
		}
		else
		{
			byte gen_value;
			gen_value = JSApi.getByte(0);
			SlotFramework.SlotCell _this = (SlotFramework.SlotCell)vc.csObj;
			_this.c = gen_value;
		}
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SlotCell);
		ci.fields = new JSMgr.CSCallbackField[]{
		SlotCell_r,
			SlotCell_c,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotCell_SlotCell, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
