/// <summary>
/// Lets script create SlotFramework.CoinAddEffect objects and call their methods. The most involved
/// method is startAni, whose arguments are converted one by one from the script argument stream.
/// These are an Int64, a JS array of Vector3 values copied into a new array, and a JS function
/// wrapped as a System.Action. The wrapper comes from a helper that caches one Action per JS
/// function id, so repeated calls with the same function reuse it. Results such as getAddCoin's
/// Int64 are returned through the Rval slot.
/// </summary>
public class SlotFramework_CoinAddEffect_G
{
	//  SlotFramework.CoinAddEffect
	static bool CoinAddEffect_CoinAddEffect(JSVCall vc, int argc)
	{
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		// The JS object read above counts toward argc, so a parameterless construction leaves 0
		// after the decrement.
		argc--;
		switch(argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.CoinAddEffect());
				return true;
			}
		}
		return true;
	}

	static bool CoinAddEffect_getAddCoin(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 0:
			{
				System.Int64 result = ((SlotFramework.CoinAddEffect)vc.csObj).getAddCoin();
				// Method results are written to the Rval slot, whereas field getters write to
				// Leftside or datax slot 0.
				JSApi.setInt64((int)JSApi.SetType.Rval,result);
				return true;
			}
		}
		return true;
	}

	static bool CoinAddEffect_OnDestroy(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 0:
			{
				((SlotFramework.CoinAddEffect)vc.csObj).OnDestroy();
				return true;
			}
		}
		return true;
	}

	public static System.Action CoinAddEffect_startAni_GetDelegate_member2_arg2(CSRepresentedObject objFunction)
	{
		if (objFunction == null)	// there is no pure c# form associated, the original function could be js function
			return null;
		if(objFunction.jsObjID == 0)
			return null;	// there is no js gameObject associated, the original function must be untreated c# function

		// The helper looks up a cached delegate by JS function id and builds and stores a new
		// Action only on a miss.
		System.Action dbRet = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (dbRet != null)
			return dbRet;


		// The Action calls the JS function with no arguments, and because it is an Action, any JS
		// return value is discarded.
		dbRet =() =>{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		}
		;
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID,dbRet);
		return dbRet;
	}

	static bool CoinAddEffect_startAni__Int64__Vector3_Array__Action(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 3:
			{
				// Each read takes the next script argument, so the order must stay lastCoin, then
				// coinPositions, then finish.
				System.Int64 lastCoin = JSApi.getInt64((int)JSApi.SetType.Leftside);
				UnityEngine.Vector3[] coinPositions = JSDataExchangeMgr.GetJSArg<UnityEngine.Vector3[]>
				(
					() =>
					{
						// Id 0 means no array and yields an empty Vector3[], not null; otherwise
						// each element is selected with getElement and cast from the datax object
						// slot.
						int tryInt32 = JSApi.getObject((int)JSApi.SetType.Leftside);
						int i_, Length = tryInt32 == 0 ? 0 : JSApi.getArrayLength(tryInt32);
						UnityEngine.Vector3[] retValue = new UnityEngine.Vector3[Length];
						for(i_ = 0; i_ < Length; i_++)
						{
							JSApi.getElement(tryInt32, i_);
							retValue[i_] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
						}
						return retValue;
					}
				);
				System.Action finish = JSDataExchangeMgr.GetJSArg<System.Action>
				(
					() =>
					{
						// A JS function becomes an Action through the cached helper; otherwise the
						// argument is taken as an existing C# Action object cast from datax.
						if (JSApi.isFunctionS((int)JSApi.SetType.Leftside))			// js type is function, but c# type is not a delegate, so we create a delegate
						{
							return CoinAddEffect_startAni_GetDelegate_member2_arg2(JSApi.getFunctionS((int)JSApi.SetType.Leftside));
						}
						return (System.Action)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
					}
				);
				((SlotFramework.CoinAddEffect)vc.csObj).startAni(lastCoin,coinPositions,finish);
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CoinAddEffect);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		}
		;  // 0
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CoinAddEffect_CoinAddEffect, ".ctor"),
		}
		;  // 1
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CoinAddEffect_getAddCoin, "getAddCoin"),
			new JSMgr.MethodCallBackInfo(CoinAddEffect_OnDestroy, "OnDestroy"),
			new JSMgr.MethodCallBackInfo(CoinAddEffect_startAni__Int64__Vector3_Array__Action, "startAni"),
		}
		;  // 3
		JSMgr.allCallbackInfo.Add(ci);
	}
}
