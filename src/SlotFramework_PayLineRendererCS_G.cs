using System;
using UnityEngine;
using Object = UnityEngine.Object;

using SlotFramework;

public class SlotFramework_PayLineRendererCS_G
{
    public SlotFramework_PayLineRendererCS_G()
    {
    }

    static bool PayLineRendererCS_PayLineRendererCS(JSVCall vc, int argc)
    {
        int num = JSApi.getObject(0);

        JSApi.attachFinalizerObject(num);
        argc--;

        switch (argc)
        {
            case 0:
                {
                    { JSMgr.addJSCSRel(num, new PayLineRendererCS(), false); }

                    return true;
                }
        }

        return true;
    }

    static void PayLineRendererCS_maxLines(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            int gen_ret = gen_obj.maxLines;
            { JSApi.setInt32(0, ((int)gen_ret)); }
        }
        else
        {
            int gen_value;



            gen_value = JSApi.getInt32(0);
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.maxLines = gen_value;



        }
    }

    static void PayLineRendererCS_RectOffset(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            UnityEngine.Vector2 gen_ret = gen_obj.RectOffset;
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            UnityEngine.Vector2 gen_value;



            gen_value = (UnityEngine.Vector2)JSMgr.datax.getObject(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.RectOffset = gen_value;



        }
    }

    static void PayLineRendererCS_PayLineThickness(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            float gen_ret = gen_obj.PayLineThickness;
            { JSApi.setSingle(0, ((float)gen_ret)); }
        }
        else
        {
            float gen_value;



            gen_value = (float)JSApi.getSingle(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.PayLineThickness = gen_value;



        }
    }

    static void PayLineRendererCS_RectLineThickness(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            float gen_ret = gen_obj.RectLineThickness;
            { JSApi.setSingle(0, ((float)gen_ret)); }
        }
        else
        {
            float gen_value;



            gen_value = (float)JSApi.getSingle(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.RectLineThickness = gen_value;



        }
    }

    static void PayLineRendererCS_SymbolSize(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            UnityEngine.Vector2 gen_ret = gen_obj.SymbolSize;
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            UnityEngine.Vector2 gen_value;



            gen_value = (UnityEngine.Vector2)JSMgr.datax.getObject(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.SymbolSize = gen_value;



        }
    }

    static void PayLineRendererCS_SHOW_GUIDE_LINE(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            bool gen_ret = gen_obj.SHOW_GUIDE_LINE;
            { JSApi.setBooleanS(0, (bool)gen_ret); }
        }
        else
        {
            bool gen_value;



            gen_value = JSApi.getBooleanS(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.SHOW_GUIDE_LINE = gen_value;



        }
    }

    static void PayLineRendererCS_SHOW_RESULT_LINE(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            bool gen_ret = gen_obj.SHOW_RESULT_LINE;
            { JSApi.setBooleanS(0, (bool)gen_ret); }
        }
        else
        {
            bool gen_value;



            gen_value = JSApi.getBooleanS(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.SHOW_RESULT_LINE = gen_value;



        }
    }

    static void PayLineRendererCS_SHOW_RESULT_LINE_ONLY(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            bool gen_ret = gen_obj.SHOW_RESULT_LINE_ONLY;
            { JSApi.setBooleanS(0, (bool)gen_ret); }
        }
        else
        {
            bool gen_value;



            gen_value = JSApi.getBooleanS(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.SHOW_RESULT_LINE_ONLY = gen_value;



        }
    }

    static void PayLineRendererCS_SHOW_RESULT_BOXLINE_ONLY(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            bool gen_ret = gen_obj.SHOW_RESULT_BOXLINE_ONLY;
            { JSApi.setBooleanS(0, (bool)gen_ret); }
        }
        else
        {
            bool gen_value;



            gen_value = JSApi.getBooleanS(((int)0));
            PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj;
            gen_obj.SHOW_RESULT_BOXLINE_ONLY = gen_value;



        }
    }

    static bool PayLineRendererCS_ClearSingleLine(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ClearSingleLine(); }

                    return true;
                }
        }

        return true;
    }

    static bool PayLineRendererCS_Destroy(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.Destroy(); }

                    return true;
                }
        }

        return true;
    }

    static bool PayLineRendererCS_HideJackpotSymbolLine(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.HideJackpotSymbolLine(); }

                    return true;
                }
        }

        return true;
    }

    static bool PayLineRendererCS_init__GameObject__Canvas(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    UnityEngine.GameObject gen_argpop0;
                    UnityEngine.Canvas gen_argpop1;




                    gen_argpop0 = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
                    gen_argpop1 = (UnityEngine.Canvas)JSMgr.datax.getObject(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.init(gen_argpop0, gen_argpop1); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static public PaylineRendererGetSymbolRect PayLineRendererCS_SetGetSymbolRectFunc_GetDelegate_member4_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }

        var fn = JSMgr.getJSFunCSDelegateRel<PaylineRendererGetSymbolRect>(objFunction.jsObjID);

        if (fn != null)
        {
            return fn;
        }

        fn = (int c, int r) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { c, r });
            return (UnityEngine.Rect)JSMgr.datax.getObject(2);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn);

        return fn;
    }

    static bool PayLineRendererCS_SetGetSymbolRectFunc__PaylineRendererGetSymbolRect(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    SlotFramework.PaylineRendererGetSymbolRect gen_argpop0;
                    gen_argpop0 = JSDataExchangeMgr.GetJSArg<SlotFramework.PaylineRendererGetSymbolRect>(new JSDataExchangeMgr.DGetV<PaylineRendererGetSymbolRect>(() => { if (JSApi.isFunctionS(0)) { return PayLineRendererCS_SetGetSymbolRectFunc_GetDelegate_member4_arg0(JSApi.getFunctionS(0)); } else { return (PaylineRendererGetSymbolRect)JSMgr.datax.getObject(0); } }));

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.SetGetSymbolRectFunc(gen_argpop0); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_SetLineWidth__Single__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    float gen_argpop0;
                    float gen_argpop1;

                    gen_argpop0 = JSApi.getSingle(0);
                    gen_argpop1 = JSApi.getSingle(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.SetLineWidth(gen_argpop0, gen_argpop1); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_setPayBoxEffect__GameObject(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    UnityEngine.GameObject gen_argpop0;
                    gen_argpop0 = (UnityEngine.GameObject)JSMgr.datax.getObject(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.setPayBoxEffect(gen_argpop0); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_setPayLineXml__TextAsset(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    UnityEngine.TextAsset gen_argpop0;
                    gen_argpop0 = (UnityEngine.TextAsset)JSMgr.datax.getObject(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.setPayLineXml(gen_argpop0); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_SetSize__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    int gen_argpop0;
                    int gen_argpop1;

                    gen_argpop0 = JSApi.getInt32(0);
                    gen_argpop1 = JSApi.getInt32(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.SetSize(gen_argpop0, gen_argpop1); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_SetSymbolSize__Single__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    float gen_argpop0;
                    float gen_argpop1;

                    gen_argpop0 = JSApi.getSingle(0);
                    gen_argpop1 = JSApi.getSingle(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.SetSymbolSize(gen_argpop0, gen_argpop1); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_SetTexture__Texture(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    UnityEngine.Texture gen_argpop0;
                    gen_argpop0 = (UnityEngine.Texture)JSMgr.datax.getObject(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.SetTexture(gen_argpop0); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_ShowAllLine__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    bool gen_argpop0;
                    gen_argpop0 = JSApi.getBooleanS(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowAllLine(gen_argpop0); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_ShowLine__Int32__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    int gen_argpop0;
                    bool gen_argpop1;

                    gen_argpop0 = JSApi.getInt32(0);
                    gen_argpop1 = JSApi.getBooleanS(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowLine(gen_argpop0, gen_argpop1); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLineRendererCS_ShowSingleLine__PayLineWinInfo__Boolean__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    SlotFramework.PayLineWinInfo gen_argpop0;
                    gen_argpop0 = (SlotFramework.PayLineWinInfo)JSMgr.datax.getObject(0);

                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowSingleLine(gen_argpop0, true, true); }



                    return true;
                }
            case 2:
                {
                    SlotFramework.PayLineWinInfo gen_argpop0;
                    bool gen_argpop1;

                    gen_argpop0 = (SlotFramework.PayLineWinInfo)JSMgr.datax.getObject(0);
                    gen_argpop1 = JSApi.getBooleanS(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowSingleLine(gen_argpop0, gen_argpop1, true); }



                    return true;
                }
            case 3:
                {
                    SlotFramework.PayLineWinInfo gen_argpop0;
                    bool gen_argpop1;
                    bool gen_argpop2;

                    gen_argpop0 = (SlotFramework.PayLineWinInfo)JSMgr.datax.getObject(0);
                    gen_argpop1 = JSApi.getBooleanS(0);
                    gen_argpop2 = JSApi.getBooleanS(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowSingleLine(gen_argpop0, gen_argpop1, gen_argpop2); }



                    return true;
                }
        }

        return true;
    }

    static bool PayLineRendererCS_ShowSymbolRect__SlotCells__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    SlotFramework.SlotCells gen_argpop0;
                    int gen_argpop1;

                    gen_argpop0 = (SlotFramework.SlotCells)JSMgr.datax.getObject(0);
                    gen_argpop1 = JSApi.getInt32(0);


                    { PayLineRendererCS gen_obj = (PayLineRendererCS)vc.csObj; gen_obj.ShowSymbolRect(gen_argpop0, gen_argpop1); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static public void __Register()
    {
        JSMgr.CallbackInfo cbInfo = new JSMgr.CallbackInfo();
        cbInfo.type = typeof(PayLineRendererCS);
        cbInfo.fields = new JSMgr.CSCallbackField[9];
        cbInfo.fields[0] = PayLineRendererCS_maxLines;
        cbInfo.fields[1] = PayLineRendererCS_RectOffset;
        cbInfo.fields[2] = PayLineRendererCS_PayLineThickness;
        cbInfo.fields[3] = PayLineRendererCS_RectLineThickness;
        cbInfo.fields[4] = PayLineRendererCS_SymbolSize;
        cbInfo.fields[5] = PayLineRendererCS_SHOW_GUIDE_LINE;
        cbInfo.fields[6] = PayLineRendererCS_SHOW_RESULT_LINE;
        cbInfo.fields[7] = PayLineRendererCS_SHOW_RESULT_LINE_ONLY;
        cbInfo.fields[8] = PayLineRendererCS_SHOW_RESULT_BOXLINE_ONLY;
        cbInfo.properties = new JSMgr.CSCallbackProperty[0];
        cbInfo.constructors = new JSMgr.MethodCallBackInfo[1];
        cbInfo.constructors[0] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_PayLineRendererCS, ".ctor");
        cbInfo.methods = new JSMgr.MethodCallBackInfo[15];
        cbInfo.methods[0] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_ClearSingleLine, "ClearSingleLine");
        cbInfo.methods[1] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_Destroy, "Destroy");
        cbInfo.methods[2] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_HideJackpotSymbolLine, "HideJackpotSymbolLine");
        cbInfo.methods[3] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_init__GameObject__Canvas, "init");
        cbInfo.methods[4] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_SetGetSymbolRectFunc__PaylineRendererGetSymbolRect, "SetGetSymbolRectFunc");
        cbInfo.methods[5] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_SetLineWidth__Single__Single, "SetLineWidth");
        cbInfo.methods[6] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_setPayBoxEffect__GameObject, "setPayBoxEffect");
        cbInfo.methods[7] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_setPayLineXml__TextAsset, "setPayLineXml");
        cbInfo.methods[8] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_SetSize__Int32__Int32, "SetSize");
        cbInfo.methods[9] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_SetSymbolSize__Single__Single, "SetSymbolSize");
        cbInfo.methods[10] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_SetTexture__Texture, "SetTexture");
        cbInfo.methods[11] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_ShowAllLine__Boolean, "ShowAllLine");
        cbInfo.methods[12] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_ShowLine__Int32__Boolean, "ShowLine");
        cbInfo.methods[13] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_ShowSingleLine__PayLineWinInfo__Boolean__Boolean, "ShowSingleLine");
        cbInfo.methods[14] = new JSMgr.MethodCallBackInfo(PayLineRendererCS_ShowSymbolRect__SlotCells__Int32, "ShowSymbolRect");

        JSMgr.allCallbackInfo.Add(cbInfo);
    }
}
public class SlotFramework_PayLinesData_G
{
    public SlotFramework_PayLinesData_G()
    {
    }

