/*
 * Exposes SlotFramework.SlotIconListItemCS to script code through JSMgr callbacks: a constructor
 * that pairs a new C# instance with an incoming JS object, get/set accessors for one field and
 * four properties, and wrappers for six instance methods. Every accessor and method wrapper reads
 * its arguments from slot 0 and acts on the instance held in vc.csObj. __Register bundles all
 * these delegates with their script-side names into a JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo, so none of them are listed there until it runs.
 */
using System;
using UnityEngine;

public class SlotFramework_SlotIconListItemCS_G
{
  static private JSMgr.CSCallbackField iconColorField;
  static private JSMgr.CSCallbackProperty idxColProperty;
  static private JSMgr.CSCallbackProperty idxRowProperty;
  static private JSMgr.CSCallbackProperty slotidProperty;
  static private JSMgr.CSCallbackProperty slotPropertyProperty;
  static private JSMgr.CSCallbackMethod constructorMethod;
  static private JSMgr.CSCallbackMethod colorSlocIconMethod;
  static private JSMgr.CSCallbackMethod enableSlotButtonMethod;
  static private JSMgr.CSCallbackMethod onIconImageDownloadedMethod;
  static private JSMgr.CSCallbackMethod showIconTagsMethod;
  static private JSMgr.CSCallbackMethod showJackpotDisplayMethod;
  static private JSMgr.CSCallbackMethod updateMethod;
  /// <summary>
  /// Slot 0 holds the handle of the JS object being constructed, so argc is decremented to count
  /// only real constructor arguments. With none left, a new instance is tied to that handle through
  /// JSMgr.addJSCSRel, after the finalizer has been attached. Any other count creates no C#
  /// instance and still returns true.
  /// </summary>
  static bool SlotIconListItemCS_SlotIconListItemCS(JSVCall vc, int argc)
  {
    int _this = JSApi.getObject(0);
    JSApi.attachFinalizerObject(_this);
    argc--;
    switch (argc)
    {
      case 0: {
          JSMgr.addJSCSRel(_this, new SlotFramework.SlotIconListItemCS());
          return true;
      }
    }
    return true;
  }

  static void SlotIconListItemCS_m_iconColor(JSVCall vc)
  {
    // bGet selects the direction: a read copies the member into slot 0, and a write takes slot 0
    // and stores it on the instance.
    if (vc.bGet)
    {
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.m_iconColor
      System.Nullable<UnityEngine.Color> result = _this.m_iconColor;
      // The nullable Color is passed as an object, so a null m_iconColor reaches the script as
      // null and a set value arrives as a boxed Color.
      JSMgr.datax.setObject(0, result);
    }
    else
    {
      // Casting a null object to Color? yields null, so the script can clear the color; a boxed
      // value of any type other than Color throws InvalidCastException here.
      System.Nullable<UnityEngine.Color> m_iconColor = (System.Nullable<UnityEngine.Color>)JSMgr.datax.getObject(0);
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.m_iconColor
      _this.m_iconColor = m_iconColor;
    }
  }
  static void SlotIconListItemCS_idxCol(JSVCall vc)
  {
    if (vc.bGet)
    {
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.idxCol
      int result = _this.idxCol;
      // The int properties travel through JSApi's Int32 calls rather than JSMgr.datax, unlike the
      // nullable field above.
      JSApi.setInt32(0, result);
    }
    else
    {
      int idxCol = JSApi.getInt32(0);
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.idxCol
      _this.idxCol = idxCol;
    }
  }
  static void SlotIconListItemCS_idxRow(JSVCall vc)
  {
    if (vc.bGet)
    {
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.idxRow
      int result = _this.idxRow;
      JSApi.setInt32(0, result);
    }
    else
    {
      int idxRow = JSApi.getInt32(0);
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.idxRow
      _this.idxRow = idxRow;
    }
  }
  static void SlotIconListItemCS_slotid(JSVCall vc)
  {
    if (vc.bGet)
    {
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.slotid
      string result = _this.slotid;
      JSApi.setStringS(0, result);
    }
    else
    {
      string slotid = JSApi.getStringS(0);
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.slotid
      _this.slotid = slotid;
    }
  }
  static void SlotIconListItemCS_slotProperty(JSVCall vc)
  {
    if (vc.bGet)
    {
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.slotProperty
      int result = _this.slotProperty;
      JSApi.setInt32(0, result);
    }
    else
    {
      int slotProperty = JSApi.getInt32(0);
      SlotFramework.SlotIconListItemCS _this = (SlotFramework.SlotIconListItemCS)vc.csObj;//.slotProperty
      _this.slotProperty = slotProperty;
    }
  }

