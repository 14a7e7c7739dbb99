/// <summary>
/// Exposes SlotFramework.UserInfo to script code through the JSMgr/JSApi callback layer. Each
/// accessor casts vc.csObj to UserInfo and moves one value through JSApi slot 0. Where an accessor
/// has a set branch, vc.bGet chooses between writing the member out and assigning it from the slot.
/// Method wrappers check the argument count before calling the matching UserInfo method and pass
/// any result back through slot 0. __Register collects all the wrappers as delegates in a
/// JSMgr.CallbackInfo for the UserInfo type and appends it to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_UserInfo_G
{
  private static JSMgr.CSCallbackField lluidFieldCallback;
  private static JSMgr.CSCallbackField maxCoinFieldCallback;
  private static JSMgr.CSCallbackField levelFieldCallback;
  private static JSMgr.CSCallbackField expFieldCallback;
  private static JSMgr.CSCallbackField minLevelExpFieldCallback;
  private static JSMgr.CSCallbackField maxLevelExpFieldCallback;
  private static JSMgr.CSCallbackField nextLevelupBonusFieldCallback;
  private static JSMgr.CSCallbackField nextLevelupBonusUseLevelBoomFieldCallback;
  private static JSMgr.CSCallbackField minVIPTierPointFieldCallback;
  private static JSMgr.CSCallbackField maxVIPTierPointFieldCallback;
  private static JSMgr.CSCallbackField purchaseCountFieldCallback;
  private static JSMgr.CSCallbackField vipPointFieldCallback;
  private static JSMgr.CSCallbackField vipTierUpBonusFieldCallback;
  private static JSMgr.CSCallbackField boomboomBonusWasFieldCallback;
  private static JSMgr.CSCallbackField boomboomBonusFieldCallback;
  private static JSMgr.CSCallbackField piggyNowDepositFieldCallback;
  private static JSMgr.CSCallbackField piggyMaxDepositFieldCallback;
  private static JSMgr.CSCallbackField piggyTierFieldCallback;
  private static JSMgr.CSCallbackField piggySaveRateFieldCallback;
  private static JSMgr.CSCallbackField loungePointSpinCountFieldCallback;
  private static JSMgr.CSCallbackField loungePaybackDepositFieldCallback;
  private static JSMgr.CSCallbackField levelBoomplierFieldCallback;
  private static JSMgr.CSCallbackField vipBoomplierFieldCallback;
  private static JSMgr.CSCallbackField levelBPWasFieldCallback;
  private static JSMgr.CSCallbackField vipBPWasFieldCallback;
  private static JSMgr.CSCallbackProperty boomplierPropertyCallback;
  private static JSMgr.CSCallbackProperty boomplierWasPropertyCallback;
  private static JSMgr.CSCallbackProperty coinPropertyCallback;
  private static JSMgr.CSCallbackProperty expRatioPropertyCallback;
  private static JSMgr.CSCallbackProperty fbidPropertyCallback;
  private static JSMgr.CSCallbackProperty loungePointPropertyCallback;
  private static JSMgr.CSCallbackProperty uidPropertyCallback;
  private static JSMgr.CSCallbackProperty vipRatioPropertyCallback;
  private static JSMgr.CSCallbackProperty vipTierPropertyCallback;
  private static JSMgr.CSCallbackProperty vipTierNamePropertyCallback;
  private static JSMgr.CSCallbackProperty xpToLvlupPropertyCallback;
  private static JSMgr.CSCallbackMethod constructorMethodCallback;
  private static JSMgr.CSCallbackMethod addCoinMethodCallback;
  private static JSMgr.CSCallbackMethod getPiggyDepositStepMethodCallback;
  private static JSMgr.CSCallbackMethod isAbleToEnterLoungeMethodCallback;
  private static JSMgr.CSCallbackMethod isMaxCoinMethodCallback;
  private static JSMgr.CSCallbackMethod isShowingLoungeMethodCallback;
  private static JSMgr.CSCallbackMethod needAlertBPUpMethodCallback;
  private static JSMgr.CSCallbackMethod needAlertLoungeEnterMethodCallback;
  private static JSMgr.CSCallbackMethod needAlertVIPUpMethodCallback;
  private static JSMgr.CSCallbackMethod resetAlertBPUpMethodCallback;
  private static JSMgr.CSCallbackMethod resetAlertLoungeEnterMethodCallback;
  private static JSMgr.CSCallbackMethod resetAlertVIPUpMethodCallback;
  private static JSMgr.CSCallbackMethod setBPMethodCallback;

  /// <summary>
  /// Constructor bridge: creates a C# UserInfo and ties it to the script object that made the
  /// request. It returns true whichever branch of the switch runs.
  /// </summary>
  private static bool UserInfo_UserInfo(JSVCall vc, int argc)
  {
    // Reads the script object's handle from slot 0; num then serves both for attaching the
    // finalizer and for the script-to-C# relation below.
    int num = JSApi.getObject(0);
    // Runs before the switch, so the finalizer is attached for every argc value, including counts
    // that create no UserInfo.
    JSApi.attachFinalizerObject(num);
    // argc is decremented before matching because slot 0 was already consumed by getObject; case 0
    // therefore matches a call that passed nothing beyond that object.
    switch (--argc)
    {
      case 0:
        // Only the parameterless UserInfo constructor is bound; addJSCSRel links the handle num to
        // the new instance, so later accessors can recover it as vc.csObj.
        JSMgr.addJSCSRel(num, (object) new SlotFramework.UserInfo(), false);
        break;
    }
    // Returns true even when argc matched no case, in which case no UserInfo was created.
    return true;
  }

  /// <summary>
  /// Every field accessor below follows this shape: with vc.bGet set, the member is written to slot
  /// 0; otherwise slot 0 is read and assigned to the member. lluid is marshalled with the Int64
  /// calls to match its long type.
  /// </summary>
  private static void UserInfo_lluid(JSVCall vc)
  {
    // The JSApi get/set pair must match the member's C# type; a mismatched pair would not compile
    // against a long or int field.
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).lluid);
    else
      ((SlotFramework.UserInfo) vc.csObj).lluid = JSApi.getInt64(0);
  }

  private static void UserInfo_maxCoin(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).maxCoin);
    else
      ((SlotFramework.UserInfo) vc.csObj).maxCoin = JSApi.getInt64(0);
  }

  /// <summary>
  /// level uses the Int32 pair rather than Int64, unlike lluid, maxCoin and exp; changing the
  /// field's type means changing both calls here.
  /// </summary>
  private static void UserInfo_level(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).level);
    else
      ((SlotFramework.UserInfo) vc.csObj).level = JSApi.getInt32(0);
  }

  private static void UserInfo_exp(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).exp);
    else
      ((SlotFramework.UserInfo) vc.csObj).exp = JSApi.getInt64(0);
  }

  private static void UserInfo_minLevelExp(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).minLevelExp);
    else
      ((SlotFramework.UserInfo) vc.csObj).minLevelExp = JSApi.getInt64(0);
  }

  private static void UserInfo_maxLevelExp(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).maxLevelExp);
    else
      ((SlotFramework.UserInfo) vc.csObj).maxLevelExp = JSApi.getInt64(0);
  }

  private static void UserInfo_nextLevelupBonus(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).nextLevelupBonus);
    else
      ((SlotFramework.UserInfo) vc.csObj).nextLevelupBonus = JSApi.getInt64(0);
  }

  private static void UserInfo_nextLevelupBonusUseLevelBoom(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).nextLevelupBonusUseLevelBoom);
    else
      ((SlotFramework.UserInfo) vc.csObj).nextLevelupBonusUseLevelBoom = JSApi.getInt64(0);
  }

  /// <summary>
  /// The VIP point limits, purchaseCount, vipPoint, piggyTier and loungePointSpinCount are
  /// marshalled as Int32, while the bonus and deposit amounts around them use Int64.
  /// </summary>
  private static void UserInfo_minVIPTierPoint(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).minVIPTierPoint);
    else
      ((SlotFramework.UserInfo) vc.csObj).minVIPTierPoint = JSApi.getInt32(0);
  }

  private static void UserInfo_maxVIPTierPoint(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).maxVIPTierPoint);
    else
      ((SlotFramework.UserInfo) vc.csObj).maxVIPTierPoint = JSApi.getInt32(0);
  }

  private static void UserInfo_purchaseCount(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).purchaseCount);
    else
      ((SlotFramework.UserInfo) vc.csObj).purchaseCount = JSApi.getInt32(0);
  }

  private static void UserInfo_vipPoint(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).vipPoint);
    else
      ((SlotFramework.UserInfo) vc.csObj).vipPoint = JSApi.getInt32(0);
  }

  private static void UserInfo_vipTierUpBonus(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).vipTierUpBonus);
    else
      ((SlotFramework.UserInfo) vc.csObj).vipTierUpBonus = JSApi.getInt64(0);
  }

  private static void UserInfo_boomboomBonusWas(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).boomboomBonusWas);
    else
      ((SlotFramework.UserInfo) vc.csObj).boomboomBonusWas = JSApi.getInt64(0);
  }

  private static void UserInfo_boomboomBonus(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).boomboomBonus);
    else
      ((SlotFramework.UserInfo) vc.csObj).boomboomBonus = JSApi.getInt64(0);
  }

  private static void UserInfo_piggyNowDeposit(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).piggyNowDeposit);
    else
      ((SlotFramework.UserInfo) vc.csObj).piggyNowDeposit = JSApi.getInt64(0);
  }

  private static void UserInfo_piggyMaxDeposit(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).piggyMaxDeposit);
    else
      ((SlotFramework.UserInfo) vc.csObj).piggyMaxDeposit = JSApi.getInt64(0);
  }

  private static void UserInfo_piggyTier(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).piggyTier);
    else
      ((SlotFramework.UserInfo) vc.csObj).piggyTier = JSApi.getInt32(0);
  }

  /// <summary>
  /// piggySaveRate is a float and goes through getSingle/setSingle. The four boomplier-related
  /// fields that follow use the same pair.
  /// </summary>
  private static void UserInfo_piggySaveRate(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).piggySaveRate);
    else
      ((SlotFramework.UserInfo) vc.csObj).piggySaveRate = JSApi.getSingle(0);
  }

  private static void UserInfo_loungePointSpinCount(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).loungePointSpinCount);
    else
      ((SlotFramework.UserInfo) vc.csObj).loungePointSpinCount = JSApi.getInt32(0);
  }

  private static void UserInfo_loungePaybackDeposit(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).loungePaybackDeposit);
    else
      ((SlotFramework.UserInfo) vc.csObj).loungePaybackDeposit = JSApi.getInt64(0);
  }

  private static void UserInfo_levelBoomplier(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).levelBoomplier);
    else
      ((SlotFramework.UserInfo) vc.csObj).levelBoomplier = JSApi.getSingle(0);
  }

  private static void UserInfo_vipBoomplier(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).vipBoomplier);
    else
      ((SlotFramework.UserInfo) vc.csObj).vipBoomplier = JSApi.getSingle(0);
  }

  private static void UserInfo_levelBPWas(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).levelBPWas);
    else
      ((SlotFramework.UserInfo) vc.csObj).levelBPWas = JSApi.getSingle(0);
  }

  private static void UserInfo_vipBPWas(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).vipBPWas);
    else
      ((SlotFramework.UserInfo) vc.csObj).vipBPWas = JSApi.getSingle(0);
  }

  /// <summary>
  /// Read-only bridge: there is no bGet check, so the current boomplier value is written to slot 0
  /// on every call, and a set from script does not change the object.
  /// </summary>
  private static void UserInfo_boomplier(JSVCall vc)
  {
    JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).boomplier);
  }

  /// <summary>
  /// Same read-only shape as boomplier; boomplierWas is sent out as a Single and never assigned
  /// from script.
  /// </summary>
  private static void UserInfo_boomplierWas(JSVCall vc)
  {
    JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).boomplierWas);
  }

  /// <summary>
  /// coin is registered among the properties, yet unlike most of them it has a set branch, so
  /// script assignment reaches the coin setter with an Int64 value.
  /// </summary>
  private static void UserInfo_coin(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).coin);
    else
      ((SlotFramework.UserInfo) vc.csObj).coin = JSApi.getInt64(0);
  }

  /// <summary>
  /// expRatio is exposed read-only as a Single; the bridge does not compute the ratio itself, it
  /// only forwards what UserInfo returns.
  /// </summary>
  private static void UserInfo_expRatio(JSVCall vc)
  {
    JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).expRatio);
  }

  /// <summary>
  /// Strings go out through setStringS; fbid has no set branch, so script code can read it but not
  /// change it.
  /// </summary>
  private static void UserInfo_fbid(JSVCall vc)
  {
    JSApi.setStringS(0, ((SlotFramework.UserInfo) vc.csObj).fbid);
  }

  /// <summary>
  /// loungePoint is a readable and writable property carried as Int32.
  /// </summary>
  private static void UserInfo_loungePoint(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).loungePoint);
    else
      ((SlotFramework.UserInfo) vc.csObj).loungePoint = JSApi.getInt32(0);
  }

  /// <summary>
  /// uid is exposed as a read-only string, separate from the Int64 lluid field that can be both
  /// read and written.
  /// </summary>
  private static void UserInfo_uid(JSVCall vc)
  {
    JSApi.setStringS(0, ((SlotFramework.UserInfo) vc.csObj).uid);
  }

  /// <summary>
  /// vipRatio is sent as a Single with no set branch.
  /// </summary>
  private static void UserInfo_vipRatio(JSVCall vc)
  {
    JSApi.setSingle(0, ((SlotFramework.UserInfo) vc.csObj).vipRatio);
  }

  /// <summary>
  /// vipTier can be both read and written as Int32, while vipTierName below only reads, so an
  /// assignment from script changes the tier number through the UserInfo setter.
  /// </summary>
  private static void UserInfo_vipTier(JSVCall vc)
  {
    if (vc.bGet)
      JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).vipTier);
    else
      ((SlotFramework.UserInfo) vc.csObj).vipTier = JSApi.getInt32(0);
  }

  /// <summary>
  /// Read-only string; whatever vipTierName returns for the current object is passed straight to
  /// slot 0.
  /// </summary>
  private static void UserInfo_vipTierName(JSVCall vc)
  {
    JSApi.setStringS(0, ((SlotFramework.UserInfo) vc.csObj).vipTierName);
  }

  /// <summary>
  /// xpToLvlup is read-only and sent as Int64.
  /// </summary>
  private static void UserInfo_xpToLvlup(JSVCall vc)
  {
    JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).xpToLvlup);
  }

  /// <summary>
  /// Method wrappers switch on argc so that only the expected argument count invokes the C# method.
  /// Any other count does nothing and still returns true.
  /// </summary>
  private static bool UserInfo_addCoin__Int64(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 1:
        // The amount is read from slot 0 before the call because the result is written back into
        // the same slot on the next line; reversing the order would read back the returned value
        // instead of the argument.
        long num = JSApi.getInt64(0);
        // addCoin's long return value goes back to script through slot 0.
        JSApi.setInt64(0, ((SlotFramework.UserInfo) vc.csObj).addCoin(num));
        break;
    }
    return true;
  }

  /// <summary>
  /// Zero-argument query; the int returned by getPiggyDepositStep is passed back unchanged through
  /// setInt32.
  /// </summary>
  private static bool UserInfo_getPiggyDepositStep(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setInt32(0, ((SlotFramework.UserInfo) vc.csObj).getPiggyDepositStep());
        break;
    }
    return true;
  }

  /// <summary>
  /// Boolean queries such as this one use setBooleanS for the result and run only when argc is 0.
  /// </summary>
  private static bool UserInfo_isAbleToEnterLounge(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).isAbleToEnterLounge());
        break;
    }
    return true;
  }

  /// <summary>
  /// Forwards isMaxCoin's bool result. Any comparison against maxCoin happens inside UserInfo, not
  /// in this wrapper.
  /// </summary>
  private static bool UserInfo_isMaxCoin(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).isMaxCoin());
        break;
    }
    return true;
  }

  private static bool UserInfo_isShowingLounge(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).isShowingLounge());
        break;
    }
    return true;
  }

  /// <summary>
  /// The needAlert wrappers here return bools; the matching resetAlert wrappers further down return
  /// nothing to script.
  /// </summary>
  private static bool UserInfo_needAlertBPUp(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).needAlertBPUp());
        break;
    }
    return true;
  }

  private static bool UserInfo_needAlertLoungeEnter(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).needAlertLoungeEnter());
        break;
    }
    return true;
  }

  private static bool UserInfo_needAlertVIPUp(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        JSApi.setBooleanS(0, ((SlotFramework.UserInfo) vc.csObj).needAlertVIPUp());
        break;
    }
    return true;
  }

  /// <summary>
  /// Void call with no arguments: nothing is written to slot 0, and the boolean returned to JSMgr
  /// is always true.
  /// </summary>
  private static bool UserInfo_resetAlertBPUp(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        ((SlotFramework.UserInfo) vc.csObj).resetAlertBPUp();
        break;
    }
    return true;
  }

  /// <summary>
  /// Same void, zero-argument shape as resetAlertBPUp, forwarding to resetAlertLoungeEnter.
  /// </summary>
  private static bool UserInfo_resetAlertLoungeEnter(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        ((SlotFramework.UserInfo) vc.csObj).resetAlertLoungeEnter();
        break;
    }
    return true;
  }

  /// <summary>
  /// Calls resetAlertVIPUp only when argc is 0; there is no return value to marshal.
  /// </summary>
  private static bool UserInfo_resetAlertVIPUp(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 0:
        ((SlotFramework.UserInfo) vc.csObj).resetAlertVIPUp();
        break;
    }
    return true;
  }

  /// <summary>
  /// Only a call with exactly four arguments reaches setBP; any other count returns true without
  /// changing the object.
  /// </summary>
  private static bool UserInfo_setBP__Single__Single__Single__Single(JSVCall vc, int argc)
  {
    switch (argc)
    {
      case 4:
        float num1 = JSApi.getSingle(0);
        float num2 = JSApi.getSingle(0);
        float num3 = JSApi.getSingle(0);
        float num4 = JSApi.getSingle(0);
        ((SlotFramework.UserInfo) vc.csObj).setBP(num1, num2, num3, num4);
        break;
    }
    return true;
  }

  /// <summary>
  /// Builds the type descriptor that binds every wrapper above to SlotFramework.UserInfo. Nothing
  /// here calls UserInfo; it only collects delegates.
  /// </summary>
  public static void __Register()
  {
    JSMgr.CallbackInfo callbackInfo = new JSMgr.CallbackInfo();
    // The descriptor is keyed by the C# type, so all field, property, constructor and method
    // entries below apply to UserInfo instances.
    callbackInfo.type = typeof (SlotFramework.UserInfo);
    // The explicit array size must equal the number of initializers (25 here) or C# rejects the
    // array creation; adding or removing a field wrapper means updating this count.
    callbackInfo.fields = new JSMgr.CSCallbackField[25]
    {
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_lluid),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_maxCoin),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_level),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_exp),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_minLevelExp),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_maxLevelExp),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_nextLevelupBonus),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_nextLevelupBonusUseLevelBoom),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_minVIPTierPoint),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_maxVIPTierPoint),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_purchaseCount),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_vipPoint),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_vipTierUpBonus),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_boomboomBonusWas),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_boomboomBonus),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_piggyNowDeposit),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_piggyMaxDeposit),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_piggyTier),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_piggySaveRate),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_loungePointSpinCount),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_loungePaybackDeposit),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_levelBoomplier),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_vipBoomplier),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_levelBPWas),
      new JSMgr.CSCallbackField(SlotFramework_UserInfo_G.UserInfo_vipBPWas)
    };
    // Eleven property wrappers; the size must likewise match the initializer list. Both read-only
    // and read-write properties are registered here.
    callbackInfo.properties = new JSMgr.CSCallbackProperty[11]
    {
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_boomplier),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_boomplierWas),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_coin),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_expRatio),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_fbid),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_loungePoint),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_uid),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_vipRatio),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_vipTier),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_vipTierName),
      new JSMgr.CSCallbackProperty(SlotFramework_UserInfo_G.UserInfo_xpToLvlup)
    };
    // A single constructor entry named ".ctor", so only UserInfo_UserInfo handles construction
    // from script.
    callbackInfo.constructors = new JSMgr.MethodCallBackInfo[1]
    {
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_UserInfo, ".ctor")
    };
    // Method entries pair each wrapper with the script-visible name string; renaming a C# method
    // does not change this string, so both must be kept in step by hand.
    callbackInfo.methods = new JSMgr.MethodCallBackInfo[12]
    {
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_addCoin__Int64, "addCoin"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_getPiggyDepositStep, "getPiggyDepositStep"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_isAbleToEnterLounge, "isAbleToEnterLounge"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_isMaxCoin, "isMaxCoin"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_isShowingLounge, "isShowingLounge"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_needAlertBPUp, "needAlertBPUp"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_needAlertLoungeEnter, "needAlertLoungeEnter"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_needAlertVIPUp, "needAlertVIPUp"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_resetAlertBPUp, "resetAlertBPUp"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_resetAlertLoungeEnter, "resetAlertLoungeEnter"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_resetAlertVIPUp, "resetAlertVIPUp"),
      new JSMgr.MethodCallBackInfo(SlotFramework_UserInfo_G.UserInfo_setBP__Single__Single__Single__Single, "setBP")
    };
    // The finished descriptor is appended to the shared JSMgr.allCallbackInfo collection. The
    // arrays must be fully filled before this call, since the descriptor is handed over as is.
    JSMgr.allCallbackInfo.Add(callbackInfo);
  }
}
