/// <summary>
/// Binds SlotFramework.CSlotJackpotInfo to script code. __Register records one constructor and
/// fourteen instance methods in JSMgr.allCallbackInfo under their script names. When a script calls
/// one of them, its callback reads the arguments through JSApi, calls the method on the native
/// object held in vc.csObj, and writes any result back to slot 0. The constructor callback pairs a
/// script object with a native instance, and every method callback casts vc.csObj to the native
/// type. A method is forwarded only when the script passes exactly the expected number of
/// arguments.
/// </summary>
public class SlotFramework_CSlotJackpotInfo_G
{
	static JSMgr.CSCallbackMethod constructorCallback;
	static JSMgr.CSCallbackMethod getEstimatedTotalJackpotPoolCallback;
	static JSMgr.CSCallbackMethod getJackpotForDisplayMoneyCallback;
	static JSMgr.CSCallbackMethod getJackpotMoneyCallback;
	static JSMgr.CSCallbackMethod getJackpotMoneyByCoinSizeCallback;
	static JSMgr.CSCallbackMethod getJackpotTypeCountCallback;
	static JSMgr.CSCallbackMethod getMinimumCoinSizeForJackpotCallback;
	static JSMgr.CSCallbackMethod getTotalJackpotMoneyCallback;
	static JSMgr.CSCallbackMethod increaseJackpotMoneyCallback;
	static JSMgr.CSCallbackMethod isEnableJackpotCallback;
	static JSMgr.CSCallbackMethod setFixedCallback;
	static JSMgr.CSCallbackMethod setInitialJacpotPercentCallback;
	static JSMgr.CSCallbackMethod setJackpotMoneyCallback;
	static JSMgr.CSCallbackMethod setJackpotMoneyByCoinSizeCallback;
	static JSMgr.CSCallbackMethod setRealJackpotMoneyCallback;
	public SlotFramework_CSlotJackpotInfo_G() { }
 	static bool CSlotJackpotInfo_CSlotJackpotInfo( JSVCall vc, int argc )
	{
		// The script object being constructed arrives first and is read as an integer handle.
		int iExists = JSApi.getObject(0);
 		JSApi.attachFinalizerObject(iExists);
		// The script object itself counts as one argument, so it is taken off argc. A script call
		// of new CSlotJackpotInfo() arrives with argc 1 and reaches case 0.
		--argc;
 		switch(argc)
		{
			case 0:
				// addJSCSRel pairs the handle with a fresh native instance, which is the object
				// the method callbacks cast from vc.csObj.
				JSMgr.addJSCSRel(iExists, new SlotFramework.CSlotJackpotInfo());
				return true;
		}
		// Any other remaining count creates no native instance but still returns true.
		return true;
	}
 
