/// <summary>
/// Exposes SlotFramework.SymbolData to a JavaScript runtime through JSMgr callbacks. Each wrapper
/// reads its arguments from JSApi slots. It then acts on the C# object held in vc.csObj, or builds
/// a new one, and writes any result back to slot 0. __Register gathers the field accessors,
/// read-only property getters, constructors and methods into one CallbackInfo for the type. It then
/// adds that CallbackInfo to JSMgr.allCallbackInfo, where the runtime can find it.
/// </summary>
public class SlotFramework_SymbolData_G
{
	#region Register
	static JSMgr.CSCallbackField dii;
	static JSMgr.CSCallbackField dij;
	static JSMgr.CSCallbackField dik;
	static JSMgr.CSCallbackField dil;
	static JSMgr.CSCallbackField dim;
	static JSMgr.CSCallbackField din;
	static JSMgr.CSCallbackField dio;
	static JSMgr.CSCallbackField dip;
	static JSMgr.CSCallbackProperty diq;
	static JSMgr.CSCallbackProperty dis;
	static JSMgr.CSCallbackProperty dit;
	static JSMgr.CSCallbackMethod diu;
	static JSMgr.CSCallbackMethod div;
	static JSMgr.CSCallbackMethod diw;
	static JSMgr.CSCallbackMethod dix;
	static JSMgr.CSCallbackMethod diy;
	static JSMgr.CSCallbackMethod diz;
	static JSMgr.CSCallbackMethod dja;
	static JSMgr.CSCallbackMethod djb;
	#endregion