    static bool PayLinesData_PayLinesData(JSVCall vc, int argc)
    {
        int num = JSApi.getObject(0);

        JSApi.attachFinalizerObject(num);
        argc--;

        switch (argc)
        {
            case 0:
                {
                    { JSMgr.addJSCSRel(num, new PayLinesData(), false); }

                    return true;
                }
        }

        return true;
    }

    static void PayLinesData_Count(JSVCall vc)
    {
        PayLinesData gen_obj = (PayLinesData)vc.csObj;
        int gen_ret = gen_obj.Count;
        { JSApi.setInt32(0, ((int)gen_ret)); }
    }

    static void PayLinesData_Item_Int32(JSVCall vc)
    {
        int gen_value;

        gen_value = JSApi.getInt32(0);

        if (vc.bGet)
        {
            PayLinesData gen_obj = (PayLinesData)vc.csObj;
            SlotFramework.PayLineData gen_ret = gen_obj[gen_value];
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            SlotFramework.PayLineData gen_value2;
            gen_value2 = (SlotFramework.PayLineData)JSMgr.datax.getObject(((int)0));


            PayLinesData gen_obj = (PayLinesData)vc.csObj;
            gen_obj[gen_value] = gen_value2;
        }
    }

    static bool PayLinesData_Add__PayLineData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    SlotFramework.PayLineData gen_argpop0;
                    gen_argpop0 = (SlotFramework.PayLineData)JSMgr.datax.getObject(0);