 	static bool CSlotJackpotInfo_getEstimatedTotalJackpotPool__Int32__Int64__Int64__Int64( JSVCall vc, int argc )
	{
		// The four values are read in parameter order: int, long, long, long. For any count other
		// than four, nothing is called, no result is written, and true is still returned.
		if(argc == 4)
		{
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			long arg2 = JSApi.getInt64(0);
			long arg3 = JSApi.getInt64(0);
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getEstimatedTotalJackpotPool( arg0,arg1,arg2,arg3 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_GetJackpotForDisplayMoney__Int32( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			int arg0 = JSApi.getInt32(0);
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).GetJackpotForDisplayMoney( arg0 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_getJackpotMoney__Int32( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			int arg0 = JSApi.getInt32(0);
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getJackpotMoney( arg0 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_getJackpotMoneyByCoinSize__Int32__Int64__Int64( JSVCall vc, int argc )
	{
		if(argc == 3)
		{
			// Here the int comes first (int, long, long), unlike setJackpotMoneyByCoinSize further
			// down, which reads long, int, long.
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			long arg2 = JSApi.getInt64(0);
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getJackpotMoneyByCoinSize( arg0,arg1,arg2 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_getJackpotTypeCount( JSVCall vc, int argc )
	{
		if(argc == 0)
		{
			// No arguments are read. The int count goes back through setInt32 rather than
			// setInt64.
			int ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getJackpotTypeCount(  );
			JSApi.setInt32(0, (int)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_getMinimumCoinSizeForJackpot__Int32( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			int arg0 = JSApi.getInt32(0);
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getMinimumCoinSizeForJackpot( arg0 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_getTotalJackpotMoney( JSVCall vc, int argc )
	{
		if(argc == 0)
		{
			long ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).getTotalJackpotMoney(  );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_increaseJackpotMoney__Int32__Int64( JSVCall vc, int argc )
	{
		if(argc == 2)
		{
			// The index is read before the amount. No return value is passed back to the script
			// from this call.
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).increaseJackpotMoney( arg0,arg1 );
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_isEnableJackpot__Int32__Int64( JSVCall vc, int argc )
	{
		if(argc == 2)
		{
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			// The bool answer is written with setBooleanS, the same family setFixed uses to read
			// its argument.
			bool ret = ((SlotFramework.CSlotJackpotInfo)vc.csObj).isEnableJackpot( arg0,arg1 );
			JSApi.setBooleanS(0, (bool)ret);
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_setFixed__Boolean( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			bool arg0 = JSApi.getBooleanS(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).setFixed( arg0 );
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_setInitialJacpotPercent__Int32( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			int arg0 = JSApi.getInt32(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).setInitialJacpotPercent( arg0 );
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_setJackpotMoney__Int32__Int64( JSVCall vc, int argc )
	{
		if(argc == 2)
		{
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).setJackpotMoney( arg0,arg1 );
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_setJackpotMoneyByCoinSize__Int64__Int32__Int64( JSVCall vc, int argc )
	{
		if(argc == 3)
		{
			// The parameter order here is long, int, long, which differs from the getter's int,
			// long, long, so scripts must pass the values in this order.
			long arg0 = JSApi.getInt64(0);
			int arg1 = JSApi.getInt32(0);
			long arg2 = JSApi.getInt64(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).setJackpotMoneyByCoinSize( arg0,arg1,arg2 );
			return true;
		}
		return true;
	}
 
 	static bool CSlotJackpotInfo_setRealJackpotMoney__Int32__Int64( JSVCall vc, int argc )
	{
		if(argc == 2)
		{
			int arg0 = JSApi.getInt32(0);
			long arg1 = JSApi.getInt64(0);
			((SlotFramework.CSlotJackpotInfo)vc.csObj).setRealJackpotMoney( arg0,arg1 );
			return true;
		}
		return true;
	}
	public static void __Register()
	{
		// Registration only builds a descriptor; the callbacks run later, when script code reaches
		// them.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CSlotJackpotInfo);
		// The field and property tables are empty, so only the constructor and the methods are
		// exposed.
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		// The constructor is registered under the name .ctor.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_CSlotJackpotInfo, ".ctor"),
		};
		// Each entry maps a script-visible name to its callback. The name has to match what
		// scripts call, including the capital G of GetJackpotForDisplayMoney next to the lowercase
		// names.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getEstimatedTotalJackpotPool__Int32__Int64__Int64__Int64, "getEstimatedTotalJackpotPool"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_GetJackpotForDisplayMoney__Int32, "GetJackpotForDisplayMoney"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getJackpotMoney__Int32, "getJackpotMoney"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getJackpotMoneyByCoinSize__Int32__Int64__Int64, "getJackpotMoneyByCoinSize"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getJackpotTypeCount, "getJackpotTypeCount"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getMinimumCoinSizeForJackpot__Int32, "getMinimumCoinSizeForJackpot"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_getTotalJackpotMoney, "getTotalJackpotMoney"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_increaseJackpotMoney__Int32__Int64, "increaseJackpotMoney"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_isEnableJackpot__Int32__Int64, "isEnableJackpot"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_setFixed__Boolean, "setFixed"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_setInitialJacpotPercent__Int32, "setInitialJacpotPercent"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_setJackpotMoney__Int32__Int64, "setJackpotMoney"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_setJackpotMoneyByCoinSize__Int64__Int32__Int64, "setJackpotMoneyByCoinSize"),
			new JSMgr.MethodCallBackInfo(CSlotJackpotInfo_setRealJackpotMoney__Int32__Int64, "setRealJackpotMoney"),
		};
		// Appends the descriptor to the shared list JSMgr keeps for bound types.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
