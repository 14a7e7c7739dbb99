/*
 * Exposes SlotFramework.InAppItem to script. A constructor callback builds the C# object from
 * script arguments and links it to the script object. Four read-only property callbacks copy its
 * id, product type and store ids back to script. __Register gathers these callbacks into one
 * JSMgr.CallbackInfo and adds it to JSMgr.allCallbackInfo.
 */
using System;
public class SlotFramework_InAppItem_G
{
	public SlotFramework_InAppItem_G()
	{
	}
	static bool InAppItem_InAppItem(JSVCall vc, int argc)
	{
		// The first value read is the script object being constructed. argc counts it too, so it
		// is dropped next: a script call with two arguments arrives as 3 and is switched on as 2.
		int __tmp_this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(__tmp_this);
		--argc;
		switch (argc)
		{
		case 2:
		{
				string _id;
				UnityEngine.Purchasing.ProductType _eType;
				// Arguments are read in call order, so swapping these reads would swap the values
				// that reach the constructor.
				_id = JSApi.getStringS(0);
				_eType = (UnityEngine.Purchasing.ProductType)JSApi.getEnum(0);
				// With two arguments, both store ids are passed as null. Only counts 2, 3 and 4
				// create an object.
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.InAppItem(_id,_eType,null,null), false);
			}
			break;
		case 3:
		{
				string _id;
				UnityEngine.Purchasing.ProductType _eType;
				string _googleId;
				_id = JSApi.getStringS(0);
				_eType = (UnityEngine.Purchasing.ProductType)JSApi.getEnum(0);
				_googleId = JSApi.getStringS(0);
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.InAppItem(_id,_eType,_googleId,null), false);
			}
			break;
		case 4:
		{
				string _id;
				UnityEngine.Purchasing.ProductType _eType;
				string _googleId;
				string _appleId;
				_id = JSApi.getStringS(0);
				_eType = (UnityEngine.Purchasing.ProductType)JSApi.getEnum(0);
				_googleId = JSApi.getStringS(0);
				_appleId = JSApi.getStringS(0);
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.InAppItem(_id,_eType,_googleId,_appleId), false);
			}
			break;
		}
		return true;
	}
	/// <summary>
	/// These property callbacks never check vc.bGet, so they only serve reads. The eType one hands
	/// the ProductType over as its int value.
	/// </summary>
	static void InAppItem_appleId(JSVCall vc)
	{
		SlotFramework.InAppItem _this = (SlotFramework.InAppItem)vc.csObj;
		System.String result = _this.appleId;
		JSApi.setStringS(0,(System.String)result);
	}
	static void InAppItem_eType(JSVCall vc)
	{
		SlotFramework.InAppItem _this = (SlotFramework.InAppItem)vc.csObj;
		UnityEngine.Purchasing.ProductType result = _this.eType;
		JSApi.setEnum(0, (int)result);
	}
	static void InAppItem_googleId(JSVCall vc)
	{
		SlotFramework.InAppItem _this = (SlotFramework.InAppItem)vc.csObj;
		System.String result = _this.googleId;
		JSApi.setStringS(0,(System.String)result);
	}
	static void InAppItem_id(JSVCall vc)
	{
		SlotFramework.InAppItem _this = (SlotFramework.InAppItem)vc.csObj;
		System.String result = _this.id;
		JSApi.setStringS(0,(System.String)result);
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.InAppItem);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			InAppItem_appleId,
			InAppItem_eType,
			InAppItem_googleId,
			InAppItem_id,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(InAppItem_InAppItem, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