                    { PayLinesData gen_obj = (PayLinesData)vc.csObj; gen_obj.Add(gen_argpop0); }

                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static bool PayLinesData_Clear(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    { PayLinesData gen_obj = (PayLinesData)vc.csObj; gen_obj.Clear(); }

                    return true;
                }
        }

        return true;
    }

    static bool PayLinesData_getPayLineData__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int gen_argpop0;
                    gen_argpop0 = JSApi.getInt32(0);

                    { JSMgr.datax.setObject(0, ((PayLinesData)vc.csObj).getPayLineData(gen_argpop0)); }



                    return true;
                }
            default:
                break;
        }

        return true;
    }

    static public void __Register()
    {
        JSMgr.CallbackInfo cbInfo = new JSMgr.CallbackInfo();
        cbInfo.type = typeof(SlotFramework.PayLinesData);
        cbInfo.fields = new JSMgr.CSCallbackField[0];
        cbInfo.properties = new JSMgr.CSCallbackProperty[2];
        cbInfo.properties[0] = PayLinesData_Count;
        cbInfo.properties[1] = PayLinesData_Item_Int32;
        cbInfo.constructors = new JSMgr.MethodCallBackInfo[1];
        cbInfo.constructors[0] = new JSMgr.MethodCallBackInfo(PayLinesData_PayLinesData, ".ctor");
        cbInfo.methods = new JSMgr.MethodCallBackInfo[3];
        cbInfo.methods[0] = new JSMgr.MethodCallBackInfo(PayLinesData_Add__PayLineData, "Add");
        cbInfo.methods[1] = new JSMgr.MethodCallBackInfo(PayLinesData_Clear, "Clear");
        cbInfo.methods[2] = new JSMgr.MethodCallBackInfo(PayLinesData_getPayLineData__Int32, "getPayLineData");

        JSMgr.allCallbackInfo.Add(cbInfo);
    }
}
public class SlotFramework_PayLineWinInfo_G
{
    public SlotFramework_PayLineWinInfo_G()
    {
    }

