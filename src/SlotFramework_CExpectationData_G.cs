/*
 * Makes SlotFramework.CExpectationData usable from script code. Two constructor callbacks accept
 * either a single FnChecker or six values: two int arrays, two ints, a ConditionType and a count.
 * Eight field callbacks move values through JSApi or JSMgr.datax depending on the field type, and
 * Destroy is forwarded with no arguments. When script passes a JS function where an FnChecker is
 * expected, a GetDelegate helper wraps it in a C# delegate that calls back into script. The helper
 * keeps that delegate in JSMgr's per-function cache, so one JS function maps to one delegate.
 */
using System;

public class SlotFramework_CExpectationData_G
{
	//  SlotFramework.CExpectationData
	public static SlotFramework.CExpectationData.FnChecker CExpectationData__ctor_GetDelegate_member0_arg0(CSRepresentedObject objFunction)
	{
		// A missing wrapper yields a null FnChecker, so the constructor or field receives null
		// instead of a delegate.
		if (objFunction == null)	// there is no pure c# form associated, the original function could be js function
			return null;
		if(objFunction.jsObjID == 0)
			return null;	// there is no js gameObject associated, the original function must be untreated c# function

		// The lookup is keyed on the JS function id, so converting the same JS function twice
		// returns the stored delegate rather than building a new one.
		SlotFramework.CExpectationData.FnChecker dbRet = JSMgr.getJSFunCSDelegateRel<SlotFramework.CExpectationData.FnChecker>(objFunction.jsObjID);
		if (dbRet != null)
			return dbRet;


		// The wrapper passes all four FnChecker arguments to the JS function in order; since
		// FnChecker returns nothing, any JS return value is not used.
		dbRet =(SlotFramework.ReelsData arg0,SlotFramework.ReelStopPos arg1,SlotFramework.SlotCells arg2,SlotFramework.ListInt arg3) =>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID,arg0,arg1,arg2,arg3);
		}
		;
		// The delegate is stored only after it is created, so a later call with the same id takes
		// the early return above.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID,dbRet);
		return dbRet;
	}

	static bool CExpectationData_CExpectationData(JSVCall vc, int argc)
	{
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		// The JS object read above counts toward argc, so after the decrement 1 means one
		// constructor argument.
		argc--;
		switch(argc)
		{
		// One remaining argument selects the FnChecker overload; six arguments are handled by the
		// second constructor callback.
		case 1:
			{
				// The lambda decides how the argument is converted: a JS function is wrapped
				// through the helper above, and anything else is cast from the datax object slot
				// as an existing C# FnChecker.
				SlotFramework.CExpectationData.FnChecker _checker = JSDataExchangeMgr.GetJSArg<SlotFramework.CExpectationData.FnChecker>
				(
					() =>
					{
						if (JSApi.isFunctionS((int)JSApi.SetType.Leftside))			// js type is function, but c# type is not a delegate, so we create a delegate
						{
							return CExpectationData__ctor_GetDelegate_member0_arg0(JSApi.getFunctionS((int)JSApi.SetType.Leftside));
						}
						return (SlotFramework.CExpectationData.FnChecker)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
					}
				);
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.CExpectationData(_checker));
				return true;
			}
		}
		return true;
	}

	static bool CExpectationData_CExpectationData1(JSVCall vc, int argc)
	{
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		argc--;
		switch(argc)
		{
		// The six arguments are read strictly in constructor parameter order: symbolIds, then
		// canAppearSymbols, then the four scalar values.
		case 6:
			{
				System.Int32[] symbolIds = JSDataExchangeMgr.GetJSArg<System.Int32[]>
				(
					() =>
					{
						// A JS array arrives as an object id, and id 0 gives Length 0, so a
						// missing array becomes an empty Int32[] rather than null. For a JS array
						// [4, 7], Length is 2, and the loop selects each element with getElement
						// and reads it as an Int32, giving {4, 7}.
						int tryInt32 = JSApi.getObject((int)JSApi.SetType.Leftside);
						int i_, Length = tryInt32 == 0 ? 0 : JSApi.getArrayLength(tryInt32);
						Int32[] retValue = new Int32[Length];
						for(i_ = 0; i_ < Length; i_++)
						{
							JSApi.getElement(tryInt32, i_);
							retValue[i_] = JSApi.getInt32((int)JSApi.SetType.Rightside);
						}
						return retValue;
					}
				);
				System.Int32[] canAppearSymbols = JSDataExchangeMgr.GetJSArg<System.Int32[]>
				(
					() =>
					{
						int tryInt32 = JSApi.getObject((int)JSApi.SetType.Leftside);
						// This is the same conversion as symbolIds, applied to the next argument.
						int i_, Length = tryInt32 == 0 ? 0 : JSApi.getArrayLength(tryInt32);
						Int32[] retValue = new Int32[Length];
						for(i_ = 0; i_ < Length; i_++)
						{
							JSApi.getElement(tryInt32, i_);
							retValue[i_] = JSApi.getInt32((int)JSApi.SetType.Rightside);
						}
						return retValue;
					}
				);
				Int32 countOfAppearSymbols = JSApi.getInt32((int)JSApi.SetType.Leftside);
				Int32 startAppearPos = JSApi.getInt32((int)JSApi.SetType.Leftside);
				// The enum crosses as its integer value and is cast back to ConditionType, and a
				// C# cast accepts integers that match no declared member.
				SlotFramework.Expectation.ConditionType operationType = (SlotFramework.Expectation.ConditionType)JSApi.getEnum((int)JSApi.SetType.Leftside);
				Int32 count = JSApi.getInt32((int)JSApi.SetType.Leftside);
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.CExpectationData(symbolIds,canAppearSymbols,countOfAppearSymbols,startAppearPos,operationType,count));
				return true;
			}
		}
		return true;
	}

	static void CExpectationData_m_eTypeOfCheckCondition(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			// Enum fields travel as plain integers in both directions, through setEnum and
			// getEnum.
			SlotFramework.Expectation.ConditionType result = csObj.m_eTypeOfCheckCondition;
			JSApi.setEnum((int)JSApi.SetType.Leftside, (int)result);
		}
		else
		{
			SlotFramework.Expectation.ConditionType values = (SlotFramework.Expectation.ConditionType)JSApi.getEnum((int)JSApi.SetType.Leftside);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_eTypeOfCheckCondition = values;
		}
	}

	static void CExpectationData_m_arrSymbolIdList(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			// List fields pass as whole objects through datax slot 0, and the setter replaces the
			// list reference held by the C# object.
			System.Collections.Generic.List<System.Int32> result = csObj.m_arrSymbolIdList;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			System.Collections.Generic.List<System.Int32> values = (System.Collections.Generic.List<System.Int32>)JSMgr.datax.getObject(0);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_arrSymbolIdList = values;
		}
	}

	static void CExpectationData_m_arrSymbolAppearReelIndexList(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			System.Collections.Generic.List<System.Int32> result = csObj.m_arrSymbolAppearReelIndexList;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			System.Collections.Generic.List<System.Int32> values = (System.Collections.Generic.List<System.Int32>)JSMgr.datax.getObject(0);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_arrSymbolAppearReelIndexList = values;
		}
	}

	static void CExpectationData_m_arrSymbolCanAppearReel(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			System.Collections.Generic.List<System.Int32> result = csObj.m_arrSymbolCanAppearReel;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			System.Collections.Generic.List<System.Int32> values = (System.Collections.Generic.List<System.Int32>)JSMgr.datax.getObject(0);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_arrSymbolCanAppearReel = values;
		}
	}

	static void CExpectationData_m_iCountOfAppearSymbolToStart(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			System.Int32 result = csObj.m_iCountOfAppearSymbolToStart;
			// Int32 fields use JSApi's direct integer get and set rather than the datax object
			// slot.
			JSApi.setInt32((int)JSApi.SetType.Leftside, result);
		}
		else
		{
			Int32 values = JSApi.getInt32((int)JSApi.SetType.Leftside);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_iCountOfAppearSymbolToStart = values;
		}
	}

	static void CExpectationData_m_iCountOfSymbolToSuccess(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			System.Int32 result = csObj.m_iCountOfSymbolToSuccess;
			JSApi.setInt32((int)JSApi.SetType.Leftside, result);
		}
		else
		{
			Int32 values = JSApi.getInt32((int)JSApi.SetType.Leftside);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_iCountOfSymbolToSuccess = values;
		}
	}

	/// <summary>
	/// This is the same conversion as the constructor helper, used when script assigns m_fnChecker.
	/// Both helpers query the same JSMgr store by id, so a JS function converted by either one
	/// returns the delegate already stored for it.
	/// </summary>
	public static SlotFramework.CExpectationData.FnChecker CExpectationData_m_fnChecker_GetDelegate_member6_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null)	// there is no pure c# form associated, the original function could be js function
			return null;
		if(objFunction.jsObjID == 0)
			return null;	// there is no js gameObject associated, the original function must be untreated c# function

		SlotFramework.CExpectationData.FnChecker dbRet = JSMgr.getJSFunCSDelegateRel<SlotFramework.CExpectationData.FnChecker>(objFunction.jsObjID);
		if (dbRet != null)
			return dbRet;


		dbRet =(SlotFramework.ReelsData arg0,SlotFramework.ReelStopPos arg1,SlotFramework.SlotCells arg2,SlotFramework.ListInt arg3) =>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID,arg0,arg1,arg2,arg3);
		}
		;
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID,dbRet);
		return dbRet;
	}

	static void CExpectationData_m_fnChecker(JSVCall vc)
	{
		// Reading returns the stored delegate object itself; writing accepts either a JS function,
		// wrapped by the member6 helper, or an existing C# FnChecker.
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			SlotFramework.CExpectationData.FnChecker result = csObj.m_fnChecker;
			JSMgr.datax.setObject(0, result);
		}
		else
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_fnChecker = JSDataExchangeMgr.GetJSArg<SlotFramework.CExpectationData.FnChecker>
			(
				() =>
				{
					if (JSApi.isFunctionS((int)JSApi.SetType.Leftside))			// js type is function, but c# type is not a delegate, so we create a delegate
					{
						return CExpectationData_m_fnChecker_GetDelegate_member6_arg0(JSApi.getFunctionS((int)JSApi.SetType.Leftside));
					}
					return (SlotFramework.CExpectationData.FnChecker)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
				}
			);
		}
	}

	static void CExpectationData_m_nSpinMode(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			System.Int32 result = csObj.m_nSpinMode;
			JSApi.setInt32((int)JSApi.SetType.Leftside, result);
		}
		else
		{
			Int32 values = JSApi.getInt32((int)JSApi.SetType.Leftside);
			SlotFramework.CExpectationData csObj = (SlotFramework.CExpectationData)vc.csObj;
			csObj.m_nSpinMode = values;
		}
	}

	static bool CExpectationData_Destroy(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			// Destroy takes no arguments; any other count skips the call but still returns true.
			case 0:
			{
				((SlotFramework.CExpectationData)vc.csObj).Destroy();
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CExpectationData);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			CExpectationData_m_eTypeOfCheckCondition,
			CExpectationData_m_arrSymbolIdList,
			CExpectationData_m_arrSymbolAppearReelIndexList,
			CExpectationData_m_arrSymbolCanAppearReel,
			CExpectationData_m_iCountOfAppearSymbolToStart,
			CExpectationData_m_iCountOfSymbolToSuccess,
			CExpectationData_m_fnChecker,
			CExpectationData_m_nSpinMode,
		}
		;  // 8
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		// Both constructors are registered under the name .ctor, while field callbacks are listed
		// as plain method groups with no name.
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CExpectationData_CExpectationData, ".ctor"),
			new JSMgr.MethodCallBackInfo(CExpectationData_CExpectationData1, ".ctor"),
		}
		;  // 2
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CExpectationData_Destroy, "Destroy"),
		}
		;  // 1
		// The finished CallbackInfo joins JSMgr.allCallbackInfo, the shared list that every
		// __Register here appends to.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
