using System;
using System.Collections.Generic;
#if UNITY_EDITOR 
#endif
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_WWWForm_G
{
    public UnityEngine_WWWForm_G()
    {
    }
    // constructor
    private static bool WWWForm_WWWForm(JSVCall vc, int argc)
    {
        int id = JSApi.getObject(0);
        JSApi.attachFinalizerObject(id);
        argc--;
        switch (argc)
        {
            // WWWForm()
            case 0:
                {
                    JSMgr.addJSCSRel(id, new UnityEngine.WWWForm(), false);
                }
                break;
        }
        return true;
    }

    // public byte[] data { get; }

    static void WWWForm_data(JSVCall vc)
    {
        UnityEngine.WWWForm csObj = (UnityEngine.WWWForm)vc.csObj;
        var result = csObj.data;
        for (int i = 0; result != null && i < result.Length; i++)
        {
            JSApi.setByte(2, result[i]);
            JSApi.moveSaveID2Arr(i);
        }
        JSApi.setArrayS(0, result == null ? 0 : result.Length, true);
    }

    // public Dictionary<string,string> headers { get; }

    static void WWWForm_headers(JSVCall vc)
    {
        UnityEngine.WWWForm csObj = (UnityEngine.WWWForm)vc.csObj;
        var result = csObj.headers;
        JSMgr.datax.setObject(0, result);
    }

    // public void AddBinaryData(string fieldName, byte[] contents);
    private static bool WWWForm_AddBinaryData__String__Byte_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddBinaryData(String fieldName,Byte[] contents)
            case 2:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.Byte[] _contents = (System.Byte[])JSDataExchangeMgr.GetJSArg(() =>
                    {
                        int a = JSApi.getObject(0);
                        int _arrl_a = (a == 0) ? 0 : (JSApi.getArrayLength(a));
                        System.Byte[] _out_a = new System.Byte[_arrl_a];
                        for (int i = 0; i < _arrl_a; i++)
                        {
                            JSApi.getElement(a, i);
                            _out_a[i] = JSApi.getByte(3);
                        }
                        return _out_a;
                    }
                    );
                    ((UnityEngine.WWWForm)vc.csObj).AddBinaryData(_fieldName, _contents);
                }
                break;
        }
        return true;
    }

    // public void AddBinaryData(string fieldName, byte[] contents, string fileName);
    private static bool WWWForm_AddBinaryData__String__Byte_Array__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddBinaryData(String fieldName,Byte[] contents,String fileName)
            case 3:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.Byte[] _contents = (System.Byte[])JSDataExchangeMgr.GetJSArg(() =>
                    {
                        int a = JSApi.getObject(0);
                        int _arrl_a = (a == 0) ? 0 : (JSApi.getArrayLength(a));
                        System.Byte[] _out_a = new System.Byte[_arrl_a];
                        for (int i = 0; i < _arrl_a; i++)
                        {
                            JSApi.getElement(a, i);
                            _out_a[i] = JSApi.getByte(3);
                        }
                        return _out_a;
                    }
                    );
                    System.String _fileName = JSApi.getStringS(0);
                    ((UnityEngine.WWWForm)vc.csObj).AddBinaryData(_fieldName, _contents, _fileName);
                }
                break;
        }
        return true;
    }

    // public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType);
    private static bool WWWForm_AddBinaryData__String__Byte_Array__String__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddBinaryData(String fieldName,Byte[] contents,String fileName,String mimeType)
            case 4:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.Byte[] _contents = (System.Byte[])JSDataExchangeMgr.GetJSArg(() =>
                    {
                        int a = JSApi.getObject(0);
                        int _arrl_a = (a == 0) ? 0 : (JSApi.getArrayLength(a));
                        System.Byte[] _out_a = new System.Byte[_arrl_a];
                        for (int i = 0; i < _arrl_a; i++)
                        {
                            JSApi.getElement(a, i);
                            _out_a[i] = JSApi.getByte(3);
                        }
                        return _out_a;
                    }
                    );
                    System.String _fileName = JSApi.getStringS(0);
                    System.String _mimeType = JSApi.getStringS(0);
                    ((UnityEngine.WWWForm)vc.csObj).AddBinaryData(_fieldName, _contents, _fileName, _mimeType);
                }
                break;
        }
        return true;
    }

    // public void AddField(string fieldName, int i);
    private static bool WWWForm_AddField__String__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddField(String fieldName,Int32 i)
            case 2:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.Int32 _i = JSApi.getInt32(0);
                    ((UnityEngine.WWWForm)vc.csObj).AddField(_fieldName, _i);
                }
                break;
        }
        return true;
    }

    // public void AddField(string fieldName, string value);
    private static bool WWWForm_AddField__String__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddField(String fieldName,String value)
            case 2:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.String _value = JSApi.getStringS(0);
                    ((UnityEngine.WWWForm)vc.csObj).AddField(_fieldName, _value);
                }
                break;
        }
        return true;
    }

    // public void AddField(string fieldName, string value, System.Text.Encoding e);
    private static bool WWWForm_AddField__String__String__Encoding(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // AddField(String fieldName,String value,Encoding e)
            case 3:
                {
                    System.String _fieldName = JSApi.getStringS(0);
                    System.String _value = JSApi.getStringS(0);
                    System.Text.Encoding _e = (System.Text.Encoding)JSMgr.datax.getObject(0);
                    ((UnityEngine.WWWForm)vc.csObj).AddField(_fieldName, _value, _e);
                }
                break;
        }
        return true;
    }


    public static void __Register()
    {
        JSMgr.CallbackInfo mi = new JSMgr.CallbackInfo();
        mi.type = typeof(UnityEngine.WWWForm);
        mi.fields = new JSMgr.CSCallbackField[0];

        mi.properties = new JSMgr.CSCallbackProperty[]
        {
            WWWForm_data,
            WWWForm_headers,
        };

        mi.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(WWWForm_WWWForm,".ctor"),
        };

        mi.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(WWWForm_AddBinaryData__String__Byte_Array,"AddBinaryData"),
            new JSMgr.MethodCallBackInfo(WWWForm_AddBinaryData__String__Byte_Array__String,"AddBinaryData"),
            new JSMgr.MethodCallBackInfo(WWWForm_AddBinaryData__String__Byte_Array__String__String,"AddBinaryData"),
            new JSMgr.MethodCallBackInfo(WWWForm_AddField__String__Int32,"AddField"),
            new JSMgr.MethodCallBackInfo(WWWForm_AddField__String__String,"AddField"),
            new JSMgr.MethodCallBackInfo(WWWForm_AddField__String__String__Encoding,"AddField"),
        };

        JSMgr.allCallbackInfo.Add(mi);

    }
}
