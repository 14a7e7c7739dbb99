/*
 * Binds SlotFramework.PayLineData to the JavaScript layer with a two-argument constructor taking
 * an int and a byte array, plus get/set accessors for nPayLineNumber and arrPayLineIndex, all
 * registered with JSMgr by __Register. Byte arrays cross the boundary element by element in both
 * directions.
 */
using UnityEngine;

public class SlotFramework_PayLineData_G
{
	public SlotFramework_PayLineData_G()
	{
	}

	static bool PayLineData_PayLineData(JSVCall vc, int argc)
	{
		int i1 = JSApi.getObject(0);
		JSApi.attachFinalizerObject(i1);
		// The leading object id is consumed first, so a script call with an int and an array
		// arrives with argc 3 and matches case 2.
		--argc;
		switch (argc)
		{
		case 2:
			int a1 = JSApi.getInt32(0);
			byte[] a2 = JSDataExchangeMgr.GetJSArg<byte[]>(delegate()
			{
				int jsObjPara_3 = JSApi.getObject(0);
				// A missing script array (id 0) gives length 0 and so an empty byte array rather
				// than null. Otherwise each element is fetched and read as a byte, so a
				// three-element array yields a byte[3].
				int length = jsObjPara_3 == 0 ? 0 : JSApi.getArrayLength(jsObjPara_3);
				byte[] array = new byte[length];
				for (int i = 0; i < length; ++i)
				{
					JSApi.getElement(jsObjPara_3, i);
					array[i] = JSApi.getByte(3);
				}
				return array;
			});
			JSMgr.addJSCSRel(i1, new SlotFramework.PayLineData(a1, a2), false);
			return true;
		}
		return true;
	}

	static void PayLineData_nPayLineNumber(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PayLineData obj = (SlotFramework.PayLineData)vc.csObj;
			int result = obj.nPayLineNumber;
			JSApi.setInt32(0, result);
		}
		else
		{
			int v = JSApi.getInt32(0);
			SlotFramework.PayLineData obj = (SlotFramework.PayLineData)vc.csObj;
			obj.nPayLineNumber = v;
		}
	}

	static void PayLineData_arrPayLineIndex(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.PayLineData obj = (SlotFramework.PayLineData)vc.csObj;
			byte[] val = obj.arrPayLineIndex;
			byte[] objs0 = val;
			// A null field goes out as an empty array: __count1 is 0 and the loop body never runs.
			int __count1 = objs0 != null ? objs0.Length : 0;
			for (int i = 0; objs0 != null && i < objs0.Length; i++)
			{
				JSApi.setByte(2, objs0[i]);
				JSApi.moveSaveID2Arr(i);
			}
			JSApi.setArrayS(0, __count1, true);
		}
		else
		{
			// A set uses the same conversion as the constructor, so an absent script array is
			// stored as an empty byte array.
			byte[] v = JSDataExchangeMgr.GetJSArg<byte[]>(delegate()
			{
				int jsObjPara_3 = JSApi.getObject(0);
				int length = jsObjPara_3 == 0 ? 0 : JSApi.getArrayLength(jsObjPara_3);
				byte[] array = new byte[length];
				for (int i = 0; i < length; ++i)
				{
					JSApi.getElement(jsObjPara_3, i);
					array[i] = JSApi.getByte(3);
				}
				return array;
			});
			SlotFramework.PayLineData obj = (SlotFramework.PayLineData)vc.csObj;
			obj.arrPayLineIndex = v;
		}
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.PayLineData);
		ci.fields = new JSMgr.CSCallbackField[]{PayLineData_nPayLineNumber, PayLineData_arrPayLineIndex
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(PayLineData_PayLineData, ".ctor")};
		// Only the constructor and the two fields are exposed, so no methods are listed.
		ci.methods = new JSMgr.MethodCallBackInfo[]{};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
