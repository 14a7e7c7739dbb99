/*
 * Exposes Spine.Skeleton to a JavaScript bridge. Each private static callback casts vc.csObj to
 * Spine.Skeleton. It reads arguments through JSApi for numbers, strings and booleans, or through
 * JSMgr.datax for object references. It then forwards the call to the matching Skeleton member and
 * writes any result back at slot 0. Property callbacks take the get or set path from vc.bGet, and
 * method callbacks act only when argc matches the C# signature. The constructor callback creates
 * the Skeleton and ties it to its JS object, and __Register gathers every callback into one
 * JSMgr.CallbackInfo.
 */
using System;

public class Spine_Skeleton_G
{
	/// <summary>
	/// Constructor callback: reads the JS object handle first and attaches a finalizer to it. It
	/// then builds a Skeleton from the SkeletonData argument and records the JS/C# pairing with
	/// JSMgr.addJSCSRel.
	/// </summary>
	private static bool Skeleton_Skeleton(JSVCall vc, int argc)
	{
		int v = JSApi.getObject(0);
		JSApi.attachFinalizerObject(v);
		// After this decrement, case 1 is the one-argument Skeleton(SkeletonData) form.
		--argc;
		switch (argc)
		{
			case 1:
			{
				Spine.SkeletonData skeletonData;
				skeletonData = (Spine.SkeletonData)JSMgr.datax.getObject(0);
				JSMgr.addJSCSRel(v, new Spine.Skeleton(skeletonData), false);
				break;
			}
		}
		// With any other remaining count no Skeleton is created, yet true is still returned.
		return true;
	}
	/// <summary>
	/// The get path (vc.bGet true) writes A as a single-precision value; the set path reads one and
	/// assigns it. The B, G, R, Time, X and Y callbacks below follow the same pattern.
	/// </summary>
	private static void Skeleton_A(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.A);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.A=overA_0;
		}
	}
	private static void Skeleton_B(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.B);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.B=overA_0;
		}
	}
	/// <summary>
	/// Read-only: there is no vc.bGet check, so the current Bones list is written whether the call
	/// is a get or a set. Data, DrawOrder, IkConstraints, PathConstraints, RootBone, Slots,
	/// TransformConstraints and UpdateCacheList work the same way.
	/// </summary>
	private static void Skeleton_Bones(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.Bone> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.Bones;
		// Object results go through JSMgr.datax rather than a typed JSApi setter such as
		// setSingle.
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_Data(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.SkeletonData ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.Data;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_DrawOrder(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.Slot> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.DrawOrder;
		JSMgr.datax.setObject(0, ret);
	}
	/// <summary>
	/// Booleans use the S variants setBooleanS and getBooleanS; FlipY below mirrors this callback.
	/// </summary>
	private static void Skeleton_FlipX(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setBooleanS(0,skeleton.FlipX);
		}
		else
		{
			bool overA_0;
			overA_0=JSApi.getBooleanS(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.FlipX=overA_0;
		}
	}
	private static void Skeleton_FlipY(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setBooleanS(0,skeleton.FlipY);
		}
		else
		{
			bool overA_0;
			overA_0=JSApi.getBooleanS(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.FlipY=overA_0;
		}
	}
	private static void Skeleton_G(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.G);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.G=overA_0;
		}
	}
	private static void Skeleton_IkConstraints(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.IkConstraint> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.IkConstraints;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_PathConstraints(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.PathConstraint> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.PathConstraints;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_R(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.R);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.R=overA_0;
		}
	}
	private static void Skeleton_RootBone(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.Bone ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.RootBone;
		JSMgr.datax.setObject(0, ret);
	}
	/// <summary>
	/// Unlike the other object-valued properties, Skin is writable. The set path takes a Skin
	/// reference from JSMgr.datax and assigns the property directly, without going through the
	/// SetSkin method.
	/// </summary>
	private static void Skeleton_Skin(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			Spine.Skin tmp;
			skeleton=(Spine.Skeleton)vc.csObj;
			tmp=skeleton.Skin;
			JSMgr.datax.setObject(0,tmp);
		}
		else
		{
			Spine.Skin overA_0;
			overA_0=(Spine.Skin)JSMgr.datax.getObject(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.Skin=overA_0;
		}
	}
	private static void Skeleton_Slots(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.Slot> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.Slots;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_Time(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.Time);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.Time=overA_0;
		}
	}
	private static void Skeleton_TransformConstraints(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.TransformConstraint> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.TransformConstraints;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_UpdateCacheList(JSVCall vc)
	{
		
		Spine.Skeleton skeleton;
		Spine.ExposedList<Spine.IUpdatable> ret;
		skeleton=(Spine.Skeleton)vc.csObj;
		ret=skeleton.UpdateCacheList;
		JSMgr.datax.setObject(0, ret);
	}
	private static void Skeleton_X(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.X);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.X=overA_0;
		}
	}
	private static void Skeleton_Y(JSVCall vc)
	{
		
		if (vc.bGet)
		{
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			JSApi.setSingle(0,skeleton.Y);
		}
		else
		{
			float overA_0;
			overA_0=(float)JSApi.getSingle(0);
			Spine.Skeleton skeleton;
			skeleton=(Spine.Skeleton)vc.csObj;
			skeleton.Y=overA_0;
		}
	}
	#region Methods
	/// <summary>
	/// Method callbacks use argc as given, with no handle decrement as in the constructor. With
	/// exactly one argument this looks the bone up by name and writes FindBone's result as an
	/// object. Any other count writes nothing and still returns true.
	/// </summary>
	private static bool Skeleton_FindBone__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String boneName;
				boneName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.Bone cs_ref;
				cs_ref=(Spine.Bone)skeleton.FindBone(boneName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Same lookup as FindBone, but the integer index from FindBoneIndex is written with setInt32,
	/// whatever value it returns for an unknown name.
	/// </summary>
	private static bool Skeleton_FindBoneIndex__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String boneName;
				boneName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				int ret;
				ret = skeleton.FindBoneIndex(boneName);
				JSApi.setInt32(0,ret);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// FindIkConstraint, FindPathConstraint, FindSlot and FindTransformConstraint all follow the
	/// FindBone pattern, each casting to its own result type.
	/// </summary>
	private static bool Skeleton_FindIkConstraint__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String constraintName;
				constraintName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.IkConstraint cs_ref;
				cs_ref=(Spine.IkConstraint)skeleton.FindIkConstraint(constraintName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_FindPathConstraint__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String constraintName;
				constraintName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.PathConstraint cs_ref;
				cs_ref=(Spine.PathConstraint)skeleton.FindPathConstraint(constraintName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_FindSlot__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String slotName;
				slotName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.Slot cs_ref;
				cs_ref=(Spine.Slot)skeleton.FindSlot(slotName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Integer counterpart of FindSlot, written via setInt32 like FindBoneIndex.
	/// </summary>
	private static bool Skeleton_FindSlotIndex__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String slotName;
				slotName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				int ret;
				ret = skeleton.FindSlotIndex(slotName);
				JSApi.setInt32(0,ret);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_FindTransformConstraint__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String constraintName;
				constraintName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.TransformConstraint cs_ref;
				cs_ref=(Spine.TransformConstraint)skeleton.FindTransformConstraint(constraintName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Overload taking a slot index instead of a slot name; both overloads are registered under the
	/// JS name GetAttachment.
	/// </summary>
	private static bool Skeleton_GetAttachment__Int32__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 2:
			{
				int slotIndex;
				slotIndex = JSApi.getInt32(0);
				String attachmentName;
				// Every read passes 0, while GetBounds below moves an argument cursor with
				// incArgIndex. The reads here must therefore stay in parameter order, slotIndex
				// before attachmentName.
				attachmentName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.Attachment cs_ref;
				cs_ref=(Spine.Attachment)skeleton.GetAttachment(slotIndex,attachmentName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_GetAttachment__String__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 2:
			{
				String slotName;
				slotName = JSApi.getStringS(0);
				String attachmentName;
				attachmentName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				Spine.Attachment cs_ref;
				cs_ref=(Spine.Attachment)skeleton.GetAttachment(slotName,attachmentName);
				JSMgr.datax.setObject(0, cs_ref);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Needs exactly five arguments: four out floats for the bounds and a float array passed by
	/// ref.
	/// </summary>
	private static bool Skeleton_GetBounds__Single__Single__Single__Single__Single_Array(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 5:
			{
				int indexminX;
				// The index of each out parameter is kept so its result can be written there
				// later; nothing is read from these slots.
				indexminX = JSApi.incArgIndex();
				float minX;
				int indexminY;
				indexminY = JSApi.incArgIndex();
				float minY;
				int indexmaxX;
				indexmaxX = JSApi.incArgIndex();
				float maxX;
				int indexmaxY;
				indexmaxY = JSApi.incArgIndex();
				float maxY;
				float[] temparray;
				// The array argument is copied element by element with getElement then getSingle.
				// A handle of 0 gives length 0 and an empty float[]; a JS array of three numbers
				// gives a float[3].
				temparray = JSDataExchangeMgr.GetJSArg<float[]>(() =>
				{
					int jsObjID = JSApi.getObject(0);
					int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
					float[] values = new float[length];
					for (int i = 0; i < length; i++)
					{
						JSApi.getElement(jsObjID, i);
						values[i] = JSApi.getSingle(3);
					}
					return values;
				});
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				// GetBounds fills minX through maxY. temparray may be replaced through ref, but
				// that array is not copied back to JS.
				skeleton.GetBounds(out minX,out minY,out maxX,out maxY,ref temparray);
				// Each bound is written by moving back to its remembered argument index with
				// setArgIndex before setSingle, pairing every value with the out slot it belongs
				// to.
				JSApi.setArgIndex(indexminX);
				JSApi.setSingle(1, minX);
				JSApi.setArgIndex(indexminY);
				JSApi.setSingle(1, minY);
				JSApi.setArgIndex(indexmaxX);
				JSApi.setSingle(1, maxX);
				JSApi.setArgIndex(indexmaxY);
				JSApi.setSingle(1, maxY);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Reads the two strings in the same order as GetAttachment; nothing is written back.
	/// </summary>
	private static bool Skeleton_SetAttachment__String__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 2:
			{
				String slotName;
				slotName = JSApi.getStringS(0);
				String attachmentName;
				attachmentName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetAttachment(slotName,attachmentName);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Zero-argument callbacks (this one, SetSlotsToSetupPose, SetToSetupPose, UpdateCache,
	/// UpdateWorldTransform) act only when argc is 0 and write no result.
	/// </summary>
	private static bool Skeleton_SetBonesToSetupPose(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 0:
			{
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetBonesToSetupPose();
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// SetSkin overload taking a Skin object from JSMgr.datax. The overload below takes a skin name
	/// instead, and both are registered as SetSkin.
	/// </summary>
	private static bool Skeleton_SetSkin__Skin(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				Spine.Skin newSkin;
				newSkin = (Spine.Skin)JSMgr.datax.getObject(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetSkin(newSkin);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_SetSkin__String(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				String skinName;
				skinName = JSApi.getStringS(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetSkin(skinName);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_SetSlotsToSetupPose(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 0:
			{
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetSlotsToSetupPose();
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_SetToSetupPose(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 0:
			{
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.SetToSetupPose();
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Passes delta, read as a single-precision number, to Skeleton.Update; no result is written.
	/// </summary>
	private static bool Skeleton_Update__Single(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 1:
			{
				float delta;
				delta = (float)JSApi.getSingle(0);
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.Update(delta);
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_UpdateCache(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 0:
			{
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.UpdateCache();
				break;
			}
		}
		return true;
	}

	private static bool Skeleton_UpdateWorldTransform(JSVCall vc, int argc)
	{
		
		switch (argc)
		{
			case 0:
			{
				Spine.Skeleton skeleton;
				skeleton=(Spine.Skeleton)vc.csObj;
				skeleton.UpdateWorldTransform();
				break;
			}
		}
		return true;
	}

	#endregion
	/// <summary>
	/// Collects this file's callbacks into one CallbackInfo for Spine.Skeleton and adds it to
	/// JSMgr.allCallbackInfo. The private callbacks are reachable only through the delegates stored
	/// here, so a new wrapper must be listed in one of these arrays.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(Spine.Skeleton);
		// No Skeleton fields are exposed, so this array is empty.
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			Skeleton_A, Skeleton_B, Skeleton_Bones, Skeleton_Data, Skeleton_DrawOrder, Skeleton_FlipX, Skeleton_FlipY, Skeleton_G, Skeleton_IkConstraints, Skeleton_PathConstraints, Skeleton_R, Skeleton_RootBone, Skeleton_Skin, Skeleton_Slots, Skeleton_Time, 
			Skeleton_TransformConstraints, Skeleton_UpdateCacheList, Skeleton_X, Skeleton_Y, 
		};
		// Skeleton_Skeleton is the only constructor entry, registered under the name .ctor.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Skeleton_Skeleton, ".ctor"),
		};
		// Each entry pairs a callback with its JS-visible name. GetAttachment and SetSkin appear
		// twice, one entry per C# overload.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Skeleton_FindBone__String, "FindBone"), new JSMgr.MethodCallBackInfo(Skeleton_FindBoneIndex__String, "FindBoneIndex"), new JSMgr.MethodCallBackInfo(Skeleton_FindIkConstraint__String, "FindIkConstraint"), new JSMgr.MethodCallBackInfo(Skeleton_FindPathConstraint__String, "FindPathConstraint"), new JSMgr.MethodCallBackInfo(Skeleton_FindSlot__String, "FindSlot"), new JSMgr.MethodCallBackInfo(Skeleton_FindSlotIndex__String, "FindSlotIndex"), new JSMgr.MethodCallBackInfo(Skeleton_FindTransformConstraint__String, "FindTransformConstraint"), new JSMgr.MethodCallBackInfo(Skeleton_GetAttachment__Int32__String, "GetAttachment"), new JSMgr.MethodCallBackInfo(Skeleton_GetAttachment__String__String, "GetAttachment"), new JSMgr.MethodCallBackInfo(Skeleton_GetBounds__Single__Single__Single__Single__Single_Array, "GetBounds"), new JSMgr.MethodCallBackInfo(Skeleton_SetAttachment__String__String, "SetAttachment"), new JSMgr.MethodCallBackInfo(Skeleton_SetBonesToSetupPose, "SetBonesToSetupPose"), new JSMgr.MethodCallBackInfo(Skeleton_SetSkin__Skin, "SetSkin"), new JSMgr.MethodCallBackInfo(Skeleton_SetSkin__String, "SetSkin"), new JSMgr.MethodCallBackInfo(Skeleton_SetSlotsToSetupPose, "SetSlotsToSetupPose"), new JSMgr.MethodCallBackInfo(Skeleton_SetToSetupPose, "SetToSetupPose"), new JSMgr.MethodCallBackInfo(Skeleton_Update__Single, "Update"), new JSMgr.MethodCallBackInfo(Skeleton_UpdateCache, "UpdateCache"), new JSMgr.MethodCallBackInfo(Skeleton_UpdateWorldTransform, "UpdateWorldTransform"), 
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