    static bool PayLineWinInfo_PayLineWinInfo(JSVCall vc, int argc)
    {
        int num = JSApi.getObject(0);

        JSApi.attachFinalizerObject(num);
        argc--;

        switch (argc)
        {
            case 0:
                {
                    { JSMgr.addJSCSRel(num, new PayLineWinInfo(), false); }

                    return true;
                }
        }

        return true;
    }

    static void PayLineWinInfo_nPayLineNumber(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            int gen_ret = gen_obj.nPayLineNumber;
            { JSApi.setInt32(0, ((int)gen_ret)); }
        }
        else
        {
            int gen_value;



            gen_value = JSApi.getInt32(0);
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            gen_obj.nPayLineNumber = gen_value;



        }
    }

    static void PayLineWinInfo_nWinMoney(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            System.Int64 gen_ret = gen_obj.nWinMoney;
            { JSApi.setInt64(0, ((long)gen_ret)); }
        }
        else
        {
            System.Int64 gen_value;



            gen_value = (System.Int64)JSApi.getInt64(0);
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            gen_obj.nWinMoney = gen_value;



        }
    }

    static void PayLineWinInfo_slotCells(JSVCall vc)
    {
        if (vc.bGet)
        {
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            SlotFramework.SlotCells gen_ret = gen_obj.slotCells;
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            SlotFramework.SlotCells gen_value;



            gen_value = (SlotFramework.SlotCells)JSMgr.datax.getObject(((int)0));
            PayLineWinInfo gen_obj = (PayLineWinInfo)vc.csObj;
            gen_obj.slotCells = gen_value;



        }
    }

    static public void __Register()
    {
        JSMgr.CallbackInfo cbInfo = new JSMgr.CallbackInfo();
        cbInfo.type = typeof(SlotFramework.PayLineWinInfo);
        cbInfo.fields = new JSMgr.CSCallbackField[3];
        cbInfo.fields[0] = PayLineWinInfo_nPayLineNumber;
        cbInfo.fields[1] = PayLineWinInfo_nWinMoney;
        cbInfo.fields[2] = PayLineWinInfo_slotCells;
        cbInfo.properties = new JSMgr.CSCallbackProperty[0];
        cbInfo.constructors = new JSMgr.MethodCallBackInfo[1];
        cbInfo.constructors[0] = new JSMgr.MethodCallBackInfo(PayLineWinInfo_PayLineWinInfo, ".ctor");
        cbInfo.methods = new JSMgr.MethodCallBackInfo[0];

        JSMgr.allCallbackInfo.Add(cbInfo);
    }
}
public class SlotFramework_PaylineXMLAsset_G
{
    public SlotFramework_PaylineXMLAsset_G()
    {
    }

