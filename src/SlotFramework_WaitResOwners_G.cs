/// <summary>
/// Exposes SlotFramework.WaitResOwners to script code. The constructor callback creates a
/// parameterless instance for a script object id, and the single field callback reads or replaces
/// the owners list on the instance in vc.csObj. __Register records both in JSMgr.allCallbackInfo,
/// with no properties or methods.
/// </summary>
public class SlotFramework_WaitResOwners_G
{
   public SlotFramework_WaitResOwners_G()
   {
   }

   private static bool WaitResOwners_WaitResOwners(JSVCall vc, int argc)
   {
      int jsObjId = JSApi.getObject(0);
      JSApi.attachFinalizerObject(jsObjId);
      argc--;
      switch (argc)
      {
         case 0:
         {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.WaitResOwners(), false);
            break;
         }
      }
      return true;
   }

   private static void WaitResOwners_owners(JSVCall vc)
   {
      if (vc.bGet)
      {
         SlotFramework.WaitResOwners resOwners = (SlotFramework.WaitResOwners)vc.csObj;
         System.Collections.Generic.List<WaitResInfo> value = resOwners.owners;
         JSMgr.datax.setObject(0, (object)value);
      }
      else
      {
         // The setter assigns the list reference passed in rather than copying its items into the
         // existing list; a value of another type fails the cast before the field changes.
         System.Collections.Generic.List<WaitResInfo> value = (System.Collections.Generic.List<WaitResInfo>)JSMgr.datax.getObject(0);
         SlotFramework.WaitResOwners resOwners = (SlotFramework.WaitResOwners)vc.csObj;
         resOwners.owners = value;
      }
   }

   public static void __Register()
   {
      JSMgr.CallbackInfo callbackInfo = new JSMgr.CallbackInfo();
      callbackInfo.type = typeof(SlotFramework.WaitResOwners);
      callbackInfo.fields = new JSMgr.CSCallbackField[] { WaitResOwners_owners };
      callbackInfo.properties = new JSMgr.CSCallbackProperty[0];
      callbackInfo.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(WaitResOwners_WaitResOwners, ".ctor") };
      callbackInfo.methods = new JSMgr.MethodCallBackInfo[0];
      JSMgr.allCallbackInfo.Add(callbackInfo);
   }
}
