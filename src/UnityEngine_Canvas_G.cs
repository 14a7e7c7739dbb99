/*
 * Bridges UnityEngine.Canvas to a JavaScript runtime through the JSApi and JSMgr helpers. A
 * constructor callback creates a Canvas and links it to the calling script object. Property
 * callbacks each read or write one Canvas property through argument slot 0. Three method callbacks
 * forward to Canvas's static calls. __Register gathers all of these, with the names used for the
 * constructor and methods, into one JSMgr.CallbackInfo and appends it to JSMgr.allCallbackInfo; it
 * is the only place the private callbacks are referenced.
 */
using UnityEngine;

public class UnityEngine_Canvas_G {

	private static bool Canvas_Canvas(JSVCall vc, int argc) {
		// Slot 0 holds the id of the script-side object being constructed, so reading it must come
		// before any argument handling.
		int jsObjID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(jsObjID);
		
		// The object in slot 0 is counted in argc, so after this decrement argc is the number of
		// real constructor arguments.
		argc--;

		// Only zero remaining arguments is handled: argc 1 becomes 0 and creates and links a
		// Canvas, while argc 2 becomes 1, matches no case and reaches the final return true with
		// nothing linked to jsObjID.
		switch (argc)
		{
		case 0: {
			JSMgr.addJSCSRel(jsObjID, new Canvas(), false);
			return true;
		}
		}
		
		return true;
	}
	
#region properties
	/// <summary>
	/// Read/write property pattern: vc.bGet picks the direction. The getter casts vc.csObj to
	/// Canvas and writes the value to slot 0. The setter reads slot 0 first and then assigns it.
	/// Enum values cross as their int value and are cast straight back to
	/// AdditionalCanvasShaderChannels.
	/// </summary>
	private static void Canvas_additionalShaderChannels(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.additionalShaderChannels;
			JSApi.setEnum(0, (int)csret);
		}
		else {
			AdditionalCanvasShaderChannels ia1 = (AdditionalCanvasShaderChannels)JSApi.getEnum(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.additionalShaderChannels = ia1;
		}
	}
	
	/// <summary>
	/// Read-only property: there is no vc.bGet branch, so every call writes the current value to
	/// slot 0.
	/// </summary>
	private static void Canvas_cachedSortingLayerValue(JSVCall vc) {
		Canvas cs0 = (Canvas)vc.csObj;
		var csret = cs0.cachedSortingLayerValue;
		JSApi.setInt32(0, csret);
	}
	
	private static void Canvas_isRootCanvas(JSVCall vc) {
		Canvas cs0 = (Canvas)vc.csObj;
		var csret = cs0.isRootCanvas;
		JSApi.setBooleanS(0, csret);
	}

	private static void Canvas_normalizedSortingGridSize(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.normalizedSortingGridSize;
			JSApi.setSingle(0, csret);
		}
		else {
			// The float read from slot 0 is assigned to normalizedSortingGridSize without any
			// range check here.
			float ia1 = (float)JSApi.getSingle(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.normalizedSortingGridSize = ia1;
		}
	}
	
	private static void Canvas_overridePixelPerfect(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.overridePixelPerfect;
			JSApi.setBooleanS(0, csret);
		}
		else {
			bool ia1 = (bool)JSApi.getBooleanS(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.overridePixelPerfect = ia1;
		}
	}
	
	private static void Canvas_overrideSorting(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.overrideSorting;
			JSApi.setBooleanS(0, csret);
		}
		else {
			bool ia1 = (bool)JSApi.getBooleanS(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.overrideSorting = ia1;
		}
	}
	
	private static void Canvas_pixelPerfect(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.pixelPerfect;
			JSApi.setBooleanS(0, csret);
		}
		else {
			bool ia1 = (bool)JSApi.getBooleanS(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.pixelPerfect = ia1;
		}
	}
	
	/// <summary>
	/// Rect is a struct, yet it goes through JSMgr.datax.setObject rather than a JSApi primitive
	/// setter, the same path used here for Canvas, Camera and Material values.
	/// </summary>
	private static void Canvas_pixelRect(JSVCall vc) {
		Canvas cs0 = (Canvas)vc.csObj;
		var csret = cs0.pixelRect;
		JSMgr.datax.setObject(0,csret);
	}
	
	private static void Canvas_planeDistance(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.planeDistance;
			JSApi.setSingle(0, csret);
		}
		else {
			float ia1 = (float)JSApi.getSingle(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.planeDistance = ia1;
		}
	}
	
	private static void Canvas_referencePixelsPerUnit(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.referencePixelsPerUnit;
			JSApi.setSingle(0, csret);
		}
		else {
			float ia1 = (float)JSApi.getSingle(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.referencePixelsPerUnit = ia1;
		}
	}
	
	private static void Canvas_renderMode(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.renderMode;
			JSApi.setEnum(0, (int)csret);
		}
		else {
			// Same int-to-enum round trip as additionalShaderChannels, here for RenderMode.
			RenderMode ia1 = (RenderMode)JSApi.getEnum(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.renderMode = ia1;
		}
	}
	
