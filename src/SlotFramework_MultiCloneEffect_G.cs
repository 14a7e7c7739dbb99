/*
 * Gives script code access to instances of SlotFramework.MultiCloneEffect. The constructor
 * callback creates a fresh instance and ties it to the script object in slot 0, and every later
 * callback finds that instance again through vc.csObj. Six numeric members are read or written
 * depending on vc.bGet, while graphic can only be read. ModifyMesh and SetDirty are forwarded only
 * when the argument count matches exactly. Non-primitive values such as the Graphic and the
 * VertexHelper cross the boundary as object references through JSMgr.datax rather than as numbers.
 */
using UnityEngine.UI;

public class SlotFramework_MultiCloneEffect_G
{
	public SlotFramework_MultiCloneEffect_G()
	{
	}

	private static bool MultiCloneEffect_MultiCloneEffect(JSVCall vc, int argc)
	{
		int ptr = JSApi.getObject(0);
		JSApi.attachFinalizerObject(ptr);
		// The script object itself sits in slot 0, so argc is reduced by one; only a call with no
		// further arguments creates and binds the instance.
		argc--;
		int num = argc;
		if (num == 0)
		{
			JSMgr.addJSCSRel(ptr, new SlotFramework.MultiCloneEffect(), false);
		}
		return true;
	}

	private static void MultiCloneEffect_DistX(JSVCall vc)
	{
		// bGet true means script is reading the member; false means it is assigning, and the new
		// value is taken from the argument slot. DistY, DistZ, StartAlpha and DistAlpha repeat
		// this pattern.
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			float distX = multiCloneEffect.DistX;
			JSApi.setSingle((int)JSApi.SetType.Rval, distX);
		}
		else
		{
			float distX2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.DistX = distX2;
		}
	}

	private static void MultiCloneEffect_DistY(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			float distY = multiCloneEffect.DistY;
			JSApi.setSingle((int)JSApi.SetType.Rval, distY);
		}
		else
		{
			float distY2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.DistY = distY2;
		}
	}

	private static void MultiCloneEffect_DistZ(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			float distZ = multiCloneEffect.DistZ;
			JSApi.setSingle((int)JSApi.SetType.Rval, distZ);
		}
		else
		{
			float distZ2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.DistZ = distZ2;
		}
	}

	private static void MultiCloneEffect_StartAlpha(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			float startAlpha = multiCloneEffect.StartAlpha;
			JSApi.setSingle((int)JSApi.SetType.Rval, startAlpha);
		}
		else
		{
			float startAlpha2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.StartAlpha = startAlpha2;
		}
	}

	private static void MultiCloneEffect_DistAlpha(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			float distAlpha = multiCloneEffect.DistAlpha;
			JSApi.setSingle((int)JSApi.SetType.Rval, distAlpha);
		}
		else
		{
			float distAlpha2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.DistAlpha = distAlpha2;
		}
	}

	private static void MultiCloneEffect_CloneCount(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
			int cloneCount = multiCloneEffect.CloneCount;
			// CloneCount is the only field exchanged as a 32-bit integer; the others pass as
			// single-precision floats.
			JSApi.setInt32((int)JSApi.SetType.Rval, cloneCount);
		}
		else
		{
			int cloneCount2 = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.MultiCloneEffect multiCloneEffect2 = (SlotFramework.MultiCloneEffect)vc.csObj;
			multiCloneEffect2.CloneCount = cloneCount2;
		}
	}

	/// <summary>
	/// There is no set branch, so each call returns the instance's graphic as an object reference
	/// through datax, and script cannot replace it here.
	/// </summary>
	private static void MultiCloneEffect_graphic(JSVCall vc)
	{
		SlotFramework.MultiCloneEffect multiCloneEffect = (SlotFramework.MultiCloneEffect)vc.csObj;
		Graphic graphic = multiCloneEffect.graphic;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, graphic);
	}

	private static bool MultiCloneEffect_ModifyMesh__VertexHelper(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			// The VertexHelper arrives as an object reference and is cast directly, so a non-null
			// value of another type throws InvalidCastException here.
			VertexHelper vh = (VertexHelper)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			((SlotFramework.MultiCloneEffect)vc.csObj).ModifyMesh(vh);
		}
		return true;
	}

	private static bool MultiCloneEffect_SetDirty(JSVCall vc, int argc)
	{
		int num = argc;
		// If any arguments are passed, SetDirty is skipped but the callback still returns true, as
		// with every method callback here.
		if (num == 0)
		{
			((SlotFramework.MultiCloneEffect)vc.csObj).SetDirty();
		}
		return true;
	}

	/// <summary>
	/// Fields, properties, the constructor and methods are grouped separately, with ModifyMesh and
	/// SetDirty published under their C# names.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo
		{
			type = typeof(SlotFramework.MultiCloneEffect),
			fields = new JSMgr.CSCallbackField[]
			{
				new JSMgr.CSCallbackField(MultiCloneEffect_DistX),
				new JSMgr.CSCallbackField(MultiCloneEffect_DistY),
				new JSMgr.CSCallbackField(MultiCloneEffect_DistZ),
				new JSMgr.CSCallbackField(MultiCloneEffect_StartAlpha),
				new JSMgr.CSCallbackField(MultiCloneEffect_DistAlpha),
				new JSMgr.CSCallbackField(MultiCloneEffect_CloneCount)
			},
			properties = new JSMgr.CSCallbackProperty[]
			{
				new JSMgr.CSCallbackProperty(MultiCloneEffect_graphic)
			},
			constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(MultiCloneEffect_MultiCloneEffect, ".ctor")
			},
			methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(MultiCloneEffect_ModifyMesh__VertexHelper, "ModifyMesh"),
				new JSMgr.MethodCallBackInfo(MultiCloneEffect_SetDirty, "SetDirty")
			}
		};
		JSMgr.allCallbackInfo.Add(item);
	}
}
