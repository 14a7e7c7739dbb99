/*
 * Exposes SlotFramework.SlotBGChanger to script code through a parameterless constructor,
 * accessors for the fields _goBG and _ChangeDuration, and the instance calls setAlpha, setBG and
 * Start. Each field callback serves both directions: it reads the field when vc.bGet is true and
 * writes it otherwise. The GameObject array is copied element by element each way rather than
 * passed as one object.
 */
using UnityEngine;

public class SlotFramework_SlotBGChanger_G
{
	static private JSDataExchangeMgr.DGetV<UnityEngine.GameObject[]> DG_SlotFramework_SlotBGChanger_G__goBG;
	static private JSMgr.CSCallbackField CSC_SlotFramework_SlotBGChanger_G__goBG;
	static private JSMgr.CSCallbackField CSC_SlotFramework_SlotBGChanger_G__ChangeDuration;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotBGChanger_G__ctor_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotBGChanger_G_setAlpha_Static_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotBGChanger_G_setBG_Static_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotBGChanger_G_Start_s;

	static bool SlotBGChanger_SlotBGChanger(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(toid, new SlotFramework.SlotBGChanger());
	                return true;
				}
		}
		return true;
	}

	static void SlotBGChanger__goBG(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.SlotBGChanger _this = (SlotFramework.SlotBGChanger)vc.csObj;
			UnityEngine.GameObject[] gen_ret = _this._goBG;
			UnityEngine.GameObject[] gen_to_be_invoked = gen_ret;
			// Each element is stored through datax and then moved into array position gen_i. With
			// 3 objects this runs three times before setArrayS builds a 3-element result.
			for (int gen_i = 0; gen_to_be_invoked != null && gen_i < gen_to_be_invoked.Length; ++gen_i)
			{
				JSMgr.datax.setObject(2, gen_to_be_invoked[gen_i]);
				JSApi.moveSaveID2Arr(gen_i);
			}
			// A null field gives length 0, so the script side receives an empty array rather than
			// null.
			JSApi.setArrayS((int)JSApi.SetType.Rval, gen_to_be_invoked != null ? gen_to_be_invoked.Length : 0, true);
		}
		else
		{
			UnityEngine.GameObject[] gen_arg = JSDataExchangeMgr.GetJSArg<UnityEngine.GameObject[]>(() =>
			 {
				     // An object id of 0 gives alen 0 and so an empty array, not null. Otherwise
				     // each element is fetched by index and cast, and a value that is not a
				     // GameObject makes the cast throw InvalidCastException.
				     int a = JSApi.getObject(0), alen = (a == 0) ? 0 : JSApi.getArrayLength(a), i = 0;
				     UnityEngine.GameObject[] val;
                     val = new UnityEngine.GameObject[alen];
                     for (i = 0; i < alen; ++i)
                     {
				         JSApi.getElement(a, i);
				         val[i] = (UnityEngine.GameObject)JSMgr.datax.getObject(3);
                     }
                     return val;
			 });
			SlotFramework.SlotBGChanger _this = (SlotFramework.SlotBGChanger)vc.csObj;
			_this._goBG = gen_arg;
		}
	}

	static void SlotBGChanger__ChangeDuration(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.SlotBGChanger _this = (SlotFramework.SlotBGChanger)vc.csObj;
			float gen_ret = _this._ChangeDuration;
			float gen_to_be_invoked = gen_ret;
			JSApi.setSingle(0, gen_to_be_invoked);
		}
		else
		{
			float gen_value;
			gen_value = JSApi.getSingle(0);
			SlotFramework.SlotBGChanger _this = (SlotFramework.SlotBGChanger)vc.csObj;
			_this._ChangeDuration = gen_value;
		}
	}

	static bool SlotBGChanger_setAlpha__GameObject__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					// Arguments are read in parameter order, the GameObject first and then the
					// float, matching setAlpha(alpha, target).
					UnityEngine.GameObject alpha;
					alpha = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
					float target;
					target = JSApi.getSingle(0);
					SlotFramework.SlotBGChanger gen_to_be_invoked = (SlotFramework.SlotBGChanger)vc.csObj;
					gen_to_be_invoked.setAlpha(alpha, target);
					return true;
				}
		}
		return true;
	}
	static bool SlotBGChanger_setBG__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					int index;
					index = JSApi.getInt32(0);
					SlotFramework.SlotBGChanger gen_to_be_invoked = (SlotFramework.SlotBGChanger)vc.csObj;
					gen_to_be_invoked.setBG(index);
					return true;
				}
		}
		return true;
	}
	static bool SlotBGChanger_Start(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					SlotFramework.SlotBGChanger gen_to_be_invoked = (SlotFramework.SlotBGChanger)vc.csObj;
					gen_to_be_invoked.Start();
					return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SlotBGChanger);
		// Both fields are registered here, _goBG before _ChangeDuration; no properties are exposed
		// for this type.
		ci.fields = new JSMgr.CSCallbackField[]{
		SlotBGChanger__goBG,
			SlotBGChanger__ChangeDuration,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotBGChanger_SlotBGChanger, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotBGChanger_setAlpha__GameObject__Single, "setAlpha"),
		new JSMgr.MethodCallBackInfo(SlotBGChanger_setBG__Int32, "setBG"),
		new JSMgr.MethodCallBackInfo(SlotBGChanger_Start, "Start"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
