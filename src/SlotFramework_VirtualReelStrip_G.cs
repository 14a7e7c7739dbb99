/*
 * Exposes SlotFramework.VirtualReelStrip to script code through the JSApi/JSMgr bridge, with one
 * static callback per constructor, property or method. A callback reads its arguments one at a
 * time from the JSApi argument stream, casts vc.csObj to the strip, calls the member and writes
 * any result back through a JSApi set call or JSMgr.datax. Because the arguments come off the
 * stream in sequence, the order of the get calls inside a callback must match the parameter order
 * the script side uses. Method callbacks switch on argc, and when no case matches they make no
 * call and still return true. __Register gathers every callback into one JSMgr.CallbackInfo and
 * adds it to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;

public class SlotFramework_VirtualReelStrip_G
{
	/// <summary>
	/// Constructor callback. The script object that will wrap the new strip is read first as an
	/// object id, and it is given a finalizer. JSMgr.addJSCSRel then links that id to the new C#
	/// instance.
	/// </summary>
	private static bool VirtualReelStrip_VirtualReelStrip(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject(((int)JSApi.GetType.Arg));
		JSApi.attachFinalizerObject(jsObjID);
		// The object id has already been taken from the argument stream, so argc is lowered by
		// one. The remaining count then holds only the real constructor arguments.
		argc--;
		int argc2 = argc;
		// Only the parameterless form exists. For any other count no strip is created and no
		// relation is recorded, yet the callback still reports true.
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = new SlotFramework.VirtualReelStrip();
			JSMgr.addJSCSRel(jsObjID, csObj, false);
		}
		return true;
	}

	/// <summary>
	/// Read-only property callback: there is no vc.bGet branch, so every call writes the strip's
	/// bottomY back as a single-precision float.
	/// </summary>
	private static void VirtualReelStrip_bottomY(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		float bottomY = csObj.bottomY;
		JSApi.setSingle((int)JSApi.SetType.Rval, bottomY);
	}

	/// <summary>
	/// Read-only like bottomY; centerY goes back through setSingle.
	/// </summary>
	private static void VirtualReelStrip_centerY(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		float centerY = csObj.centerY;
		JSApi.setSingle((int)JSApi.SetType.Rval, centerY);
	}

	/// <summary>
	/// Integer property, so the value is returned through setInt32 rather than setSingle.
	/// </summary>
	private static void VirtualReelStrip_minimumSpinCount(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		int minimumSpinCount = csObj.minimumSpinCount;
		JSApi.setInt32((int)JSApi.SetType.Rval, minimumSpinCount);
	}

	/// <summary>
	/// reelPos is the only property here with a setter path. vc.bGet picks between returning the
	/// current value and assigning a new one.
	/// </summary>
	private static void VirtualReelStrip_reelPos(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			float reelPos = csObj.reelPos;
			JSApi.setSingle((int)JSApi.SetType.Rval, reelPos);
		}
		else
		{
			// On assignment the new value arrives as the next argument, not as a return slot, so
			// it is read with GetType.Arg before the strip is touched.
			float reelPos2 = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj2 = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj2.reelPos = reelPos2;
		}
	}

	/// <summary>
	/// Read-only integer property, returned with setInt32.
	/// </summary>
	private static void VirtualReelStrip_symbolAboveScreen(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		int symbolAboveScreen = csObj.symbolAboveScreen;
		JSApi.setInt32((int)JSApi.SetType.Rval, symbolAboveScreen);
	}

	private static void VirtualReelStrip_symbolBeneathScreen(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		int symbolBeneathScreen = csObj.symbolBeneathScreen;
		JSApi.setInt32((int)JSApi.SetType.Rval, symbolBeneathScreen);
	}

	/// <summary>
	/// Read-only float property, returned with setSingle.
	/// </summary>
	private static void VirtualReelStrip_symbolHeight(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		float symbolHeight = csObj.symbolHeight;
		JSApi.setSingle((int)JSApi.SetType.Rval, symbolHeight);
	}

	/// <summary>
	/// Read-only integer property; the name matches the third parameter of setActualSymbolCount.
	/// </summary>
	private static void VirtualReelStrip_symbolRawCount(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		int symbolRawCount = csObj.symbolRawCount;
		JSApi.setInt32((int)JSApi.SetType.Rval, symbolRawCount);
	}

	/// <summary>
	/// Read-only float property; the name matches the first parameter of setItemSize.
	/// </summary>
	private static void VirtualReelStrip_symbolWidth(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		float symbolWidth = csObj.symbolWidth;
		JSApi.setSingle((int)JSApi.SetType.Rval, symbolWidth);
	}

	private static void VirtualReelStrip_topY(JSVCall vc)
	{
		SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
		float topY = csObj.topY;
		JSApi.setSingle((int)JSApi.SetType.Rval, topY);
	}

	/// <summary>
	/// Two integers are read in call order, first slotIndex and then reelItemTag. Swapping the two
	/// getInt32 lines would swap the values passed to changeSymbol.
	/// </summary>
	private static bool VirtualReelStrip_changeSymbol__Int32__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		// Any count other than two skips the call silently; the strip is left unchanged and true
		// is still returned.
		if (argc2 == 2)
		{
			int slotIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			int reelItemTag = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.changeSymbol(slotIndex, reelItemTag);
		}
		return true;
	}

	/// <summary>
	/// Takes no arguments and returns nothing to script; it only forwards to clearReelItem.
	/// </summary>
	private static bool VirtualReelStrip_clearReelItem(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.clearReelItem();
		}
		return true;
	}

	/// <summary>
	/// Reads a ReelData object and two integers, in that order, and returns the float result of
	/// copyReelDataForSpin to script.
	/// </summary>
	private static bool VirtualReelStrip_copyReelDataForSpin__ReelData__Int32__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 3)
		{
			// Object arguments come through JSMgr.datax.getObject and an explicit cast. If the
			// argument maps to some other C# type, the cast throws InvalidCastException before the
			// strip is reached.
			SlotFramework.ReelData data = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			int stopPos = JSApi.getInt32((int)JSApi.GetType.Arg);
			int longStopPos = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			float v = csObj.copyReelDataForSpin(data, stopPos, longStopPos);
			JSApi.setSingle((int)JSApi.SetType.Rval, v);
		}
		return true;
	}

	/// <summary>
	/// Same argument pattern as copyReelDataForSpin: ReelData, then otherReelTopPos, then topPos.
	/// Nothing is written back.
	/// </summary>
	private static bool VirtualReelStrip_copyReelDataWithPosition__ReelData__Int32__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 3)
		{
			SlotFramework.ReelData data = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			int otherReelTopPos = JSApi.getInt32((int)JSApi.GetType.Arg);
			int topPos = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.copyReelDataWithPosition(data, otherReelTopPos, topPos);
		}
		return true;
	}

	/// <summary>
	/// Forwards to Destroy on the wrapped strip. The script-to-C# relation made in the constructor
	/// is not touched here.
	/// </summary>
	private static bool VirtualReelStrip_Destroy(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.Destroy();
		}
		return true;
	}

	/// <summary>
	/// The single flag is read with getBooleanS and handed straight to enableSpinOptimize.
	/// </summary>
	private static bool VirtualReelStrip_enableSpinOptimize__Boolean(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			bool enable = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.enableSpinOptimize(enable);
		}
		return true;
	}

	/// <summary>
	/// Takes no arguments and returns the strip's current stop position index as an Int32.
	/// </summary>
	private static bool VirtualReelStrip_getCurrentStopPositionIndex(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			int currentStopPositionIndex = csObj.getCurrentStopPositionIndex();
			JSApi.setInt32((int)JSApi.SetType.Rval, currentStopPositionIndex);
		}
		return true;
	}

	/// <summary>
	/// Converts a stop position index into the float Y value that getDestinationPosY computes, and
	/// sends that value back.
	/// </summary>
	private static bool VirtualReelStrip_getDestinationPosY__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int stopPositionIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			float destinationPosY = csObj.getDestinationPosY(stopPositionIndex);
			JSApi.setSingle((int)JSApi.SetType.Rval, destinationPosY);
		}
		return true;
	}

	/// <summary>
	/// The result goes back through JSMgr.datax.setObject, the general object path, rather than
	/// through a typed setter.
	/// </summary>
	private static bool VirtualReelStrip_getMainSymbolTag__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int stopPositionIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getMainSymbolTag(stopPositionIndex));
		}
		return true;
	}

	/// <summary>
	/// No arguments. Whatever getModifyedMaterail returns is passed back to script through the
	/// object path.
	/// </summary>
	private static bool VirtualReelStrip_getModifyedMaterail(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getModifyedMaterail());
		}
		return true;
	}

	/// <summary>
	/// No arguments. The snapshot object returned by getReelDataSnapShot is handed to script
	/// through JSMgr.datax.setObject.
	/// </summary>
	private static bool VirtualReelStrip_getReelDataSnapShot(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getReelDataSnapShot());
		}
		return true;
	}

	/// <summary>
	/// Reads one slot index and returns the result of getSlotSymbol through the object path.
	/// </summary>
	private static bool VirtualReelStrip_getSlotSymbol__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int slotIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getSlotSymbol(slotIndex));
		}
		return true;
	}

	/// <summary>
	/// The float topY is read before the integer startIndex. The integer result of
	/// getStopPositionIndex is returned with setInt32.
	/// </summary>
	private static bool VirtualReelStrip_getStopPositionIndex__Single__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 2)
		{
			float topY = JSApi.getSingle((int)JSApi.GetType.Arg);
			int startIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			int stopPositionIndex = csObj.getStopPositionIndex(topY, startIndex);
			JSApi.setInt32((int)JSApi.SetType.Rval, stopPositionIndex);
		}
		return true;
	}

	/// <summary>
	/// Reads a UI position and returns the result of getSymbolIdWithPositionInUI through the object
	/// path.
	/// </summary>
	private static bool VirtualReelStrip_getSymbolIdWithPositionInUI__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int pos = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getSymbolIdWithPositionInUI(pos));
		}
		return true;
	}

	/// <summary>
	/// Reads one stop position index and returns the result of getSymbolTag through the object
	/// path.
	/// </summary>
	private static bool VirtualReelStrip_getSymbolTag__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int stopPositionIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, csObj.getSymbolTag(stopPositionIndex));
		}
		return true;
	}

	/// <summary>
	/// No arguments; getTotalItemCount's integer is returned with setInt32.
	/// </summary>
	private static bool VirtualReelStrip_getTotalItemCount(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			int totalItemCount = csObj.getTotalItemCount();
			JSApi.setInt32((int)JSApi.SetType.Rval, totalItemCount);
		}
		return true;
	}

	/// <summary>
	/// Reads a start index and returns the integer that getValidPositionIndex derives from it.
	/// </summary>
	private static bool VirtualReelStrip_getValidPositionIndex__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int startIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			int validPositionIndex = csObj.getValidPositionIndex(startIndex);
			JSApi.setInt32((int)JSApi.SetType.Rval, validPositionIndex);
		}
		return true;
	}

	/// <summary>
	/// Reads one ReelData and passes it to initReelData; nothing is returned.
	/// </summary>
	private static bool VirtualReelStrip_initReelData__ReelData(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			SlotFramework.ReelData data = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.initReelData(data);
		}
		return true;
	}

	/// <summary>
	/// Three integers are read in this order: rows above the screen, rows beneath it, and the raw
	/// count. These are the same values the symbolAboveScreen, symbolBeneathScreen and
	/// symbolRawCount properties report.
	/// </summary>
	private static bool VirtualReelStrip_setActualSymbolCount__Int32__Int32__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 3)
		{
			int symbolAboveScreen = JSApi.getInt32((int)JSApi.GetType.Arg);
			int symbolBeneathScreen = JSApi.getInt32((int)JSApi.GetType.Arg);
			int symbolRawCount = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setActualSymbolCount(symbolAboveScreen, symbolBeneathScreen, symbolRawCount);
		}
		return true;
	}

	/// <summary>
	/// Four floats are read in this order: elasticRate, elasticDuration, spinMinSpeed,
	/// patchMinSpeed. A script caller must pass them in exactly that order, because nothing here
	/// checks names.
	/// </summary>
	private static bool VirtualReelStrip_setCurveInfo__Single__Single__Single__Single(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 4)
		{
			float elasticRate = JSApi.getSingle((int)JSApi.GetType.Arg);
			float elasticDuration = JSApi.getSingle((int)JSApi.GetType.Arg);
			float spinMinSpeed = JSApi.getSingle((int)JSApi.GetType.Arg);
			float patchMinSpeed = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setCurveInfo(elasticRate, elasticDuration, spinMinSpeed, patchMinSpeed);
		}
		return true;
	}

	/// <summary>
	/// Width is read before height; both are floats.
	/// </summary>
	private static bool VirtualReelStrip_setItemSize__Single__Single(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 2)
		{
			float symbolWidth = JSApi.getSingle((int)JSApi.GetType.Arg);
			float symbolHeight = JSApi.getSingle((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setItemSize(symbolWidth, symbolHeight);
		}
		return true;
	}

	/// <summary>
	/// Two overloads share one callback. With one argument, findReelTop defaults to false; with
	/// two, the flag comes from script.
	/// </summary>
	private static bool VirtualReelStrip_setReelData__ReelData__Boolean(JSVCall vc, int argc)
	{
		int argc2 = argc;
		switch (argc2)
		{
			// Script passed only the reel data, so false is supplied for findReelTop.
			case 1:
				{
					SlotFramework.ReelData data = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
					SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
					csObj.setReelData(data, false);
					break;
				}
			// The bool is read after the ReelData, which keeps the stream order the same as the C#
			// parameter order.
			case 2:
				{
					SlotFramework.ReelData data2 = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
					bool findReelTop = JSApi.getBooleanS((int)JSApi.GetType.Arg);
					SlotFramework.VirtualReelStrip csObj2 = (SlotFramework.VirtualReelStrip)vc.csObj;
					csObj2.setReelData(data2, findReelTop);
					break;
				}
		}
		return true;
	}

	/// <summary>
	/// Same optional-flag pattern as setReelData. Two arguments use false for findReelTop and three
	/// read it from script. Counts of zero or one make no call.
	/// </summary>
	private static bool VirtualReelStrip_setReelDataWithStopPos__ReelData__Int32__Boolean(JSVCall vc, int argc)
	{
		int argc2 = argc;
		switch (argc2)
		{
			case 2:
				{
					SlotFramework.ReelData data = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
					int stopPos = JSApi.getInt32((int)JSApi.GetType.Arg);
					SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
					csObj.setReelDataWithStopPos(data, stopPos, false);
					break;
				}
			case 3:
				{
					SlotFramework.ReelData data2 = (SlotFramework.ReelData)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
					int stopPos2 = JSApi.getInt32((int)JSApi.GetType.Arg);
					bool findReelTop = JSApi.getBooleanS((int)JSApi.GetType.Arg);
					SlotFramework.VirtualReelStrip csObj2 = (SlotFramework.VirtualReelStrip)vc.csObj;
					csObj2.setReelDataWithStopPos(data2, stopPos2, findReelTop);
					break;
				}
		}
		return true;
	}

	/// <summary>
	/// Reads one integer reel index and forwards it to setReelIndex.
	/// </summary>
	private static bool VirtualReelStrip_setReelIndex__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int reelIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setReelIndex(reelIndex);
		}
		return true;
	}

	/// <summary>
	/// Three integers are read in call order: pos, itemId, currentStopPosIndex.
	/// </summary>
	private static bool VirtualReelStrip_setReelItemToItemIdWithPosition__Int32__Int32__Int32(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 3)
		{
			int pos = JSApi.getInt32((int)JSApi.GetType.Arg);
			int itemId = JSApi.getInt32((int)JSApi.GetType.Arg);
			int currentStopPosIndex = JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setReelItemToItemIdWithPosition(pos, itemId, currentStopPosIndex);
		}
		return true;
	}

	/// <summary>
	/// The animation layer arrives as a marshalled C# object and is cast to
	/// SlotFramework.SymbolAniLayer before use.
	/// </summary>
	private static bool VirtualReelStrip_setSymbolAniLayer__SymbolAniLayer(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			SlotFramework.SymbolAniLayer layer = (SlotFramework.SymbolAniLayer)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setSymbolAniLayer(layer);
		}
		return true;
	}

	/// <summary>
	/// The Unity Material is pulled from the object path and cast before it is passed to
	/// setSymbolMaterial.
	/// </summary>
	private static bool VirtualReelStrip_setSymbolMaterial__Material(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			Material material = (Material)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setSymbolMaterial(material);
		}
		return true;
	}

	/// <summary>
	/// Reads a SymbolResourceManager through the object path and passes it to setSymbolResource.
	/// </summary>
	private static bool VirtualReelStrip_setSymbolResource__SymbolResourceManager(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			SlotFramework.SymbolResourceManager res = (SlotFramework.SymbolResourceManager)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setSymbolResource(res);
		}
		return true;
	}

	/// <summary>
	/// A script array is turned into a new int[] before the call. The conversion runs inside a
	/// lambda given to JSDataExchangeMgr.GetJSArg.
	/// </summary>
	private static bool VirtualReelStrip_setSymbolZorderArray__Int32_Array(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			int[] zorders = JSDataExchangeMgr.GetJSArg<int[]>(() =>
			{
				int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
				// An object id of 0 yields length 0, so a missing array becomes an empty int[]
				// instead of failing. For example, a script array [3, 1, 2] gives length 3 and the
				// result {3, 1, 2}.
				int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
				int[] array = new int[length];
				for (int i = 0; i < length; i++)
				{
					// getElement loads element i, and getInt32 with SaveAndRemove then reads that
					// value. The two calls must stay paired inside the loop.
					JSApi.getElement(jsObjID, i);
					array[i] = JSApi.getInt32((int)JSApi.GetType.SaveAndRemove);
				}
				return array;
			});
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setSymbolZorderArray(zorders);
		}
		return true;
	}

	/// <summary>
	/// Turns a script function into a Comparison delegate over VirtualReelStripSymbol. A null
	/// wrapper, or one whose jsObjID is 0, gives null.
	/// </summary>
	public static Comparison<SlotFramework.VirtualReelStripSymbol> VirtualReelStrip_setSymbolZorderFunc_GetDelegate_member29_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		// Delegates are cached per script function id. Passing the same function again returns the
		// delegate built the first time instead of a new closure.
		Comparison<SlotFramework.VirtualReelStripSymbol> comparison = JSMgr.getJSFunCSDelegateRel<Comparison<SlotFramework.VirtualReelStripSymbol>>(objFunction.jsObjID);
		if (comparison != null)
		{
			return comparison;
		}
		// Each comparison calls the script function with (x, y) and reads its integer return
		// value. As with any Comparison<T>, a negative result orders x first, zero means equal,
		// and a positive result orders y first.
		comparison = delegate(SlotFramework.VirtualReelStripSymbol x, SlotFramework.VirtualReelStripSymbol y)
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[]
			{
				x,
				y
			});
			int result = JSApi.getInt32(((int)JSApi.GetType.FuncRet));
			return result;
		};
		// The new delegate is stored under the function id before it is returned, so the lookup
		// above finds it on later calls.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, comparison);
		return comparison;
	}

	private static bool VirtualReelStrip_setSymbolZorderFunc__ComparisonT1_VirtualReelStripSymbol(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			// A script function argument is wrapped through the cached delegate factory above. Any
			// other argument is assumed to be a C# Comparison already and is cast directly.
			Comparison<SlotFramework.VirtualReelStripSymbol> func = JSDataExchangeMgr.GetJSArg<Comparison<SlotFramework.VirtualReelStripSymbol>>(() =>
			{
				if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
				{
					return SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolZorderFunc_GetDelegate_member29_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
				}
				return (Comparison<SlotFramework.VirtualReelStripSymbol>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			});
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setSymbolZorderFunc(func);
		}
		return true;
	}

	/// <summary>
	/// Reads a Unity Transform and passes it to setTransfromForReel; the member name is used here
	/// as it is spelled.
	/// </summary>
	private static bool VirtualReelStrip_setTransfromForReel__Transform(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 1)
		{
			Transform reelRoot = (Transform)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.setTransfromForReel(reelRoot);
		}
		return true;
	}

	/// <summary>
	/// Takes no arguments and forwards to shufflePosition; nothing is returned.
	/// </summary>
	private static bool VirtualReelStrip_shufflePosition(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.shufflePosition();
		}
		return true;
	}

	/// <summary>
	/// The string from testLog is returned with setStringS.
	/// </summary>
	private static bool VirtualReelStrip_testLog(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			string v = csObj.testLog();
			JSApi.setStringS((int)JSApi.SetType.Rval, v);
		}
		return true;
	}

	/// <summary>
	/// Takes no arguments and forwards to updateDisplay.
	/// </summary>
	private static bool VirtualReelStrip_updateDisplay(JSVCall vc, int argc)
	{
		int argc2 = argc;
		if (argc2 == 0)
		{
			SlotFramework.VirtualReelStrip csObj = (SlotFramework.VirtualReelStrip)vc.csObj;
			csObj.updateDisplay();
		}
		return true;
	}

	/// <summary>
	/// Builds the binding table for VirtualReelStrip. The type has no field bindings, ten property
	/// callbacks, one constructor and one entry for each script-visible method.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo CallbackInfo = new JSMgr.CallbackInfo();
		CallbackInfo.type = typeof(SlotFramework.VirtualReelStrip);
		CallbackInfo.fields = new JSMgr.CSCallbackField[0];
		// Each entry is a method group converted to a CSCallbackProperty delegate. The list
		// follows the alphabetical order of the property names.
		CallbackInfo.properties = new JSMgr.CSCallbackProperty[]
		{
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_bottomY,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_centerY,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_minimumSpinCount,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_reelPos,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_symbolAboveScreen,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_symbolBeneathScreen,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_symbolHeight,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_symbolRawCount,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_symbolWidth,
			SlotFramework_VirtualReelStrip_G.VirtualReelStrip_topY
		};
		// The constructor is registered under the name ".ctor", and its callback handles only the
		// parameterless form.
		CallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_VirtualReelStrip, ".ctor")
		};
		// Each string is the name script code calls. The parameter-type suffixes in the C#
		// callback names, such as __Int32, are not visible to script, so overloads share one name
		// and tell themselves apart by argc.
		CallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_changeSymbol__Int32__Int32, "changeSymbol"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_clearReelItem, "clearReelItem"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_copyReelDataForSpin__ReelData__Int32__Int32, "copyReelDataForSpin"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_copyReelDataWithPosition__ReelData__Int32__Int32, "copyReelDataWithPosition"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_Destroy, "Destroy"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_enableSpinOptimize__Boolean, "enableSpinOptimize"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getCurrentStopPositionIndex, "getCurrentStopPositionIndex"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getDestinationPosY__Int32, "getDestinationPosY"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getMainSymbolTag__Int32, "getMainSymbolTag"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getModifyedMaterail, "getModifyedMaterail"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getReelDataSnapShot, "getReelDataSnapShot"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getSlotSymbol__Int32, "getSlotSymbol"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getStopPositionIndex__Single__Int32, "getStopPositionIndex"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getSymbolIdWithPositionInUI__Int32, "getSymbolIdWithPositionInUI"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getSymbolTag__Int32, "getSymbolTag"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getTotalItemCount, "getTotalItemCount"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_getValidPositionIndex__Int32, "getValidPositionIndex"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_initReelData__ReelData, "initReelData"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setActualSymbolCount__Int32__Int32__Int32, "setActualSymbolCount"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setCurveInfo__Single__Single__Single__Single, "setCurveInfo"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setItemSize__Single__Single, "setItemSize"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setReelData__ReelData__Boolean, "setReelData"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setReelDataWithStopPos__ReelData__Int32__Boolean, "setReelDataWithStopPos"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setReelIndex__Int32, "setReelIndex"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setReelItemToItemIdWithPosition__Int32__Int32__Int32, "setReelItemToItemIdWithPosition"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolAniLayer__SymbolAniLayer, "setSymbolAniLayer"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolMaterial__Material, "setSymbolMaterial"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolResource__SymbolResourceManager, "setSymbolResource"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolZorderArray__Int32_Array, "setSymbolZorderArray"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setSymbolZorderFunc__ComparisonT1_VirtualReelStripSymbol, "setSymbolZorderFunc"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_setTransfromForReel__Transform, "setTransfromForReel"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_shufflePosition, "shufflePosition"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_testLog, "testLog"),
			new JSMgr.MethodCallBackInfo(SlotFramework_VirtualReelStrip_G.VirtualReelStrip_updateDisplay, "updateDisplay")
		};
		// The finished description is appended to JSMgr's shared list; this method only records
		// the bindings.
		JSMgr.allCallbackInfo.Add(CallbackInfo);
	}
}
