/*
 * Exposes the C# HttpReqRes type to a JavaScript engine. __Register builds one JSMgr.CallbackInfo
 * listing six field accessors, two constructors and four methods, and appends it to
 * JSMgr.allCallbackInfo. Once registered, each callback gets a JSVCall whose csObj is the bound
 * HttpReqRes instance. It reads its arguments from the JSApi Arg slot in order and writes any
 * result to the Rval slot. The constructors link a new C# object to its JS object id through
 * JSMgr.addJSCSRel.
 */
using System;
using System.Collections.Generic;
using SlotFramework.Network;


public class SlotFramework_Network_HttpReqRes_G
{


	static JSDataExchangeMgr.DGetV<byte[]> s_Get_rawData = null;

	static JSMgr.CSCallbackField s_Set_url = null;
	static JSMgr.CSCallbackField s_Set_rawData = null;
	static JSMgr.CSCallbackField s_Set_headers = null;
	static JSMgr.CSCallbackField s_Set_timeOutSec = null;
	static JSMgr.CSCallbackField s_Set_dataText = null;
	static JSMgr.CSCallbackField s_Set_dataTexture = null;

	static JSMgr.CSCallbackMethod s_Invoke_HttpReqRes = null;
	static JSMgr.CSCallbackMethod s_Invoke_HttpReqRes1 = null;
	static JSMgr.CSCallbackMethod s_Invoke_addHeader__String__String = null;
	static JSMgr.CSCallbackMethod s_Invoke_clear = null;
	static JSMgr.CSCallbackMethod s_Invoke_makeReqLog = null;
	static JSMgr.CSCallbackMethod s_Invoke_makeResLog = null;


	/// <summary>
	/// Parameterless constructor. It takes the id of the JS object under construction from the Rval
	/// slot, attaches a finalizer to it and maps it to a fresh HttpReqRes. argc is decremented
	/// first, so case 0 means no user arguments. Any other count returns true without creating an
	/// object.
	/// </summary>
	static private bool HttpReqRes_HttpReqRes(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc--;
		switch(argc)
		{
			case 0:
{
					JSMgr.addJSCSRel(jsObjID, new HttpReqRes());

				return true;
				
}

		}

			return true;
	}

	/// <summary>
	/// Follows the same steps as the parameterless constructor, but it matches one user argument
	/// (argc 2 before the decrement) and passes that argument to HttpReqRes as the url.
	/// </summary>
	static private bool HttpReqRes_HttpReqRes1(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc--;
		switch(argc)
		{
			case 1:
{
					System.String url;
					url = JSApi.getStringS((int)JSApi.GetType.Arg);
					JSMgr.addJSCSRel(jsObjID, new HttpReqRes(url));

			return true;
			
}

		}

			return true;
	}


