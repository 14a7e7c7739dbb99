/// <summary>
/// Exposes a UnityEngine.UI.ScrollRect to a script runtime through static callbacks that read or
/// write one value in argument slot 0. Property callbacks take a JSVCall whose csObj holds the
/// target and whose bGet flag chooses get or set. Method callbacks also receive the argument count
/// and pick the call by it. Floats, booleans, integers and enums (as Int32) go through JSApi, while
/// references and Vector2 structs go through JSMgr.datax as boxed objects. __Register gathers the
/// callbacks into one CallbackInfo and adds it to JSMgr.allCallbackInfo; it is the only code here
/// that hands out these private callbacks.
/// </summary>
public class UnityEngine_UI_ScrollRect_G {
  static private JSMgr.CSCallbackProperty contentProperty;
  static private JSMgr.CSCallbackProperty decelerationRateProperty;
  static private JSMgr.CSCallbackProperty elasticityProperty;
  static private JSMgr.CSCallbackProperty flexibleHeightProperty;
  static private JSMgr.CSCallbackProperty flexibleWidthProperty;
  static private JSMgr.CSCallbackProperty horizontalProperty;
  static private JSMgr.CSCallbackProperty horizontalNormalizedPositionProperty;
  static private JSMgr.CSCallbackProperty horizontalScrollbarProperty;
  static private JSMgr.CSCallbackProperty horizontalScrollbarSpacingProperty;
  static private JSMgr.CSCallbackProperty horizontalScrollbarVisibilityProperty;
  static private JSMgr.CSCallbackProperty inertiaProperty;
  static private JSMgr.CSCallbackProperty layoutPriorityProperty;
  static private JSMgr.CSCallbackProperty minHeightProperty;
  static private JSMgr.CSCallbackProperty minWidthProperty;
  static private JSMgr.CSCallbackProperty movementTypeProperty;
  static private JSMgr.CSCallbackProperty normalizedPositionProperty;
  static private JSMgr.CSCallbackProperty onValueChangedProperty;
  static private JSMgr.CSCallbackProperty preferredHeightProperty;
  static private JSMgr.CSCallbackProperty preferredWidthProperty;
  static private JSMgr.CSCallbackProperty scrollSensitivityProperty;
  static private JSMgr.CSCallbackProperty velocityProperty;
  static private JSMgr.CSCallbackProperty verticalProperty;
  static private JSMgr.CSCallbackProperty verticalNormalizedPositionProperty;
  static private JSMgr.CSCallbackProperty verticalScrollbarProperty;
  static private JSMgr.CSCallbackProperty verticalScrollbarSpacingProperty;
  static private JSMgr.CSCallbackProperty verticalScrollbarVisibilityProperty;
  static private JSMgr.CSCallbackProperty viewportProperty;
  static private JSMgr.CSCallbackMethod calculateLayoutInputHorizontalMethod;
  static private JSMgr.CSCallbackMethod calculateLayoutInputVerticalMethod;
  static private JSMgr.CSCallbackMethod graphicUpdateCompleteMethod;
  static private JSMgr.CSCallbackMethod isActiveMethod;
  static private JSMgr.CSCallbackMethod layoutCompleteMethod;
  static private JSMgr.CSCallbackMethod onBeginDragMethod;
  static private JSMgr.CSCallbackMethod onDragMethod;
  static private JSMgr.CSCallbackMethod onEndDragMethod;
  static private JSMgr.CSCallbackMethod onInitializePotentialDragMethod;
  static private JSMgr.CSCallbackMethod onScrollMethod;
  static private JSMgr.CSCallbackMethod rebuildMethod;
  static private JSMgr.CSCallbackMethod setLayoutHorizontalMethod;
  static private JSMgr.CSCallbackMethod setLayoutVerticalMethod;
  static private JSMgr.CSCallbackMethod stopMovementMethod;
  /// <summary>
  /// Reads or writes content depending on vc.bGet: the getter boxes the RectTransform into slot 0
  /// of JSMgr.datax, and the setter casts slot 0 back and assigns it. The target cast throws
  /// InvalidCastException when csObj is not a ScrollRect. A null csObj passes the cast but fails on
  /// member access with NullReferenceException. Every accessor below shares this pattern.
  /// </summary>
  static private void ScrollRect_content(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.RectTransform ret = o1.content;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      // The value is fetched and cast before the target is cast. If slot 0 holds something other
      // than a RectTransform, that cast throws and content is left untouched. A null in slot 0
      // passes the reference cast and is assigned as null.
      UnityEngine.RectTransform p_value = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.content = p_value;
    }
  }

  /// <summary>
  /// Float properties use JSApi.getSingle/setSingle on slot 0 instead of datax, so the float is
  /// passed as a value rather than as a boxed object.
  /// </summary>
  static private void ScrollRect_decelerationRate(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.decelerationRate;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.decelerationRate = p_value;
    }
  }

  /// <summary>
  /// Same float round trip as decelerationRate. No clamping happens here, so any float from script,
  /// negative ones included, is assigned as given.
  /// </summary>
  static private void ScrollRect_elasticity(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.elasticity;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.elasticity = p_value;
    }
  }

  /// <summary>
  /// Has no bGet test: whether called for a get or a set, it writes the current flexibleHeight into
  /// slot 0 and never changes the ScrollRect.
  /// </summary>
  static private void ScrollRect_flexibleHeight(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.flexibleHeight;
    JSApi.setSingle(0, (System.Single)ret);
  }

  static private void ScrollRect_flexibleWidth(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.flexibleWidth;
    JSApi.setSingle(0, (System.Single)ret);
  }

  /// <summary>
  /// Booleans travel through the JSApi getBooleanS/setBooleanS pair in slot 0, the same slot the
  /// float accessors use.
  /// </summary>
  static private void ScrollRect_horizontal(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Boolean ret = o1.horizontal;
      JSApi.setBooleanS(0, (System.Boolean)ret);
    }
    else {
      System.Boolean p_value = JSApi.getBooleanS(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.horizontal = p_value;
    }
  }

  /// <summary>
  /// The float goes straight from getSingle into the property, and this accessor itself does no
  /// range check.
  /// </summary>
  static private void ScrollRect_horizontalNormalizedPosition(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.horizontalNormalizedPosition;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.horizontalNormalizedPosition = p_value;
    }
  }

  /// <summary>
  /// Scrollbar references cross through datax like content. A null from slot 0 passes the cast and
  /// is assigned.
  /// </summary>
  static private void ScrollRect_horizontalScrollbar(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.Scrollbar ret = o1.horizontalScrollbar;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      UnityEngine.UI.Scrollbar p_value = (UnityEngine.UI.Scrollbar)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.horizontalScrollbar = p_value;
    }
  }

  static private void ScrollRect_horizontalScrollbarSpacing(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.horizontalScrollbarSpacing;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.horizontalScrollbarSpacing = p_value;
    }
  }

  /// <summary>
  /// Enums cross as their underlying Int32: the getter converts the ScrollbarVisibility to its
  /// integer value, and the setter converts the integer back.
  /// </summary>
  static private void ScrollRect_horizontalScrollbarVisibility(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.ScrollRect.ScrollbarVisibility ret = o1.horizontalScrollbarVisibility;
      JSApi.setEnum(0, (System.Int32)ret);
    }
    else {
      // C# enum casts do no range check. An integer from script that matches no
      // ScrollbarVisibility member, say 7, is stored as (ScrollbarVisibility)7 without an
      // exception here.
      UnityEngine.UI.ScrollRect.ScrollbarVisibility p_value = (UnityEngine.UI.ScrollRect.ScrollbarVisibility)JSApi.getEnum(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.horizontalScrollbarVisibility = p_value;
    }
  }

  static private void ScrollRect_inertia(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Boolean ret = o1.inertia;
      JSApi.setBooleanS(0, (System.Boolean)ret);
    }
    else {
      System.Boolean p_value = JSApi.getBooleanS(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.inertia = p_value;
    }
  }

  /// <summary>
  /// Read-only like flexibleHeight, but the value is an Int32 written with setInt32 rather than a
  /// float.
  /// </summary>
  static private void ScrollRect_layoutPriority(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Int32 ret = o1.layoutPriority;
    JSApi.setInt32(0, (System.Int32)ret);
  }

  static private void ScrollRect_minHeight(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.minHeight;
    JSApi.setSingle(0, (System.Single)ret);
  }

  static private void ScrollRect_minWidth(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.minWidth;
    JSApi.setSingle(0, (System.Single)ret);
  }

  /// <summary>
  /// Same Int32 round trip as the visibility accessors, applied to MovementType; the setter
  /// likewise accepts any integer.
  /// </summary>
  static private void ScrollRect_movementType(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.ScrollRect.MovementType ret = o1.movementType;
      JSApi.setEnum(0, (System.Int32)ret);
    }
    else {
      UnityEngine.UI.ScrollRect.MovementType p_value = (UnityEngine.UI.ScrollRect.MovementType)JSApi.getEnum(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.movementType = p_value;
    }
  }

  /// <summary>
  /// Vector2 is a struct, so the getter boxes a copy of normalizedPosition into datax. Within this
  /// code, only the else branch writes a position back to the ScrollRect.
  /// </summary>
  static private void ScrollRect_normalizedPosition(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.Vector2 ret = o1.normalizedPosition;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      // Unboxing needs slot 0 to hold a boxed Vector2. A null throws NullReferenceException and
      // any other type throws InvalidCastException, in both cases before the ScrollRect is
      // touched.
      UnityEngine.Vector2 p_value = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.normalizedPosition = p_value;
    }
  }

  /// <summary>
  /// The getter passes the ScrollRectEvent reference itself, not a copy, to datax.setObject. The
  /// setter replaces the whole event object rather than adding a listener to it.
  /// </summary>
  static private void ScrollRect_onValueChanged(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.ScrollRect.ScrollRectEvent ret = o1.onValueChanged;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      UnityEngine.UI.ScrollRect.ScrollRectEvent p_value = (UnityEngine.UI.ScrollRect.ScrollRectEvent)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.onValueChanged = p_value;
    }
  }

  /// <summary>
  /// Read-only: ignores vc.bGet and always reports preferredHeight as a float.
  /// </summary>
  static private void ScrollRect_preferredHeight(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.preferredHeight;
    JSApi.setSingle(0, (System.Single)ret);
  }

  static private void ScrollRect_preferredWidth(JSVCall vc) {
    UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
    System.Single ret = o1.preferredWidth;
    JSApi.setSingle(0, (System.Single)ret);
  }

  static private void ScrollRect_scrollSensitivity(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.scrollSensitivity;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.scrollSensitivity = p_value;
    }
  }

  /// <summary>
  /// Same boxed Vector2 round trip as normalizedPosition. A set from script replaces both
  /// components of velocity at once.
  /// </summary>
  static private void ScrollRect_velocity(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.Vector2 ret = o1.velocity;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      UnityEngine.Vector2 p_value = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.velocity = p_value;
    }
  }

  static private void ScrollRect_vertical(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Boolean ret = o1.vertical;
      JSApi.setBooleanS(0, (System.Boolean)ret);
    }
    else {
      System.Boolean p_value = JSApi.getBooleanS(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.vertical = p_value;
    }
  }

  /// <summary>
  /// Float round trip for the vertical axis alone, mirroring horizontalNormalizedPosition.
  /// </summary>
  static private void ScrollRect_verticalNormalizedPosition(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.verticalNormalizedPosition;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.verticalNormalizedPosition = p_value;
    }
  }

  /// <summary>
  /// Mirror of horizontalScrollbar for the vertical axis, with the same boxing through datax.
  /// </summary>
  static private void ScrollRect_verticalScrollbar(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.Scrollbar ret = o1.verticalScrollbar;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      UnityEngine.UI.Scrollbar p_value = (UnityEngine.UI.Scrollbar)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.verticalScrollbar = p_value;
    }
  }

  static private void ScrollRect_verticalScrollbarSpacing(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Single ret = o1.verticalScrollbarSpacing;
      JSApi.setSingle(0, (System.Single)ret);
    }
    else {
      System.Single p_value = JSApi.getSingle(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.verticalScrollbarSpacing = p_value;
    }
  }

  static private void ScrollRect_verticalScrollbarVisibility(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.UI.ScrollRect.ScrollbarVisibility ret = o1.verticalScrollbarVisibility;
      JSApi.setEnum(0, (System.Int32)ret);
    }
    else {
      UnityEngine.UI.ScrollRect.ScrollbarVisibility p_value = (UnityEngine.UI.ScrollRect.ScrollbarVisibility)JSApi.getEnum(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.verticalScrollbarVisibility = p_value;
    }
  }

  /// <summary>
  /// Reference round trip like content. The setter accepts null from slot 0 because the cast to
  /// RectTransform lets null through.
  /// </summary>
  static private void ScrollRect_viewport(JSVCall vc) {
    if (vc.bGet) {
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      UnityEngine.RectTransform ret = o1.viewport;
      JSMgr.datax.setObject(0, (System.Object)ret);
    }
    else {
      UnityEngine.RectTransform p_value = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.viewport = p_value;
    }
  }

  /// <summary>
  /// Method callbacks dispatch on argc. Only a count of 0 calls CalculateLayoutInputHorizontal; any
  /// other count skips the call and still returns true.
  /// </summary>
  static private bool ScrollRect_CalculateLayoutInputHorizontal(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.CalculateLayoutInputHorizontal();
      break;
    }
    return true;
  }

  static private bool ScrollRect_CalculateLayoutInputVertical(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.CalculateLayoutInputVertical();
      break;
    }
    return true;
  }

  static private bool ScrollRect_GraphicUpdateComplete(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.GraphicUpdateComplete();
      break;
    }
    return true;
  }

  /// <summary>
  /// Hands the IsActive result to script by writing it as a boolean into slot 0. It is the only
  /// method callback here that produces a value.
  /// </summary>
  static private bool ScrollRect_IsActive(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      System.Boolean o2 = o1.IsActive();
      JSApi.setBooleanS(0, (System.Boolean)o2);
      break;
    }
    return true;
  }

  static private bool ScrollRect_LayoutComplete(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.LayoutComplete();
      break;
    }
    return true;
  }

  /// <summary>
  /// With exactly one argument, slot 0 of datax is cast to PointerEventData and passed on. A null
  /// in that slot passes the cast and reaches OnBeginDrag as null, and a zero-argument call does
  /// nothing.
  /// </summary>
  static private bool ScrollRect_OnBeginDrag__PointerEventData(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.EventSystems.PointerEventData p_0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.OnBeginDrag(p_0);
      break;
    }
    }
    return true;
  }

  static private bool ScrollRect_OnDrag__PointerEventData(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.EventSystems.PointerEventData p_0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.OnDrag(p_0);
      break;
    }
    }
    return true;
  }

  /// <summary>
  /// argc must be exactly 1. The PointerEventData is read from datax slot 0, the same slot the
  /// other drag handlers use.
  /// </summary>
  static private bool ScrollRect_OnEndDrag__PointerEventData(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.EventSystems.PointerEventData p_0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.OnEndDrag(p_0);
      break;
    }
    }
    return true;
  }

  /// <summary>
  /// Same shape as OnBeginDrag: one PointerEventData from slot 0, and no result written back.
  /// </summary>
  static private bool ScrollRect_OnInitializePotentialDrag__PointerEventData(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.EventSystems.PointerEventData p_0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.OnInitializePotentialDrag(p_0);
      break;
    }
    }
    return true;
  }

  /// <summary>
  /// Same one-argument pattern as the drag handlers; a call with zero arguments does nothing and
  /// returns true.
  /// </summary>
  static private bool ScrollRect_OnScroll__PointerEventData(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.EventSystems.PointerEventData p_0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.OnScroll(p_0);
      break;
    }
    }
    return true;
  }

  /// <summary>
  /// The enum arrives as an Int32 from getEnum and is cast to CanvasUpdate without a range check,
  /// so an out-of-range integer is passed to Rebuild unchanged.
  /// </summary>
  static private bool ScrollRect_Rebuild__CanvasUpdate(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 1: {
      UnityEngine.UI.CanvasUpdate p_0 = (UnityEngine.UI.CanvasUpdate)(System.Int32)JSApi.getEnum(0);
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.Rebuild(p_0);
      break;
    }
    }
    return true;
  }

  /// <summary>
  /// No arguments and no result. Like every method callback here, it returns true whether or not
  /// argc matched.
  /// </summary>
  static private bool ScrollRect_SetLayoutHorizontal(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.SetLayoutHorizontal();
      break;
    }
    return true;
  }

  static private bool ScrollRect_SetLayoutVertical(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.SetLayoutVertical();
      break;
    }
    return true;
  }

  /// <summary>
  /// Zero-argument call with no result; argc must be 0 for StopMovement to run.
  /// </summary>
  static private bool ScrollRect_StopMovement(JSVCall vc, int argc) {
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect o1 = (UnityEngine.UI.ScrollRect)vc.csObj;
      o1.StopMovement();
      break;
    }
    return true;
  }

  /// <summary>
  /// Builds the metadata record for ScrollRect and appends it to JSMgr.allCallbackInfo. The record
  /// pairs the type with its field, property, constructor and method callbacks.
  /// </summary>
  public static void __Register() {
    JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
    ci.type = typeof(UnityEngine.UI.ScrollRect);
    // ScrollRect has no fields in this table, so script reaches its state only through the
    // properties below.
    ci.fields = new JSMgr.CSCallbackField[]{
    };
    // Each entry is a method group converted to a CSCallbackProperty delegate. Unlike the method
    // table below, no name string is given.
    ci.properties = new JSMgr.CSCallbackProperty[]{
      ScrollRect_content,
      ScrollRect_decelerationRate,
      ScrollRect_elasticity,
      ScrollRect_flexibleHeight,
      ScrollRect_flexibleWidth,
      ScrollRect_horizontal,
      ScrollRect_horizontalNormalizedPosition,
      ScrollRect_horizontalScrollbar,
      ScrollRect_horizontalScrollbarSpacing,
      ScrollRect_horizontalScrollbarVisibility,
      ScrollRect_inertia,
      ScrollRect_layoutPriority,
      ScrollRect_minHeight,
      ScrollRect_minWidth,
      ScrollRect_movementType,
      ScrollRect_normalizedPosition,
      ScrollRect_onValueChanged,
      ScrollRect_preferredHeight,
      ScrollRect_preferredWidth,
      ScrollRect_scrollSensitivity,
      ScrollRect_velocity,
      ScrollRect_vertical,
      ScrollRect_verticalNormalizedPosition,
      ScrollRect_verticalScrollbar,
      ScrollRect_verticalScrollbarSpacing,
      ScrollRect_verticalScrollbarVisibility,
      ScrollRect_viewport,
    };
    // No constructor is registered, so this table gives script no way to create a ScrollRect
    // directly.
    ci.constructors = new JSMgr.MethodCallBackInfo[]{
    };
    // Each method pairs its callback with the plain member name. The __PointerEventData and
    // __CanvasUpdate suffixes on the C# side are not part of the registered names.
    ci.methods = new JSMgr.MethodCallBackInfo[]{
      new JSMgr.MethodCallBackInfo(ScrollRect_CalculateLayoutInputHorizontal, "CalculateLayoutInputHorizontal"),
      new JSMgr.MethodCallBackInfo(ScrollRect_CalculateLayoutInputVertical, "CalculateLayoutInputVertical"),
      new JSMgr.MethodCallBackInfo(ScrollRect_GraphicUpdateComplete, "GraphicUpdateComplete"),
      new JSMgr.MethodCallBackInfo(ScrollRect_IsActive, "IsActive"),
      new JSMgr.MethodCallBackInfo(ScrollRect_LayoutComplete, "LayoutComplete"),
      new JSMgr.MethodCallBackInfo(ScrollRect_OnBeginDrag__PointerEventData, "OnBeginDrag"),
      new JSMgr.MethodCallBackInfo(ScrollRect_OnDrag__PointerEventData, "OnDrag"),
      new JSMgr.MethodCallBackInfo(ScrollRect_OnEndDrag__PointerEventData, "OnEndDrag"),
      new JSMgr.MethodCallBackInfo(ScrollRect_OnInitializePotentialDrag__PointerEventData, "OnInitializePotentialDrag"),
      new JSMgr.MethodCallBackInfo(ScrollRect_OnScroll__PointerEventData, "OnScroll"),
      new JSMgr.MethodCallBackInfo(ScrollRect_Rebuild__CanvasUpdate, "Rebuild"),
      new JSMgr.MethodCallBackInfo(ScrollRect_SetLayoutHorizontal, "SetLayoutHorizontal"),
      new JSMgr.MethodCallBackInfo(ScrollRect_SetLayoutVertical, "SetLayoutVertical"),
      new JSMgr.MethodCallBackInfo(ScrollRect_StopMovement, "StopMovement"),
    };
    // The record is appended only after all four tables are filled.
    JSMgr.allCallbackInfo.Add(ci);
  }
}
