/// <summary>
/// Exposes SlotFramework.GameConfig to script code through one callback table registered in
/// JSMgr.allCallbackInfo: a no-argument constructor, seventeen fields and seventeen methods, none
/// of which take parameters. Each field gets a single accessor that checks vc.bGet and either
/// writes the field's current value into the script result or reads the script's value and assigns
/// it. The accessor uses the JSApi getter and setter pair that matches the field's C# type. Method
/// callbacks act only when the script passes zero arguments; seven push a boolean result back and
/// the rest return nothing. Every callback returns true whatever the argument count.
/// </summary>
public class SlotFramework_GameConfig_G
{
    public static void __Register()
    {
        // Only the members named in these arrays are wired to callbacks; the table builds nothing
        // else.
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(global::SlotFramework.GameConfig);
        // Each field entry is one accessor serving both reads and writes, so there are no separate
        // getter and setter lists.
        ci.fields = new JSMgr.CSCallbackField[]
        {
            GameConfig_bBGM,
            GameConfig_bSFX,
            GameConfig_bPush,
            GameConfig_bShare,
            GameConfig_maxCoinAlertDate,
            GameConfig_wannaBoostOfferDate,
            GameConfig_lastUpdateButtonClick,
            GameConfig_lastVersionB4Update,
            GameConfig_lastslotgameid,
            GameConfig_lasttotalbetindex,
            GameConfig_lasttotalbet,
            GameConfig_lastwincoin,
            GameConfig_reserved1,
            GameConfig_reserved2,
            GameConfig_offerTossBoom,
            GameConfig_offerSpeedBoom,
            GameConfig_bAdmin,
        };
        // No properties are exposed, so every value script code touches on a GameConfig goes
        // through these fields or the methods below.
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        // A single constructor entry, which only handles the no-argument form.
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(GameConfig_GameConfig, ".ctor"),
        };
        // The methods split into queries whose boolean result is returned (the loadReserve and
        // need calls) and calls that return nothing (reloadSound, resetUpdateReward and the save
        // calls).
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(GameConfig_loadReserve1Day, "loadReserve1Day"),
            new JSMgr.MethodCallBackInfo(GameConfig_loadReserve2Day, "loadReserve2Day"),
            new JSMgr.MethodCallBackInfo(GameConfig_needMaxCoinAlert, "needMaxCoinAlert"),
            new JSMgr.MethodCallBackInfo(GameConfig_needOfferSpeedBoom, "needOfferSpeedBoom"),
            new JSMgr.MethodCallBackInfo(GameConfig_needOfferTossBoom, "needOfferTossBoom"),
            new JSMgr.MethodCallBackInfo(GameConfig_needOfferWannaBoost, "needOfferWannaBoost"),
            new JSMgr.MethodCallBackInfo(GameConfig_needUpdateReward, "needUpdateReward"),
            new JSMgr.MethodCallBackInfo(GameConfig_reloadSound, "reloadSound"),
            new JSMgr.MethodCallBackInfo(GameConfig_resetUpdateReward, "resetUpdateReward"),
            new JSMgr.MethodCallBackInfo(GameConfig_save, "save"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveMaxCoinAlertDate, "saveMaxCoinAlertDate"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveOfferSpeedBoom, "saveOfferSpeedBoom"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveOfferTossBoom, "saveOfferTossBoom"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveOfferWannaBoost, "saveOfferWannaBoost"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveRecommendUpdateTime, "saveRecommendUpdateTime"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveReserve1Day, "saveReserve1Day"),
            new JSMgr.MethodCallBackInfo(GameConfig_saveReserve2Day, "saveReserve2Day"),
        };
        // Building the table without appending it here would expose nothing.
        JSMgr.allCallbackInfo.Add(ci);
    }


    /// <summary>
    /// When vc.bGet is true, the current value goes into the result slot. Otherwise the value the
    /// script assigned is read with getBooleanS and stored. Every accessor below follows this shape
    /// and differs only in the JSApi pair it uses.
    /// </summary>
    static private void GameConfig_bBGM(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).bBGM;
            JSApi.setBooleanS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getBooleanS(0);
            (vc.csObj as global::SlotFramework.GameConfig).bBGM = arg0;
        }
    }

    /// <summary>
    /// bSFX is exchanged as a boolean in both directions, the same way as bBGM.
    /// </summary>
    static private void GameConfig_bSFX(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).bSFX;
            JSApi.setBooleanS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getBooleanS(0);
            (vc.csObj as global::SlotFramework.GameConfig).bSFX = arg0;
        }
    }

    /// <summary>
    /// bPush uses the same boolean pair, and a script write lands in the field directly.
    /// </summary>
    static private void GameConfig_bPush(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).bPush;
            JSApi.setBooleanS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getBooleanS(0);
            (vc.csObj as global::SlotFramework.GameConfig).bPush = arg0;
        }
    }

    /// <summary>
    /// bShare is another boolean field with the same read/write split.
    /// </summary>
    static private void GameConfig_bShare(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).bShare;
            JSApi.setBooleanS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getBooleanS(0);
            (vc.csObj as global::SlotFramework.GameConfig).bShare = arg0;
        }
    }

    /// <summary>
    /// String fields go through getStringS and setStringS. A script write is stored exactly as
    /// getStringS returns it, with no parsing here, so any text assigned to maxCoinAlertDate lands
    /// in the field unchanged.
    /// </summary>
    static private void GameConfig_maxCoinAlertDate(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).maxCoinAlertDate;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).maxCoinAlertDate = arg0;
        }
    }

    /// <summary>
    /// wannaBoostOfferDate is exchanged as a string, so script code reads and writes text rather
    /// than a date object.
    /// </summary>
    static private void GameConfig_wannaBoostOfferDate(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).wannaBoostOfferDate;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).wannaBoostOfferDate = arg0;
        }
    }

    /// <summary>
    /// lastUpdateButtonClick uses getInt64 and setInt64, unlike the date-named fields above, which
    /// travel as strings.
    /// </summary>
    static private void GameConfig_lastUpdateButtonClick(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lastUpdateButtonClick;
            JSApi.setInt64(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getInt64(0);
            (vc.csObj as global::SlotFramework.GameConfig).lastUpdateButtonClick = arg0;
        }
    }

    /// <summary>
    /// lastVersionB4Update is a string field; no comparison or formatting happens in this accessor.
    /// </summary>
    static private void GameConfig_lastVersionB4Update(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lastVersionB4Update;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).lastVersionB4Update = arg0;
        }
    }

    /// <summary>
    /// lastslotgameid is exchanged as a string, not a number, so script code must assign text.
    /// </summary>
    static private void GameConfig_lastslotgameid(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lastslotgameid;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).lastslotgameid = arg0;
        }
    }

    /// <summary>
    /// lasttotalbetindex is the only field using the 32-bit pair, while lasttotalbet and
    /// lastwincoin below use the 64-bit pair. Because arg0 is assigned directly, each pair has to
    /// match its field's type.
    /// </summary>
    static private void GameConfig_lasttotalbetindex(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lasttotalbetindex;
            JSApi.setInt32(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getInt32(0);
            (vc.csObj as global::SlotFramework.GameConfig).lasttotalbetindex = arg0;
        }
    }

    /// <summary>
    /// lasttotalbet goes through the 64-bit pair, alongside its index field read as 32-bit above.
    /// </summary>
    static private void GameConfig_lasttotalbet(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lasttotalbet;
            JSApi.setInt64(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getInt64(0);
            (vc.csObj as global::SlotFramework.GameConfig).lasttotalbet = arg0;
        }
    }

    /// <summary>
    /// lastwincoin also uses the 64-bit pair.
    /// </summary>
    static private void GameConfig_lastwincoin(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).lastwincoin;
            JSApi.setInt64(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getInt64(0);
            (vc.csObj as global::SlotFramework.GameConfig).lastwincoin = arg0;
        }
    }

    /// <summary>
    /// reserved1 and reserved2 are plain strings here. Setting one through this accessor calls
    /// neither loadReserve1Day nor saveReserve1Day; those are separate method callbacks.
    /// </summary>
    static private void GameConfig_reserved1(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).reserved1;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).reserved1 = arg0;
        }
    }

    /// <summary>
    /// reserved2 follows the same string exchange as reserved1 and likewise triggers no save.
    /// </summary>
    static private void GameConfig_reserved2(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).reserved2;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).reserved2 = arg0;
        }
    }

    /// <summary>
    /// offerTossBoom is a string. Assigning it here calls neither needOfferTossBoom nor
    /// saveOfferTossBoom.
    /// </summary>
    static private void GameConfig_offerTossBoom(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).offerTossBoom;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).offerTossBoom = arg0;
        }
    }

    /// <summary>
    /// offerSpeedBoom works like offerTossBoom: a string stored directly, with no method triggered.
    /// </summary>
    static private void GameConfig_offerSpeedBoom(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).offerSpeedBoom;
            JSApi.setStringS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getStringS(0);
            (vc.csObj as global::SlotFramework.GameConfig).offerSpeedBoom = arg0;
        }
    }

    /// <summary>
    /// bAdmin uses the same boolean pair as bBGM, and a script write is assigned the same way.
    /// </summary>
    static private void GameConfig_bAdmin(JSVCall vc)
    {
        if (vc.bGet)
        {
            var ret = (vc.csObj as global::SlotFramework.GameConfig).bAdmin;
            JSApi.setBooleanS(0, (ret));
        }
        else
        {
            var arg0 = JSApi.getBooleanS(0);
            (vc.csObj as global::SlotFramework.GameConfig).bAdmin = arg0;
        }
    }

    /// <summary>
    /// The first value read is the script object under construction, and argc includes it.
    /// </summary>
    static private bool GameConfig_GameConfig(JSVCall vc, int argc)
    {
        var ret = JSApi.getObject(0);
        JSApi.attachFinalizerObject(ret);
        // Removing the constructed object from the count makes an incoming argc of 1 match case 0.
        argc -= 1;
        switch (argc)
        {
            case 0:
                {
                    // Links the script object to a new GameConfig. Other counts leave no C# object
                    // linked.
                    JSMgr.addJSCSRel(ret, new global::SlotFramework.GameConfig());
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// The boolean result is written to the result slot after the call returns. With any nonzero
    /// argument count loadReserve1Day is not called and nothing is written. If vc.csObj is not a
    /// GameConfig, the as cast yields null and the call throws NullReferenceException; this holds
    /// for every method callback here.
    /// </summary>
    static private bool GameConfig_loadReserve1Day(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).loadReserve1Day();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Same shape as loadReserve1Day, returning loadReserve2Day's boolean to the script.
    /// </summary>
    static private bool GameConfig_loadReserve2Day(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).loadReserve2Day();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// needMaxCoinAlert's boolean is passed back unchanged.
    /// </summary>
    static private bool GameConfig_needMaxCoinAlert(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).needMaxCoinAlert();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Returns needOfferSpeedBoom's boolean, computed on the C# side with no input from the script.
    /// </summary>
    static private bool GameConfig_needOfferSpeedBoom(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).needOfferSpeedBoom();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Returns needOfferTossBoom's boolean; the offerTossBoom field accessor above does not call
    /// this.
    /// </summary>
    static private bool GameConfig_needOfferTossBoom(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).needOfferTossBoom();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Returns needOfferWannaBoost's boolean to the script.
    /// </summary>
    static private bool GameConfig_needOfferWannaBoost(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).needOfferWannaBoost();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Returns needUpdateReward's boolean, the last of the seven boolean-returning calls.
    /// </summary>
    static private bool GameConfig_needUpdateReward(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    var ret = (vc.csObj as global::SlotFramework.GameConfig).needUpdateReward();
                    JSApi.setBooleanS(0, ret);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// reloadSound returns nothing, so no result slot is set.
    /// </summary>
    static private bool GameConfig_reloadSound(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).reloadSound();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// resetUpdateReward runs only with zero arguments and sets no result.
    /// </summary>
    static private bool GameConfig_resetUpdateReward(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).resetUpdateReward();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// save runs only with zero arguments; field writes made through the accessors above do not
    /// call it.
    /// </summary>
    static private bool GameConfig_save(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).save();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveMaxCoinAlertDate sets no result; the script learns nothing back from this call.
    /// </summary>
    static private bool GameConfig_saveMaxCoinAlertDate(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveMaxCoinAlertDate();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveOfferSpeedBoom is a separate call from the offerSpeedBoom field accessor.
    /// </summary>
    static private bool GameConfig_saveOfferSpeedBoom(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveOfferSpeedBoom();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveOfferTossBoom returns nothing to the script.
    /// </summary>
    static private bool GameConfig_saveOfferTossBoom(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveOfferTossBoom();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveOfferWannaBoost returns nothing to the script.
    /// </summary>
    static private bool GameConfig_saveOfferWannaBoost(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveOfferWannaBoost();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveRecommendUpdateTime takes no arguments and returns nothing.
    /// </summary>
    static private bool GameConfig_saveRecommendUpdateTime(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveRecommendUpdateTime();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveReserve1Day is the write-side call paired by name with loadReserve1Day above.
    /// </summary>
    static private bool GameConfig_saveReserve1Day(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveReserve1Day();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// saveReserve2Day, like saveReserve1Day, is triggered only by this explicit call, not by
    /// writes to reserved2.
    /// </summary>
    static private bool GameConfig_saveReserve2Day(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.GameConfig).saveReserve2Day();
                    return true;
                }
        }

        return true;
    }
}