	private static void Canvas_renderOrder(JSVCall vc) {
		Canvas cs0 = (Canvas)vc.csObj;
		var csret = cs0.renderOrder;
		JSApi.setInt32(0, csret);
	}
	
	private static void Canvas_rootCanvas(JSVCall vc) {
		Canvas cs0 = (Canvas)vc.csObj;
		var csret = cs0.rootCanvas;
		JSMgr.datax.setObject(0,csret);
	}

	private static void Canvas_scaleFactor(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.scaleFactor;
			JSApi.setSingle(0, csret);
		}
		else {
			float ia1 = (float)JSApi.getSingle(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.scaleFactor = ia1;
		}
	}
	
	private static void Canvas_sortingLayerID(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.sortingLayerID;
			JSApi.setInt32(0, csret);
		}
		else {
			int ia1 = (int)JSApi.getInt32(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.sortingLayerID = ia1;
		}
	}
	
	private static void Canvas_sortingLayerName(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.sortingLayerName;
			JSApi.setStringS(0, csret);
		}
		else {
			// The string from slot 0 is assigned to sortingLayerName as read, with no check in
			// this callback.
			string ia1 = (string)JSApi.getStringS(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.sortingLayerName = ia1;
		}
	}
	
	private static void Canvas_sortingOrder(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.sortingOrder;
			JSApi.setInt32(0, csret);
		}
		else {
			int ia1 = (int)JSApi.getInt32(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.sortingOrder = ia1;
		}
	}
	
	private static void Canvas_targetDisplay(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.targetDisplay;
			JSApi.setInt32(0, csret);
		}
		else {
			int ia1 = (int)JSApi.getInt32(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.targetDisplay = ia1;
		}
	}
	
	private static void Canvas_worldCamera(JSVCall vc) {
		if (vc.bGet) {
			Canvas cs0 = (Canvas)vc.csObj;
			var csret = cs0.worldCamera;
			JSMgr.datax.setObject(0,csret);
		}
		else {
			// The explicit cast passes null through unchanged, but throws InvalidCastException if
			// slot 0 holds an object that is not a Camera.
			Camera ia1 = (Camera)JSMgr.datax.getObject(0);
			Canvas cs0 = (Canvas)vc.csObj;
			cs0.worldCamera = ia1;
		}
	}
#endregion

#region methods
	/// <summary>
	/// Static-method callback: vc.csObj is not used. Only argc 0 calls ForceUpdateCanvases, and any
	/// other count still returns true without calling it.
	/// </summary>
	private static bool Canvas_ForceUpdateCanvases(JSVCall vc, int argc) {
		switch (argc)
		{
		case 0: {
			Canvas.ForceUpdateCanvases();
			return true;
		}
		}
		
		return true;
	}

	private static bool Canvas_GetDefaultCanvasMaterial(JSVCall vc, int argc) {
		switch (argc)
		{
		case 0: {
			// The returned Material is handed back through slot 0 via JSMgr.datax.setObject.
			JSMgr.datax.setObject(0,Canvas.GetDefaultCanvasMaterial());
			return true;
		}
		}
		
		return true;
	}

	private static bool Canvas_GetETC1SupportedCanvasMaterial(JSVCall vc, int argc) {
		switch (argc)
		{
		case 0: {
			JSMgr.datax.setObject(0,Canvas.GetETC1SupportedCanvasMaterial());
			return true;
		}
		}
		
		return true;
	}
#endregion

	/// <summary>
	/// The constructor and method callbacks are paired with name strings, while the properties are
	/// registered only as delegates in array order. The fields array is empty because only
	/// properties are exposed.
	/// </summary>
	public static void __Register () {
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(Canvas);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			Canvas_additionalShaderChannels,
			Canvas_cachedSortingLayerValue,
			Canvas_isRootCanvas,
			Canvas_normalizedSortingGridSize,
			Canvas_overridePixelPerfect,
			Canvas_overrideSorting,
			Canvas_pixelPerfect,
			Canvas_pixelRect,
			Canvas_planeDistance,
			Canvas_referencePixelsPerUnit,
			Canvas_renderMode,
			Canvas_renderOrder,
			Canvas_rootCanvas,
			Canvas_scaleFactor,
			Canvas_sortingLayerID,
			Canvas_sortingLayerName,
			Canvas_sortingOrder,
			Canvas_targetDisplay,
			Canvas_worldCamera,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Canvas_Canvas, ".ctor"),
		};
		
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Canvas_ForceUpdateCanvases, "ForceUpdateCanvases"),
			new JSMgr.MethodCallBackInfo(Canvas_GetDefaultCanvasMaterial, "GetDefaultCanvasMaterial"),
			new JSMgr.MethodCallBackInfo(Canvas_GetETC1SupportedCanvasMaterial, "GetETC1SupportedCanvasMaterial"),
		};

		JSMgr.allCallbackInfo.Add(ci);
	}
}
