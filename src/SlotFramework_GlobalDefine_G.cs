/// <summary>
/// Exposes the static members of SlotFramework.GlobalDefine to script code through JSMgr callbacks.
/// Each field callback reads the C# value and writes it as the return value; for the interval,
/// percent and gift fields, a call with vc.bGet false instead reads an argument and stores it back
/// into the static field. The getVIPTierName wrapper takes one int argument and returns the tier
/// name as a string. __Register bundles all these callbacks into one CallbackInfo and adds it to
/// JSMgr.allCallbackInfo, where the binding layer can find them.
/// </summary>
public class SlotFramework_GlobalDefine_G
{
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_MEGA;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_MAJOR;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_MINOR;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_MINI;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MEGA;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MAJOR;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINOR;
	static JSMgr.CSCallbackField _c_GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINI;
	static JSMgr.CSCallbackField _c_GlobalDefine_INTERVAL_JACKPOTINFO;
	static JSMgr.CSCallbackField _c_GlobalDefine_PERCENT_ININTIAL_JACKPOT;
	static JSMgr.CSCallbackField _c_GlobalDefine_MAX_GIFT_A_DAY;
	static JSMgr.CSCallbackMethod _c_GlobalDefine_getVIPTierName__Int32;
	/// <summary>
	/// vc.bGet is not checked in this or the other seven jackpot-type callbacks, so each call only
	/// writes the constant, cast to int, as the return value.
	/// </summary>
	static void GlobalDefine_SLOT_JACKPOT_TYPE_MEGA(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_MEGA;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_MAJOR(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_MAJOR;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_MINOR(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_MINOR;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_MINI(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_MINI;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MEGA(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_FIXED_MEGA;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MAJOR(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_FIXED_MAJOR;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINOR(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_FIXED_MINOR;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	static void GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINI(JSVCall vc)
	{
		int ret=(int)SlotFramework.GlobalDefine.SLOT_JACKPOT_TYPE_FIXED_MINI;
		JSApi.setInt32((int)JSApi.SetType.Rval, ret);
	}

	/// <summary>
	/// Uses the 64-bit get and set calls so a long interval is not truncated, unlike the int fields
	/// below.
	/// </summary>
	static void GlobalDefine_INTERVAL_JACKPOTINFO(JSVCall vc)
	{
		if (vc.bGet)
		{
			long ret=(long)SlotFramework.GlobalDefine.INTERVAL_JACKPOTINFO;
			JSApi.setInt64((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			long v;
			// The set path takes the new value from the argument slot rather than from the return
			// slot.
			v=(long)JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.GlobalDefine.INTERVAL_JACKPOTINFO=v;
		}
	}

	/// <summary>
	/// Same getter and setter pattern as INTERVAL_JACKPOTINFO, but through 32-bit int calls.
	/// </summary>
	static void GlobalDefine_PERCENT_ININTIAL_JACKPOT(JSVCall vc)
	{
		if (vc.bGet)
		{
			int ret=(int)SlotFramework.GlobalDefine.PERCENT_ININTIAL_JACKPOT;
			JSApi.setInt32((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			int v;
			v=(int)JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.GlobalDefine.PERCENT_ININTIAL_JACKPOT=v;
		}
	}

	static void GlobalDefine_MAX_GIFT_A_DAY(JSVCall vc)
	{
		if (vc.bGet)
		{
			int ret=(int)SlotFramework.GlobalDefine.MAX_GIFT_A_DAY;
			JSApi.setInt32((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			int v;
			v=(int)JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.GlobalDefine.MAX_GIFT_A_DAY=v;
		}
	}

	/// <summary>
	/// Dispatches on the argument count. Only a count of 1 calls getVIPTierName. Any other count
	/// falls through to the final return true without setting a return value.
	/// </summary>
	static bool GlobalDefine_getVIPTierName__Int32(JSVCall vc, int argc)
	{
		int count = argc;
		switch(count) {
		case 1:
		{
			int v;
			// Reads the tier index as a 32-bit int from the argument slot.
			v=(int)JSApi.getInt32((int)JSApi.GetType.Arg);
			string ret=SlotFramework.GlobalDefine.getVIPTierName(v);
			// Hands the resulting string back to script through the string setter.
			JSApi.setStringS((int)JSApi.SetType.Rval, ret);
		}
		return true;
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci=new JSMgr.CallbackInfo();
		ci.type=typeof(SlotFramework.GlobalDefine);
		// Registers the eleven field callbacks in the same order in which the wrappers are
		// declared above.
		ci.fields=new JSMgr.CSCallbackField[]{GlobalDefine_SLOT_JACKPOT_TYPE_MEGA, GlobalDefine_SLOT_JACKPOT_TYPE_MAJOR, GlobalDefine_SLOT_JACKPOT_TYPE_MINOR, GlobalDefine_SLOT_JACKPOT_TYPE_MINI, GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MEGA, GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MAJOR, GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINOR, GlobalDefine_SLOT_JACKPOT_TYPE_FIXED_MINI, GlobalDefine_INTERVAL_JACKPOTINFO, GlobalDefine_PERCENT_ININTIAL_JACKPOT, GlobalDefine_MAX_GIFT_A_DAY, };
		// GlobalDefine has no registered properties or constructors, so these arrays are empty but
		// still set.
		ci.properties=new JSMgr.CSCallbackProperty[]{};
		ci.constructors=new JSMgr.MethodCallBackInfo[]{};
		// The script-side name "getVIPTierName" is what binds calls to the argc-dispatching
		// wrapper.
		ci.methods=new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(GlobalDefine_getVIPTierName__Int32, "getVIPTierName"), };

		JSMgr.allCallbackInfo.Add(ci);
	}
}
