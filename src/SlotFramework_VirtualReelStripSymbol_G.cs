/// <summary>
/// Bridges SlotFramework.VirtualReelStripSymbol to the script runtime. A constructor callback pairs
/// a new C# instance with a script object id. Four field callbacks and one property callback each
/// read or write one member of the instance held in vc.csObj. __Register lists them all in a
/// JSMgr.CallbackInfo added to JSMgr.allCallbackInfo. Each accessor branches on vc.bGet and moves
/// its value through slot 0, using JSApi for int and float values and JSMgr.datax for object
/// values.
/// </summary>
public class SlotFramework_VirtualReelStripSymbol_G
{
   public SlotFramework_VirtualReelStripSymbol_G()
   {
   }

   /// <summary>
   /// Takes the script object id from slot 0 and attaches a finalizer to it before building
   /// anything; argc is then lowered by one so it counts only the arguments after that id. Only a
   /// remaining count of zero creates and pairs an instance, so an entry argc of 1 makes a
   /// parameterless VirtualReelStripSymbol. Any other count pairs nothing yet still returns true.
   /// </summary>
   private static bool VirtualReelStripSymbol_VirtualReelStripSymbol(JSVCall vc, int argc)
   {
      int jsObjId = JSApi.getObject(0);
      JSApi.attachFinalizerObject(jsObjId);
      argc--;
      switch (argc)
      {
         case 0:
         {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.VirtualReelStripSymbol(), false);
            break;
         }
      }
      return true;
   }

   private static void VirtualReelStripSymbol_m_symbolTag(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         SlotFramework.SymbolTag value = symbol.m_symbolTag;
         JSMgr.datax.setObject(0, (object)value);
      }
      else
      {
         // The setter casts whatever object sits in datax slot 0; a value of another type fails
         // the cast with an InvalidCastException before the field is touched.
         SlotFramework.SymbolTag value = (SlotFramework.SymbolTag)JSMgr.datax.getObject(0);
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         symbol.m_symbolTag = value;
      }
   }

   private static void VirtualReelStripSymbol_m_symbolData(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         SlotFramework.SymbolData value = symbol.m_symbolData;
         JSMgr.datax.setObject(0, (object)value);
      }
      else
      {
         SlotFramework.SymbolData value = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         symbol.m_symbolData = value;
      }
   }

   private static void VirtualReelStripSymbol_m_iId(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         int value = symbol.m_iId;
         JSApi.setInt32(0, value);
      }
      else
      {
         int value = JSApi.getInt32(0);
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         symbol.m_iId = value;
      }
   }

   private static void VirtualReelStripSymbol_m_iDisplayIndex(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         int value = symbol.m_iDisplayIndex;
         JSApi.setInt32(0, value);
      }
      else
      {
         int value = JSApi.getInt32(0);
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         symbol.m_iDisplayIndex = value;
      }
   }

   private static void VirtualReelStripSymbol_localPositionY(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         float value = symbol.localPositionY;
         JSApi.setSingle(0, value);
      }
      else
      {
         // The float is read before vc.csObj is cast, so if that cast fails the value read is
         // simply dropped and localPositionY keeps its old value.
         float value = JSApi.getSingle(0);
         SlotFramework.VirtualReelStripSymbol symbol = (SlotFramework.VirtualReelStripSymbol)vc.csObj;
         symbol.localPositionY = value;
      }
   }

   public static void __Register()
   {
      JSMgr.CallbackInfo callbackInfo = new JSMgr.CallbackInfo();
      callbackInfo.type = typeof(SlotFramework.VirtualReelStripSymbol);
      // Every wrapper in this class is private, so only the callbacks named in these arrays are
      // reachable; a new accessor has to be added here to be usable at all.
      callbackInfo.fields = new JSMgr.CSCallbackField[] { VirtualReelStripSymbol_m_symbolTag, VirtualReelStripSymbol_m_symbolData, VirtualReelStripSymbol_m_iId, VirtualReelStripSymbol_m_iDisplayIndex };
      callbackInfo.properties = new JSMgr.CSCallbackProperty[] { VirtualReelStripSymbol_localPositionY };
      callbackInfo.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(VirtualReelStripSymbol_VirtualReelStripSymbol, ".ctor") };
      callbackInfo.methods = new JSMgr.MethodCallBackInfo[0];
      JSMgr.allCallbackInfo.Add(callbackInfo);
   }
}