  /// <summary>
  /// Only a call with exactly one argument unboxes the Color and forwards it; any other argument
  /// count does nothing and still reports true.
  /// </summary>
  static bool SlotIconListItemCS_colorSlocIcon__Color(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 1: {
          // A plain unboxing cast, so a null or non-Color argument throws instead of falling back
          // to a default color.
          UnityEngine.Color _co = (UnityEngine.Color)JSMgr.datax.getObject(0);
          ((SlotFramework.SlotIconListItemCS)vc.csObj).colorSlocIcon(_co);
          return true;
      }
    }
    return true;
  }
  /// <summary>
  /// The same argc check applies to each wrapper below: only the exact parameter count of the C#
  /// method forwards the call.
  /// </summary>
  static bool SlotIconListItemCS_enableSlotButton__Boolean(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 1: {
          bool enable = JSApi.getBooleanS(0);
          ((SlotFramework.SlotIconListItemCS)vc.csObj).enableSlotButton(enable);
          return true;
      }
    }
    return true;
  }
  /// <summary>
  /// Takes no arguments, so the handler runs only when argc is zero; passing extra arguments makes
  /// the call a no-op.
  /// </summary>
  static bool SlotIconListItemCS_onIconImageDownloaded(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0: {
          ((SlotFramework.SlotIconListItemCS)vc.csObj).onIconImageDownloaded();
          return true;
      }
    }
    return true;
  }
  static bool SlotIconListItemCS_showIconTags__Boolean(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 1: {
          bool bShow = JSApi.getBooleanS(0);
          ((SlotFramework.SlotIconListItemCS)vc.csObj).showIconTags(bShow);
          return true;
      }
    }
    return true;
  }
  static bool SlotIconListItemCS_showJackpotDisplay__Boolean(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 1: {
          bool bShow = JSApi.getBooleanS(0);
          ((SlotFramework.SlotIconListItemCS)vc.csObj).showJackpotDisplay(bShow);
          return true;
      }
    }
    return true;
  }
  static bool SlotIconListItemCS_Update(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0: {
          ((SlotFramework.SlotIconListItemCS)vc.csObj).Update();
          return true;
      }
    }
    return true;
  }

  /// <summary>
  /// Must list each wrapper defined above; a wrapper left out of these arrays cannot be reached
  /// from script code.
  /// </summary>
  public static void __Register()
  {
    JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
    ct.type = typeof(SlotFramework.SlotIconListItemCS);
    ct.fields = new JSMgr.CSCallbackField[]{
      SlotIconListItemCS_m_iconColor,
    };
    ct.properties = new JSMgr.CSCallbackProperty[]{
      SlotIconListItemCS_idxCol,
      SlotIconListItemCS_idxRow,
      SlotIconListItemCS_slotid,
      SlotIconListItemCS_slotProperty,
    };
    ct.constructors = new JSMgr.MethodCallBackInfo[] { 
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_SlotIconListItemCS, ".ctor"),
    };
    // The quoted strings are the names script code calls; the C# wrapper names add parameter-type
    // suffixes such as __Boolean, so the two sides differ.
    ct.methods = new JSMgr.MethodCallBackInfo[] {
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_colorSlocIcon__Color, "colorSlocIcon"),
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_enableSlotButton__Boolean, "enableSlotButton"),
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_onIconImageDownloaded, "onIconImageDownloaded"),
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_showIconTags__Boolean, "showIconTags"),
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_showJackpotDisplay__Boolean, "showJackpotDisplay"),
      new JSMgr.MethodCallBackInfo(SlotIconListItemCS_Update, "Update"),
    };
    JSMgr.allCallbackInfo.Add(ct);
  }
}
