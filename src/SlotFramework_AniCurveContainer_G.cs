/*
 * Binds SlotFramework.AniCurveContainer for JavaScript: a constructor, read and write access to
 * its curves array, and getRandomCurve. The curves accessor copies the array element by element in
 * each direction, and a set always builds a new C# array from the JS elements.
 */
using System;

using UnityEngine;


public class SlotFramework_AniCurveContainer_G
{
	static JSDataExchangeMgr.DGetV<AnimationCurve[]> s_curvesGetter = null;

	static JSMgr.CSCallbackField s_curvesField = null;

	static JSMgr.CSCallbackMethod s_ctorCallback = null;
	static JSMgr.CSCallbackMethod s_getRandomCurveCallback = null;

	static bool AniCurveContainer_AniCurveContainer(JSVCall vc, int argc)
	{
		int _gthisID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_gthisID);
		argc--;
		switch (argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(_gthisID, new SlotFramework.AniCurveContainer(), false);
			}
			break;
		}
		return true;
	}

	static void AniCurveContainer_curves(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.AniCurveContainer gen_to_be_invoked = (SlotFramework.AniCurveContainer)vc.csObj;
			AnimationCurve[] gen_result_cs = gen_to_be_invoked.curves;
			{
				AnimationCurve[] gen_result = gen_result_cs;
				// A null curves array reaches JS as an empty array, not as null.
				if (gen_result != null)
				{
					for (int i = 0; i < gen_result.Length; i++)
					{
						// Each curve is staged in slot 2 and then moved to position i of the array
						// being built; setArrayS then completes that array with the element count.
						JSMgr.datax.setObject(2, gen_result[i]);
						JSApi.moveSaveID2Arr(i);
					}
					JSApi.setArrayS(0, gen_result.Length, true);
				}
				else
				{
					JSApi.setArrayS(0, 0, true);
				}				
			}
		}
		else
		{
			AnimationCurve[] gen_value = JSDataExchangeMgr.GetJSArg<AnimationCurve[]>(
                delegate () {
                    int gen_arr_0 = JSApi.getObject(0);
                    // An id of 0 means no JS array was passed, so the length becomes 0 and the
                    // field gets an empty array rather than null. For a JS array of 3 curves,
                    // three elements are fetched with getElement and each is read from slot 3.
                    int gen_length_0 = (gen_arr_0 == 0) ? 0 : JSApi.getArrayLength(gen_arr_0);
                    AnimationCurve[] gen_value_0 = new AnimationCurve[gen_length_0];                    
                    for (int i_0 = 0; i_0 < gen_length_0; i_0++)
                    {
                        JSApi.getElement(gen_arr_0, i_0); gen_value_0[i_0] = (UnityEngine.AnimationCurve)JSMgr.datax.getObject(3);
                    }
                    return gen_value_0;
                });
			SlotFramework.AniCurveContainer gen_to_be_invoked = (SlotFramework.AniCurveContainer)vc.csObj;
			gen_to_be_invoked.curves = gen_value;
			
		}
	}	

	static bool AniCurveContainer_getRandomCurve(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				SlotFramework.AniCurveContainer gen_to_be_invoked = (SlotFramework.AniCurveContainer)vc.csObj;
				{
					// The curve goes back as a plain object in return slot 0.
					System.Object gen_result_cs = (System.Object)(gen_to_be_invoked.getRandomCurve());
					JSMgr.datax.setObject(0, gen_result_cs);
				}
			}
			break;
		}
		return true;
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.AniCurveContainer);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			AniCurveContainer_curves,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AniCurveContainer_AniCurveContainer, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AniCurveContainer_getRandomCurve, "getRandomCurve"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