	#region Methods
	/// <summary>
	/// Index 0 holds the JS object handle, so argc is decremented to count only the real arguments.
	/// With zero left, a default SymbolData is created and tied to the handle through addJSCSRel.
	/// Any other count still returns true without creating an object.
	/// </summary>
	static bool SymbolData_SymbolData(JSVCall vc, int argc)
	{
		int _this = JSApi.getObject(0);
		// The finalizer is attached before the argument count is checked, so it is set even when
		// no C# object ends up bound.
		JSApi.attachFinalizerObject(_this);
		--argc;
		switch ( argc )
		{
			case 0:
			{
				JSMgr.addJSCSRel(_this,new SlotFramework.SymbolData(), false);
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// Handles the one-argument constructor. Only when exactly one argument remains after the
	/// handle is the integer read and passed to SymbolData(int).
	/// </summary>
	static bool SymbolData_SymbolData1(JSVCall vc, int argc)
	{
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		switch ( argc )
		{
			case 1:
			{
				int _slotId;
				_slotId = JSApi.getInt32(0);
				JSMgr.addJSCSRel(_this,new SlotFramework.SymbolData(_slotId), false);
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// clearAllParam runs only when argc is 0. A call with arguments returns true and does nothing.
	/// </summary>
	static bool SymbolData_clearAllParam(JSVCall vc, int argc)
	{
		switch ( argc )
		{
			case 0:
			{
 				((SlotFramework.SymbolData)vc.csObj).clearAllParam();
			}
			return true;
		}
		return true;
	}

	static bool SymbolData_copyFrom__SymbolData(JSVCall vc, int argc)
	{
		switch ( argc )
		{
			case 1:
			{
				SlotFramework.SymbolData _symbolData;
				// The argument arrives as a generic object from datax and is cast. A value that is
				// not a SymbolData throws InvalidCastException here, while null passes the cast.
				_symbolData = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);

				((SlotFramework.SymbolData)vc.csObj).copyFrom(_symbolData);
			}
			return true;
		}
		return true;
	}

	static bool SymbolData_equalsForDisplay__SymbolData(JSVCall vc, int argc)
	{
		switch ( argc )
		{
			case 1:
			{
				SlotFramework.SymbolData _symbolData;
				_symbolData = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
				bool __ret = ((SlotFramework.SymbolData)vc.csObj).equalsForDisplay(_symbolData);
				// Slot 0 doubles as the return slot, so the boolean overwrites the input position
				// after the comparison is done.
				JSApi.setBooleanS(0, __ret);
			}
			return true;
		}
		return true;
	}

	static bool SymbolData_equalsForParam__SymbolData(JSVCall vc, int argc)
	{
		switch ( argc )
		{
			case 1:
			{
				SlotFramework.SymbolData _symbolData;
				_symbolData = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
				bool __ret = ((SlotFramework.SymbolData)vc.csObj).equalsForParam(_symbolData);
				JSApi.setBooleanS(0, __ret);
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// Has no argc check. The integer is converted by SymbolData's own conversion operator, and the
	/// resulting object is handed back to script through datax.
	/// </summary>
	static bool SymbolData_op_Implicit__Int32_to_SymbolData(JSVCall vc, int argc)
	{
		int _i;
		_i = JSApi.getInt32(0);
		SlotFramework.SymbolData __ret = (SlotFramework.SymbolData)_i;
		JSMgr.datax.setObject(0, __ret);
		return true;
	}

	static bool SymbolData_op_Implicit__SymbolData_to_Int32(JSVCall vc, int argc)
	{
		SlotFramework.SymbolData _sd;
		_sd = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
		// The reverse conversion relies on SymbolData's explicit or implicit int operator. What it
		// yields for a given object is decided entirely by that operator.
		int __ret = (int)_sd;
		JSApi.setInt32(0, __ret);
		return true;
	}
	#endregion

	#region Property
	/// <summary>
	/// One callback serves both directions. When vc.bGet is true the field value is pushed to slot
	/// 0, and otherwise slot 0 is read and assigned to the field.
	/// </summary>
	static void SymbolData_id(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.id;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.id = _v;
			}
	}

	static void SymbolData_nLink(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.nLink;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.nLink = _v;
			}
	}

	static void SymbolData_nSymbolType(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.nSymbolType;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.nSymbolType = _v;
			}
	}

	static void SymbolData_nTotalLinkCount(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.nTotalLinkCount;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.nTotalLinkCount = _v;
			}
	}

	static void SymbolData_nParam1(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.nParam1;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.nParam1 = _v;
			}
	}

	static void SymbolData_nParam2(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				int __ret = _this.nParam2;
				JSApi.setInt32(0, __ret);
			}
			else
			{
				int _v = JSApi.getInt32(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.nParam2 = _v;
			}
	}

	/// <summary>
	/// Uses the Int64 API calls so that values such as 5000000000, which exceed 32 bits, round-trip
	/// without truncation.
	/// </summary>
	static void SymbolData_llParam3(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				long __ret = _this.llParam3;
				JSApi.setInt64(0, __ret);
			}
			else
			{
				long _v = JSApi.getInt64(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.llParam3 = _v;
			}
	}

	static void SymbolData_llParam4(JSVCall vc)
	{
		if (vc.bGet)
			{
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				long __ret = _this.llParam4;
				JSApi.setInt64(0, __ret);
			}
			else
			{
				long _v = JSApi.getInt64(0);
				SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
				_this.llParam4 = _v;
			}
	}

	/// <summary>
	/// Has no bGet branch, so script can only read this value. Any write would still just push the
	/// current value.
	/// </summary>
	static void SymbolData_isLinkHidden(JSVCall vc)
	{
		SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
		bool __ret = _this.isLinkHidden;
		JSApi.setBooleanS(0, __ret);
	}

	static void SymbolData_isVisible(JSVCall vc)
	{
		SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
		bool __ret = _this.isVisible;
		JSApi.setBooleanS(0, __ret);
	}

	static void SymbolData_mainSymbolPosition(JSVCall vc)
	{
		SlotFramework.SymbolData _this = (SlotFramework.SymbolData)vc.csObj;
		int __ret = _this.mainSymbolPosition;
		JSApi.setInt32(0, __ret);
	}
	#endregion

	public static void __Register()
	{
		// The entries below are method groups converted to the JSMgr delegate types. Their array
		// positions are the indices the runtime uses to dispatch.
		JSMgr.CallbackInfo _ci = new JSMgr.CallbackInfo();
		_ci.type = typeof(SlotFramework.SymbolData);
		_ci.fields = new JSMgr.CSCallbackField[]
		{
			SymbolData_id,
			SymbolData_nLink,
			SymbolData_nSymbolType,
			SymbolData_nTotalLinkCount,
			SymbolData_nParam1,
			SymbolData_nParam2,
			SymbolData_llParam3,
			SymbolData_llParam4,
		};
		_ci.properties = new JSMgr.CSCallbackProperty[]
		{
			SymbolData_isLinkHidden,
			SymbolData_isVisible,
			SymbolData_mainSymbolPosition,
		};
		// Both constructors share the name ".ctor". The first binds only with zero arguments and
		// the second only with one, so each returns without binding for the other's argument
		// count.
		_ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SymbolData_SymbolData, ".ctor"),
			new JSMgr.MethodCallBackInfo(SymbolData_SymbolData1, ".ctor"),
		};
		// The two op_Implicit entries share a name but convert in opposite directions, int to
		// SymbolData and SymbolData to int.
		_ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SymbolData_clearAllParam, "clearAllParam"),
			new JSMgr.MethodCallBackInfo(SymbolData_copyFrom__SymbolData, "copyFrom"),
			new JSMgr.MethodCallBackInfo(SymbolData_equalsForDisplay__SymbolData, "equalsForDisplay"),
			new JSMgr.MethodCallBackInfo(SymbolData_equalsForParam__SymbolData, "equalsForParam"),
			new JSMgr.MethodCallBackInfo(SymbolData_op_Implicit__Int32_to_SymbolData, "op_Implicit"),
			new JSMgr.MethodCallBackInfo(SymbolData_op_Implicit__SymbolData_to_Int32, "op_Implicit"),
		};
		// Nothing above is reachable from script until this CallbackInfo is added to the global
		// list.
		JSMgr.allCallbackInfo.Add(_ci);
	}

}
