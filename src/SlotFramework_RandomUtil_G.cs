/*
 * Exposes the static methods of SlotFramework.RandomUtil to script code. No constructor, field or
 * property is registered, and the callbacks call RandomUtil statically without using vc.csObj.
 * Each callback reads typed arguments in order, calls the matching RandomUtil method and writes a
 * boolean, Int32, Single or Int32 array to the return slot.
 */
using UnityEngine;

public class SlotFramework_RandomUtil_G
{
	static JSMgr.CSCallbackMethod drawWithChanceMethod = null;
	static JSMgr.CSCallbackMethod makeSelectionListMethod = null;
	static JSMgr.CSCallbackMethod numberBetweenIntMethod = null;
	static JSMgr.CSCallbackMethod numberBetweenSingleMethod = null;

	static bool RandomUtil_drawWithChance__Int32(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 1, "Error: call function drawWithChance need 1 argument...");
		switch (argc)
		{
			case 1:
			{
                System.Int32 a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                // The Int32 argument is passed directly to drawWithChance, and the boolean result
                // becomes the script return value.
                System.Boolean a2 = SlotFramework.RandomUtil.drawWithChance(a1);
                JSApi.setBooleanS((int)JSApi.SetType.Rval, (a2));
				break;
			}
		}
		return true;
	}

	static bool RandomUtil_makeSelectionList__Int32__Int32__Int32(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 3, "Error: call function makeSelectionList need 3 argument...");
		switch (argc)
		{
			case 3:
			{
                System.Int32 a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int32 a2 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int32 a3 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int32[] a4 = SlotFramework.RandomUtil.makeSelectionList(a1, a2, a3);
                // Each element is first written to the Val slot and then moved into array position
                // i; a null result skips the loop.
                for (int i = 0; a4 != null && i < a4.Length; i++)
                {
                    JSApi.setInt32((int)JSApi.SetType.Val, a4[i]);
                    JSApi.moveSaveID2Arr(i);
                }
                // The array is created with the count of elements moved above, for example 3 for
                // the result {4, 7, 9}; a null result gives a length of 0.
                JSApi.setArrayS((int)JSApi.SetType.Rval, a4 != null ? a4.Length : 0, true);
				break;
			}
		}
		return true;
	}

	static bool RandomUtil_numberBetween__Int32__Int32(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 2, "Error: call function numberBetween need 2 argument...");
		switch (argc)
		{
			case 2:
			{
                System.Int32 a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int32 a2 = JSApi.getInt32((int)JSApi.GetType.Arg);
                System.Int32 a3 = SlotFramework.RandomUtil.numberBetween(a1, a2);
                JSApi.setInt32((int)JSApi.SetType.Rval, (a3));
				break;
			}
		}
		return true;
	}

	static bool RandomUtil_numberBetween__Single__Single(JSVCall vc, int argc)
	{
		Debug.Assert(argc == 2, "Error: call function numberBetween need 2 argument...");
		switch (argc)
		{
			case 2:
			{
                System.Single a1 = JSApi.getSingle((int)JSApi.GetType.Arg);
                System.Single a2 = JSApi.getSingle((int)JSApi.GetType.Arg);
                System.Single a3 = SlotFramework.RandomUtil.numberBetween(a1, a2);
                JSApi.setSingle((int)JSApi.SetType.Rval, (a3));
				break;
			}
		}
		return true;
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.RandomUtil);
		ci.fields = new JSMgr.CSCallbackField[0];
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		// Both numberBetween entries carry the same script name and differ only in their callback,
		// which reads Int32 or Single arguments.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(RandomUtil_drawWithChance__Int32, "drawWithChance"),
			new JSMgr.MethodCallBackInfo(RandomUtil_makeSelectionList__Int32__Int32__Int32, "makeSelectionList"),
			new JSMgr.MethodCallBackInfo(RandomUtil_numberBetween__Int32__Int32, "numberBetween"),
			new JSMgr.MethodCallBackInfo(RandomUtil_numberBetween__Single__Single, "numberBetween"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
