/*
 * Exposes SlotFramework.JackpotDisplay to script through a no-argument constructor callback and
 * eleven method callbacks. Each method callback matches one exact argument count and reads its
 * arguments with JSApi: 64-bit integers via getInt64, the slot id as a string. It then forwards
 * them unchanged to the same-named method on the object behind vc.csObj, and none returns a value
 * to script. __Register collects the constructor and methods into one JSMgr.CallbackInfo with
 * empty field and property lists and adds it to JSMgr.allCallbackInfo.
 */
using System;
public class SlotFramework_JackpotDisplay_G
{
	public SlotFramework_JackpotDisplay_G()
	{
	}
	static bool JackpotDisplay_JackpotDisplay(JSVCall vc, int argc)
	{
		// Reads the script object under construction first. argc counts it, so a plain constructor
		// call arrives as 1 and is matched as case 0.
		int __tmp_this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(__tmp_this);
		--argc;
		switch (argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__tmp_this, new SlotFramework.JackpotDisplay(), false);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setDisplayRatio__Int64__Int64(JSVCall vc, int argc)
	{
		// Method callbacks see only the real arguments, so argc is not decremented here. Any count
		// other than 2 leaves the display untouched.
		switch (argc)
		{
		case 2:
		{
				System.Int64 _scale;
				System.Int64 _dvalue;
				// Reads happen in argument order, scale first and then dvalue, so
				// setDisplayRatio(a, b) from script passes a as scale and b as dvalue.
				_scale = JSApi.getInt64(0);
				_dvalue = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setDisplayRatio(_scale,_dvalue);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setFixedMajorMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				// Each of the eight money setters follows this shape: exactly one Int64 argument,
				// read here and passed straight through.
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setFixedMajorMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setFixedMegaMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setFixedMegaMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setFixedMiniMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setFixedMiniMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setFixedMinorMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setFixedMinorMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setMajorMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setMajorMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setMegaMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setMegaMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setMiniMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setMiniMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setMinorMoney__Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.Int64 _n;
				_n = JSApi.getInt64(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setMinorMoney(_n);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_setSlotId__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
		{
				System.String _sSlotId;
				// The slot id is read as a string, and the call is skipped unless exactly one
				// argument is passed.
				_sSlotId = JSApi.getStringS(0);
				((SlotFramework.JackpotDisplay)vc.csObj).setSlotId(_sSlotId);
			}
			break;
		}
		return true;
	}
	static bool JackpotDisplay_Update(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
		{
				((SlotFramework.JackpotDisplay)vc.csObj).Update();
			}
			break;
		}
		return true;
	}
	public static void __Register()
	{
		// Each entry pairs a callback above with the method name it stands for.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.JackpotDisplay);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(JackpotDisplay_JackpotDisplay, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setDisplayRatio__Int64__Int64, "setDisplayRatio"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setFixedMajorMoney__Int64, "setFixedMajorMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setFixedMegaMoney__Int64, "setFixedMegaMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setFixedMiniMoney__Int64, "setFixedMiniMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setFixedMinorMoney__Int64, "setFixedMinorMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setMajorMoney__Int64, "setMajorMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setMegaMoney__Int64, "setMegaMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setMiniMoney__Int64, "setMiniMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setMinorMoney__Int64, "setMinorMoney"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_setSlotId__String, "setSlotId"),
			new JSMgr.MethodCallBackInfo(JackpotDisplay_Update, "Update"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