    static bool PaylineXMLAsset_PaylineXMLAsset(JSVCall vc, int argc)
    {
        int num = JSApi.getObject(0);

        JSApi.attachFinalizerObject(num);
        argc--;

        switch (argc)
        {
            case 0:
                {
                    { JSMgr.addJSCSRel(num, new PaylineXMLAsset(), false); }

                    return true;
                }
        }

        return true;
    }

    static void PaylineXMLAsset_PaylineXml(JSVCall vc)
    {
        if (vc.bGet)
        {
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            UnityEngine.TextAsset gen_ret = gen_obj.PaylineXml;
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            UnityEngine.TextAsset gen_value;



            gen_value = (UnityEngine.TextAsset)JSMgr.datax.getObject(((int)0));
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            gen_obj.PaylineXml = gen_value;



        }
    }

    static void PaylineXMLAsset_PaylineTexture(JSVCall vc)
    {
        if (vc.bGet)
        {
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            UnityEngine.Texture gen_ret = gen_obj.PaylineTexture;
            { JSMgr.datax.setObject(0, gen_ret); }
        }
        else
        {
            UnityEngine.Texture gen_value;



            gen_value = (UnityEngine.Texture)JSMgr.datax.getObject(((int)0));
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            gen_obj.PaylineTexture = gen_value;



        }
    }

    static void PaylineXMLAsset_PaylineWidth(JSVCall vc)
    {
        if (vc.bGet)
        {
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            float gen_ret = gen_obj.PaylineWidth;
            { JSApi.setSingle(0, ((float)gen_ret)); }
        }
        else
        {
            float gen_value;



            gen_value = (float)JSApi.getSingle(((int)0));
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            gen_obj.PaylineWidth = gen_value;



        }
    }

    static void PaylineXMLAsset_PaylineRectWidth(JSVCall vc)
    {
        if (vc.bGet)
        {
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            float gen_ret = gen_obj.PaylineRectWidth;
            { JSApi.setSingle(0, ((float)gen_ret)); }
        }
        else
        {
            float gen_value;



            gen_value = (float)JSApi.getSingle(((int)0));
            PaylineXMLAsset gen_obj = (PaylineXMLAsset)vc.csObj;
            gen_obj.PaylineRectWidth = gen_value;



        }
    }

    static public void __Register()
    {
        JSMgr.CallbackInfo cbInfo = new JSMgr.CallbackInfo();
        cbInfo.type = typeof(SlotFramework.PaylineXMLAsset);
        cbInfo.fields = new JSMgr.CSCallbackField[4];
        cbInfo.fields[0] = PaylineXMLAsset_PaylineXml;
        cbInfo.fields[1] = PaylineXMLAsset_PaylineTexture;
        cbInfo.fields[2] = PaylineXMLAsset_PaylineWidth;
        cbInfo.fields[3] = PaylineXMLAsset_PaylineRectWidth;
        cbInfo.properties = new JSMgr.CSCallbackProperty[0];
        cbInfo.constructors = new JSMgr.MethodCallBackInfo[1];
        cbInfo.constructors[0] = new JSMgr.MethodCallBackInfo(PaylineXMLAsset_PaylineXMLAsset, ".ctor");
        cbInfo.methods = new JSMgr.MethodCallBackInfo[0];

        JSMgr.allCallbackInfo.Add(cbInfo);
    }
}