	/// <summary>
	/// Field accessor: vc.bGet picks the direction. A get copies url to Rval, and a set reads one
	/// string argument into the field.
	/// </summary>
	static private void HttpReqRes_url(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		System.String _c_result = cs_result.url;

		JSApi.setStringS((int)JSApi.SetType.Rval, (System.String)(_c_result));
		}
		else
		{
		System.String _v = JSApi.getStringS((int)JSApi.GetType.Arg);
		((SlotFramework.Network.HttpReqRes)vc.csObj).url = _v;
		}
	}

	static private void HttpReqRes_rawData(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		System.Byte[] _c_result = cs_result.rawData;


		System.Byte[] _csvalue = _c_result;
		// Each byte is written to a temporary slot and then moved into array index i. The null
		// check in the loop condition means a null field adds no elements.
		for (int i = 0;_csvalue != null && i < _csvalue.Length; i ++)
		{
			JSApi.setByte((int)JSApi.SetType.SaveAndTempTrace, _csvalue[i]);
			JSApi.moveSaveID2Arr(i);
		}


		// Builds the JS array from the elements just moved. A null field passes length 0, so JS
		// receives an empty array rather than null. For {7, 8, 9}, three elements are staged and
		// the length passed is 3.
		JSApi.setArrayS((int)JSApi.SetType.Rval, (_c_result != null ? _c_result.Length : 0), true);
		}
		else
		{
		System.Byte[] _v = JSDataExchangeMgr.GetJSArg<System.Byte[]>(() =>
		{
			int arrObjID = JSApi.getObject((int)JSApi.GetType.Arg);
			// An array id of 0 gives length 0, so the field becomes an empty byte array, not null.
			// For a JS array of 3 elements, getElement loads indices 0 to 2 in turn and getByte
			// reads each one back.
			int length = arrObjID == 0 ? 0 : JSApi.getArrayLength(arrObjID);
			System.Byte[] arrRet = new System.Byte[length];
			for (int i = 0; i < length; i++)
			{
				JSApi.getElement(arrObjID, i);
				arrRet[i] = JSApi.getByte((int)JSApi.GetType.SaveAndTempTrace);
			}
			return arrRet;
		});

		((SlotFramework.Network.HttpReqRes)vc.csObj).rawData = _v;
		}
	}

	/// <summary>
	/// The headers dictionary crosses as one whole object through JSMgr.datax, not element by
	/// element. On a set, the explicit cast throws if a non-null argument of another type comes
	/// back.
	/// </summary>
	static private void HttpReqRes_headers(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		System.Collections.Generic.Dictionary<System.String,System.String> _c_result = cs_result.headers;

		JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Collections.Generic.Dictionary<System.String,System.String>)(_c_result));
		}
		else
		{
		System.Collections.Generic.Dictionary<System.String,System.String> _v = (System.Collections.Generic.Dictionary<System.String,System.String>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
		((SlotFramework.Network.HttpReqRes)vc.csObj).headers = _v;
		}
	}

	/// <summary>
	/// timeOutSec crosses as a 32-bit int in both directions, with no range check here.
	/// </summary>
	static private void HttpReqRes_timeOutSec(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		System.Int32 _c_result = cs_result.timeOutSec;

		JSApi.setInt32((int)JSApi.SetType.Rval, (System.Int32)(_c_result));
		}
		else
		{
		System.Int32 _v = JSApi.getInt32((int)JSApi.GetType.Arg);
		((SlotFramework.Network.HttpReqRes)vc.csObj).timeOutSec = _v;
		}
	}

	static private void HttpReqRes_dataText(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		System.String _c_result = cs_result.dataText;

		JSApi.setStringS((int)JSApi.SetType.Rval, (System.String)(_c_result));
		}
		else
		{
		System.String _v = JSApi.getStringS((int)JSApi.GetType.Arg);
		((SlotFramework.Network.HttpReqRes)vc.csObj).dataText = _v;
		}
	}

	/// <summary>
	/// The texture is passed as an object reference through JSMgr.datax, the same way as headers.
	/// </summary>
	static private void HttpReqRes_dataTexture(JSVCall vc)
	{
		if (vc.bGet)
		{
		SlotFramework.Network.HttpReqRes cs_result = (SlotFramework.Network.HttpReqRes)vc.csObj;
		UnityEngine.Texture2D _c_result = cs_result.dataTexture;

		JSMgr.datax.setObject((int)JSApi.SetType.Rval, (UnityEngine.Texture2D)(_c_result));
		}
		else
		{
		UnityEngine.Texture2D _v = (UnityEngine.Texture2D)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
		((SlotFramework.Network.HttpReqRes)vc.csObj).dataTexture = _v;
		}
	}


	/// <summary>
	/// The two string reads consume the arguments in order, key first and then val, so swapping
	/// them would swap the header's name and value. Only an argument count of 2 reaches addHeader.
	/// </summary>
	static private bool HttpReqRes_addHeader__String__String(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 2:

                {
                    System.String key;
                    key = JSApi.getStringS((int)JSApi.GetType.Arg);
                    System.String val;
                    val = JSApi.getStringS((int)JSApi.GetType.Arg);
                    ((SlotFramework.Network.HttpReqRes)vc.csObj).addHeader(key, val);
                    return true;

                }

        }

        return true;
	}

	static private bool HttpReqRes_clear(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 0:

                {
                    ((SlotFramework.Network.HttpReqRes)vc.csObj).clear();
                    return true;

                }

        }

        return true;
	}

	/// <summary>
	/// Returns the string built by makeReqLog through Rval. Unlike the constructors, these methods
	/// do not decrement argc, so case 0 means a call with no arguments.
	/// </summary>
	static private bool HttpReqRes_makeReqLog(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 0:

                {
                    System.String _cs_ret_ = ((SlotFramework.Network.HttpReqRes)vc.csObj).makeReqLog();

                    JSApi.setStringS((int)JSApi.SetType.Rval, _cs_ret_);
                    return true;

                }

        }

        return true;
	}

	static private bool HttpReqRes_makeResLog(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 0:

                {
                    System.String _cs_ret_ = ((SlotFramework.Network.HttpReqRes)vc.csObj).makeResLog();

                    JSApi.setStringS((int)JSApi.SetType.Rval, _cs_ret_);
                    return true;

                }

        }

        return true;
	}
	

	/// <summary>
	/// Builds the binding table for HttpReqRes and adds it to JSMgr.allCallbackInfo. The two
	/// constructors share the name .ctor and differ only in the argument count each one accepts.
	/// The properties array is left empty because everything exposed is a field.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(SlotFramework.Network.HttpReqRes);
		type.fields = new JSMgr.CSCallbackField[]
		{
			HttpReqRes_url,
			HttpReqRes_rawData,
			HttpReqRes_headers,
			HttpReqRes_timeOutSec,
			HttpReqRes_dataText,
			HttpReqRes_dataTexture,
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(HttpReqRes_HttpReqRes, ".ctor"), 
			new JSMgr.MethodCallBackInfo(HttpReqRes_HttpReqRes1, ".ctor"), 
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(HttpReqRes_addHeader__String__String, "addHeader"), 
			new JSMgr.MethodCallBackInfo(HttpReqRes_clear, "clear"), 
			new JSMgr.MethodCallBackInfo(HttpReqRes_makeReqLog, "makeReqLog"), 
			new JSMgr.MethodCallBackInfo(HttpReqRes_makeResLog, "makeResLog"), 
		};
		JSMgr.allCallbackInfo.Add(type);
}
}
