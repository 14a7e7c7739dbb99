/*
 * Exposes System.Text.Encoding to script code through static callbacks that each take a JSVCall.
 * Every callback casts vc.csObj to Encoding when it needs an instance, reads its arguments from
 * JSApi or JSMgr.datax in parameter order, calls the matching Encoding member, and writes the
 * single result back through the same API. Arrays cross the boundary by copying one element at a
 * time in each direction. __Register bundles the 21 property callbacks and 32 method callbacks
 * into a CallbackInfo keyed by typeof(Encoding) and adds it to JSMgr.allCallbackInfo.
 */
using System;

/// <summary>
/// Holds no instance state; all work happens in static callbacks that are reached only through the
/// delegates bound in the static fields below.
/// </summary>
public class System_Text_Encoding_G
{
	static private JSDataExchangeMgr.DGetV<char[]> s_1_arg1;

	static private JSDataExchangeMgr.DGetV<char[]> s_2_arg1;

	static private JSDataExchangeMgr.DGetV<char[]> s_3_arg1;

	static private JSDataExchangeMgr.DGetV<char[]> s_4_arg1;

	static private JSDataExchangeMgr.DGetV<char[]> s_5_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_6_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_7_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_8_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_9_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_10_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_11_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_12_arg1;

	static private JSDataExchangeMgr.DGetV<char[]> s_13_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_14_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_15_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_16_arg1;

	static private JSDataExchangeMgr.DGetV<byte[]> s_17_arg1;

    /// <summary>
    /// Property callbacks in registration order: s_0 to s_13 read instance properties through
    /// vc.csObj, and s_14 to s_20 return static Encoding singletons without touching vc.csObj. Each
    /// delegate is a static initializer, so they are bound before __Register copies them into the
    /// properties array.
    /// </summary>
    static private JSMgr.CSCallbackProperty s_0 = System_Text_Encoding_G.Encoding_BodyName;
    static private JSMgr.CSCallbackProperty s_1 = System_Text_Encoding_G.Encoding_CodePage;
    static private JSMgr.CSCallbackProperty s_2 = System_Text_Encoding_G.Encoding_DecoderFallback;
    static private JSMgr.CSCallbackProperty s_3 = System_Text_Encoding_G.Encoding_EncoderFallback;
    static private JSMgr.CSCallbackProperty s_4 = System_Text_Encoding_G.Encoding_EncodingName;
    static private JSMgr.CSCallbackProperty s_5 = System_Text_Encoding_G.Encoding_HeaderName;
    static private JSMgr.CSCallbackProperty s_6 = System_Text_Encoding_G.Encoding_IsBrowserDisplay;
    static private JSMgr.CSCallbackProperty s_7 = System_Text_Encoding_G.Encoding_IsBrowserSave;
    static private JSMgr.CSCallbackProperty s_8 = System_Text_Encoding_G.Encoding_IsMailNewsDisplay;
    static private JSMgr.CSCallbackProperty s_9 = System_Text_Encoding_G.Encoding_IsMailNewsSave;
    static private JSMgr.CSCallbackProperty s_10 = System_Text_Encoding_G.Encoding_IsReadOnly;
    static private JSMgr.CSCallbackProperty s_11 = System_Text_Encoding_G.Encoding_IsSingleByte;
    static private JSMgr.CSCallbackProperty s_12 = System_Text_Encoding_G.Encoding_WebName;
    static private JSMgr.CSCallbackProperty s_13 = System_Text_Encoding_G.Encoding_WindowsCodePage;
    static private JSMgr.CSCallbackProperty s_14 = System_Text_Encoding_G.Encoding_ASCII;
    static private JSMgr.CSCallbackProperty s_15 = System_Text_Encoding_G.Encoding_BigEndianUnicode;
    static private JSMgr.CSCallbackProperty s_16 = System_Text_Encoding_G.Encoding_Default;
    static private JSMgr.CSCallbackProperty s_17 = System_Text_Encoding_G.Encoding_Unicode;
    static private JSMgr.CSCallbackProperty s_18 = System_Text_Encoding_G.Encoding_UTF32;
    static private JSMgr.CSCallbackProperty s_19 = System_Text_Encoding_G.Encoding_UTF7;
    static private JSMgr.CSCallbackProperty s_20 = System_Text_Encoding_G.Encoding_UTF8;
    /// <summary>
    /// Method callbacks s_21 to s_52, one per overload. Several share a .NET name, such as the
    /// three GetByteCount or five GetBytes entries, and are told apart only by their position in
    /// the methods array and the argument count each one accepts.
    /// </summary>
    static private JSMgr.CSCallbackMethod s_21 = System_Text_Encoding_G.Encoding_Clone;
    static private JSMgr.CSCallbackMethod s_22 = System_Text_Encoding_G.Encoding_Equals__Object;
    static private JSMgr.CSCallbackMethod s_23 = System_Text_Encoding_G.Encoding_GetByteCount__Char_Array;
    static private JSMgr.CSCallbackMethod s_24 = System_Text_Encoding_G.Encoding_GetByteCount__Char_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_25 = System_Text_Encoding_G.Encoding_GetByteCount__String;
    static private JSMgr.CSCallbackMethod s_26 = System_Text_Encoding_G.Encoding_GetBytes__Char_Array;
    static private JSMgr.CSCallbackMethod s_27 = System_Text_Encoding_G.Encoding_GetBytes__Char_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_28 = System_Text_Encoding_G.Encoding_GetBytes__String;
    static private JSMgr.CSCallbackMethod s_29 = System_Text_Encoding_G.Encoding_GetBytes__Char_Array__Int32__Int32__Byte_Array__Int32;
    static private JSMgr.CSCallbackMethod s_30 = System_Text_Encoding_G.Encoding_GetBytes__String__Int32__Int32__Byte_Array__Int32;
    static private JSMgr.CSCallbackMethod s_31 = System_Text_Encoding_G.Encoding_GetCharCount__Byte_Array;
    static private JSMgr.CSCallbackMethod s_32 = System_Text_Encoding_G.Encoding_GetCharCount__Byte_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_33 = System_Text_Encoding_G.Encoding_GetChars__Byte_Array;
    static private JSMgr.CSCallbackMethod s_34 = System_Text_Encoding_G.Encoding_GetChars__Byte_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_35 = System_Text_Encoding_G.Encoding_GetChars__Byte_Array__Int32__Int32__Char_Array__Int32;
    static private JSMgr.CSCallbackMethod s_36 = System_Text_Encoding_G.Encoding_GetDecoder;
    static private JSMgr.CSCallbackMethod s_37 = System_Text_Encoding_G.Encoding_GetEncoder;
    static private JSMgr.CSCallbackMethod s_38 = System_Text_Encoding_G.Encoding_GetHashCode;
    static private JSMgr.CSCallbackMethod s_39 = System_Text_Encoding_G.Encoding_GetMaxByteCount__Int32;
    static private JSMgr.CSCallbackMethod s_40 = System_Text_Encoding_G.Encoding_GetMaxCharCount__Int32;
    static private JSMgr.CSCallbackMethod s_41 = System_Text_Encoding_G.Encoding_GetPreamble;
    static private JSMgr.CSCallbackMethod s_42 = System_Text_Encoding_G.Encoding_GetString__Byte_Array;
    static private JSMgr.CSCallbackMethod s_43 = System_Text_Encoding_G.Encoding_GetString__Byte_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_44 = System_Text_Encoding_G.Encoding_IsAlwaysNormalized;
    static private JSMgr.CSCallbackMethod s_45 = System_Text_Encoding_G.Encoding_IsAlwaysNormalized__NormalizationForm;
    static private JSMgr.CSCallbackMethod s_46 = System_Text_Encoding_G.Encoding_Convert__Encoding__Encoding__Byte_Array;
    static private JSMgr.CSCallbackMethod s_47 = System_Text_Encoding_G.Encoding_Convert__Encoding__Encoding__Byte_Array__Int32__Int32;
    static private JSMgr.CSCallbackMethod s_48 = System_Text_Encoding_G.Encoding_GetEncoding__Int32;
    static private JSMgr.CSCallbackMethod s_49 = System_Text_Encoding_G.Encoding_GetEncoding__Int32__EncoderFallback__DecoderFallback;
    static private JSMgr.CSCallbackMethod s_50 = System_Text_Encoding_G.Encoding_GetEncoding__String;
    static private JSMgr.CSCallbackMethod s_51 = System_Text_Encoding_G.Encoding_GetEncoding__String__EncoderFallback__DecoderFallback;
    static private JSMgr.CSCallbackMethod s_52 = System_Text_Encoding_G.Encoding_GetEncodings;
	public System_Text_Encoding_G()
	{
	}

	/// <summary>
	/// The getter ignores vc.bGet and always writes the value, so this string property is read-only
	/// from script. The same pattern holds for every property callback below except the two
	/// fallback properties.
	/// </summary>
	static private void Encoding_BodyName(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		string result = csObj.BodyName;
		JSApi.setStringS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_CodePage(JSVCall vc)
	{
		// The cast throws InvalidCastException if the bound object is not an Encoding, and
		// dereferencing throws NullReferenceException if vc.csObj is null.
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		int result = csObj.CodePage;
		JSApi.setInt32((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// This is the only kind of property callback here that branches on vc.bGet: the get branch
	/// sends the fallback object out, and the set branch reads an object argument and assigns it.
	/// </summary>
	static private void Encoding_DecoderFallback(JSVCall vc)
	{
		if (vc.bGet)
		{
			System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
			System.Text.DecoderFallback result = csObj.DecoderFallback;
			// Fallback objects are passed through JSMgr.datax.setObject rather than a typed JSApi
			// setter because they are reference types and not primitives.
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
		}
		else
		{
			// The cast runs before the assignment, so a script value that is not a DecoderFallback
			// throws InvalidCastException and leaves the encoding unchanged. Encoding itself
			// throws InvalidOperationException when IsReadOnly is true, which holds for the shared
			// singletons such as Encoding.UTF8, and ArgumentNullException when the value is null.
			System.Text.DecoderFallback decoderFallback = (System.Text.DecoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
			csObj.DecoderFallback = decoderFallback;
		}
	}

	/// <summary>
	/// Mirrors Encoding_DecoderFallback for the encoder side, with the same bGet split and the same
	/// read-only and null rules on assignment.
	/// </summary>
	static private void Encoding_EncoderFallback(JSVCall vc)
	{
		if (vc.bGet)
		{
			System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
			System.Text.EncoderFallback result = csObj.EncoderFallback;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
		}
		else
		{
			// To change fallbacks on a built-in encoding, script code must first obtain a writable
			// copy, for example through the Clone callback, because the static singletons are
			// read-only.
			System.Text.EncoderFallback encoderFallback = (System.Text.EncoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
			csObj.EncoderFallback = encoderFallback;
		}
	}

	static private void Encoding_EncodingName(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		string result = csObj.EncodingName;
		JSApi.setStringS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_HeaderName(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		string result = csObj.HeaderName;
		JSApi.setStringS((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// The four Is...Display and Is...Save flags below share one shape: read a bool from the
	/// instance and write it with setBooleanS.
	/// </summary>
	static private void Encoding_IsBrowserDisplay(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsBrowserDisplay;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_IsBrowserSave(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsBrowserSave;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_IsMailNewsDisplay(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsMailNewsDisplay;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_IsMailNewsSave(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsMailNewsSave;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// This flag decides whether the DecoderFallback and EncoderFallback setters above succeed. A
	/// false value usually comes from a Clone result.
	/// </summary>
	static private void Encoding_IsReadOnly(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsReadOnly;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_IsSingleByte(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		bool result = csObj.IsSingleByte;
		JSApi.setBooleanS((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_WebName(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		string result = csObj.WebName;
		JSApi.setStringS((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// Returns an int through setInt32, the same path as CodePage.
	/// </summary>
	static private void Encoding_WindowsCodePage(JSVCall vc)
	{
		System.Text.Encoding csObj = (System.Text.Encoding)vc.csObj;
		int result = csObj.WindowsCodePage;
		JSApi.setInt32((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// Static property: vc.csObj is never read, so this works whatever object the call is bound to.
	/// The same Encoding instance is handed out on every call.
	/// </summary>
	static private void Encoding_ASCII(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.ASCII;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_BigEndianUnicode(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.BigEndianUnicode;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// The encoding returned depends on the platform and its settings, so scripts should not assume
	/// it matches any fixed encoding.
	/// </summary>
	static private void Encoding_Default(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.Default;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_Unicode(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.Unicode;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_UTF32(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.UTF32;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// Exposed like the other static encodings. Some newer runtimes mark Encoding.UTF7 obsolete,
	/// but reading it still returns an instance.
	/// </summary>
	static private void Encoding_UTF7(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.UTF7;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	static private void Encoding_UTF8(JSVCall vc)
	{
		System.Text.Encoding result = System.Text.Encoding.UTF8;
		JSMgr.datax.setObject((int)JSApi.GetType.Arg, result);
	}

	/// <summary>
	/// Method callbacks return bool and switch on argc. Only the argument count that matches the
	/// overload does any work. For any other argc, control reaches the final return true with no
	/// Encoding call and no result written.
	/// </summary>
	static private bool Encoding_Clone(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).Clone();
				// Clone is declared to return object, so the result goes out through setWhatever
				// and not through setObject. The copy is writable, so its fallbacks can be set.
				JSMgr.datax.setWhatever((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// The argument can be any script value, so it is read with getWhatever. Encoding.Equals
	/// compares the code page and both fallbacks, so two distinct instances can still be equal.
	/// </summary>
	static private bool Encoding_Equals__Object(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				object arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).Equals(arg0);
				JSApi.setBooleanS((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Counts the bytes the encoding would produce for a char array copied from script. For
	/// example, a three-char array of ASCII letters gives 3 under UTF8.
	/// </summary>
	static private bool Encoding_GetByteCount__Char_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				// GetJSArg takes a delegate that builds the array on demand. The delegate reads
				// the array handle as the next Arg, then copies each element into a new char[].
				char[] arg0 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							// A handle of 0 gives length 0, so a missing or null array becomes an
							// empty char[] and not null. As a result, the Encoding overloads
							// receive an empty input and never a null one.
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							char[] result = new char[length0];
							for (int n=0; n<length0; n++)
							{
								// getElement loads element n into the Tmp slot, and getChar then
								// reads it from Tmp. These two calls must stay in this order and
								// alternate for each index.
								JSApi.getElement(arrayObjID0, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = ((System.Text.Encoding)vc.csObj).GetByteCount(arg0);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Counts bytes for chars index to index plus count of the copied array. With a length of 5,
	/// index 1 and count 3 are valid; index 3 and count 3 run past the end, and Encoding throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	static private bool Encoding_GetByteCount__Char_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				// The array is read before the two ints because the reads follow parameter order.
				// The two identical getInt32 calls below are assigned to successive parameters, so
				// swapping lines would swap index and count.
				char[] arg0 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							char[] result = new char[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetByteCount(arg0, arg1, arg2);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// The string comes straight from getStringS with no array copy. A null string makes
	/// Encoding.GetByteCount throw ArgumentNullException.
	/// </summary>
	static private bool Encoding_GetByteCount__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetByteCount(arg0);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns a new byte array. The result is sent back by writing each byte into the ArrItem
	/// slot, saving it with moveSaveID2Arr(n), and then building the array with setArrayS.
	/// </summary>
	static private bool Encoding_GetBytes__Char_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				char[] arg0 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							char[] result = new char[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = ((System.Text.Encoding)vc.csObj).GetBytes(arg0);
				// The null check in the loop condition keeps a null ret from throwing.
				// Encoding.GetBytes does not return null, so this loop normally runs ret.Length
				// times, for example twice for the two bytes of "AB" under UTF8.
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				// The length given here must equal the number of elements saved by the loop; the
				// null case passes 0 to match the zero iterations.
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Same return path as the one-argument overload, applied to the chars from index to index plus
	/// count. An empty copied array with a nonzero count throws ArgumentOutOfRangeException.
	/// </summary>
	static private bool Encoding_GetBytes__Char_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				char[] arg0 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							char[] result = new char[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetBytes(arg0, arg1, arg2);
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// String input with an array result. An empty string yields an empty byte array, so setArrayS
	/// is called with length 0.
	/// </summary>
	static private bool Encoding_GetBytes__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetBytes(arg0);
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Encodes a char range into a byte buffer built from script and sends back only the int count
	/// of bytes written.
	/// </summary>
	static private bool Encoding_GetBytes__Char_Array__Int32__Int32__Byte_Array__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 5:
			{
				char[] arg0 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							char[] result = new char[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				// The target buffer has exactly the length of the script array, so if it cannot
				// hold the encoded bytes starting at byteIndex, Encoding.GetBytes throws
				// ArgumentException.
				byte[] arg3 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID1;
							arrayObjID1 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length1 = arrayObjID1==0?0:JSApi.getArrayLength(arrayObjID1);
							byte[] result = new byte[length1];
							for (int n=0; n<length1; n++)
							{
								JSApi.getElement(arrayObjID1, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg4 = JSApi.getInt32((int)JSApi.GetType.Arg);
				// The result is an int, so it goes out through setInt32 and not through the array
				// path used by the overloads that return byte[].
				var ret = ((System.Text.Encoding)vc.csObj).GetBytes(arg0, arg1, arg2, arg3, arg4);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Like the char-array form, but the source is a string read with getStringS, so only the byte
	/// buffer goes through the array-copy delegate.
	/// </summary>
	static private bool Encoding_GetBytes__String__Int32__Int32__Byte_Array__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 5:
			{
				// Argument order is string, charIndex, charCount, byte buffer, byteIndex, and the
				// five reads below follow that order exactly.
				string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				byte[] arg3 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg4 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetBytes(arg0, arg1, arg2, arg3, arg4);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Counts the chars that decoding the copied bytes would produce. Under UTF8, for example, the
	/// two bytes of one two-byte sequence count as a single char.
	/// </summary>
	static private bool Encoding_GetCharCount__Byte_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = ((System.Text.Encoding)vc.csObj).GetCharCount(arg0);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Ranged char count. With a length of 4, index 2 and count 2 cover the last two bytes; count 3
	/// would throw ArgumentOutOfRangeException.
	/// </summary>
	static private bool Encoding_GetCharCount__Byte_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetCharCount(arg0, arg1, arg2);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Decodes the copied bytes into a new char array and returns it element by element through
	/// setChar and moveSaveID2Arr.
	/// </summary>
	static private bool Encoding_GetChars__Byte_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = ((System.Text.Encoding)vc.csObj).GetChars(arg0);
				// Same null-tolerant loop as the byte-array results, with setChar in place of
				// setByte so each element reaches script as a char.
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setChar((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Decodes only bytes index to index plus count and returns the resulting char array through
	/// the same ArrItem-then-setArrayS sequence.
	/// </summary>
	static private bool Encoding_GetChars__Byte_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetChars(arg0, arg1, arg2);
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setChar((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Decodes a byte range into a char buffer built from script. Two arrays are read, each through
	/// its own delegate with a separate handle variable.
	/// </summary>
	static private bool Encoding_GetChars__Byte_Array__Int32__Int32__Char_Array__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 5:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				char[] arg3 = JSDataExchangeMgr.GetJSArg<char[]>(
					new JSDataExchangeMgr.DGetV<char[]>(
						delegate()
						{
							System.Int32 arrayObjID1;
							arrayObjID1 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length1 = arrayObjID1==0?0:JSApi.getArrayLength(arrayObjID1);
							char[] result = new char[length1];
							for (int n=0; n<length1; n++)
							{
								JSApi.getElement(arrayObjID1, n);
								result[n] = (char)JSApi.getChar((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg4 = JSApi.getInt32((int)JSApi.GetType.Arg);
				// Only the number of chars written is returned. Encoding throws ArgumentException
				// if the chars from charIndex onward cannot hold the decoded result.
				var ret = ((System.Text.Encoding)vc.csObj).GetChars(arg0, arg1, arg2, arg3, arg4);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// The decoder is a new stateful object, returned as a reference through setObject so that
	/// script code can keep it across calls.
	/// </summary>
	static private bool Encoding_GetDecoder(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).GetDecoder();
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Same as GetDecoder for the encoding direction; the encoder is returned through setObject.
	/// </summary>
	static private bool Encoding_GetEncoder(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).GetEncoder();
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// The hash is sent as an int. Equal encodings as judged by Equals give equal values.
	/// </summary>
	static private bool Encoding_GetHashCode(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).GetHashCode();
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns the worst-case byte count for the given number of chars. A negative count throws
	/// ArgumentOutOfRangeException from Encoding.
	/// </summary>
	static private bool Encoding_GetMaxByteCount__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetMaxByteCount(arg0);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Worst-case char count for a given number of bytes, with the same rule for negative input as
	/// GetMaxByteCount.
	/// </summary>
	static private bool Encoding_GetMaxCharCount__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetMaxCharCount(arg0);
				JSApi.setInt32((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// The preamble can be empty, for example for an encoding that emits no byte order mark. In
	/// that case the loop runs zero times and setArrayS receives length 0.
	/// </summary>
	static private bool Encoding_GetPreamble(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).GetPreamble();
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Decodes the whole copied array into a string. A 0 handle produces an empty byte array, which
	/// decodes to an empty string.
	/// </summary>
	static private bool Encoding_GetString__Byte_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = ((System.Text.Encoding)vc.csObj).GetString(arg0);
				JSApi.setStringS((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Decodes only the given byte range; an index or count outside the copied array makes Encoding
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	static private bool Encoding_GetString__Byte_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				byte[] arg0 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg2 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).GetString(arg0, arg1, arg2);
				JSApi.setStringS((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Zero-argument form; Encoding checks against NormalizationForm.FormC.
	/// </summary>
	static private bool Encoding_IsAlwaysNormalized(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = ((System.Text.Encoding)vc.csObj).IsAlwaysNormalized();
				JSApi.setBooleanS((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Takes an explicit normalization form read as an enum value.
	/// </summary>
	static private bool Encoding_IsAlwaysNormalized__NormalizationForm(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				// getEnum returns a number that is cast to NormalizationForm. A number that
				// matches no named member is still cast, and Encoding decides the result for that
				// value.
				System.Text.NormalizationForm arg0 = (System.Text.NormalizationForm)JSApi.getEnum((int)JSApi.GetType.Arg);
				var ret = ((System.Text.Encoding)vc.csObj).IsAlwaysNormalized(arg0);
				JSApi.setBooleanS((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Static call, so vc.csObj is not used. Convert decodes the bytes with the first encoding and
	/// encodes the text with the second.
	/// </summary>
	static private bool Encoding_Convert__Encoding__Encoding__Byte_Array(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				// Source and destination encodings are read in that order as objects. A null for
				// either makes Encoding.Convert throw ArgumentNullException.
				System.Text.Encoding arg0 = (System.Text.Encoding)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Text.Encoding arg1 = (System.Text.Encoding)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				byte[] arg2 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				var ret = System.Text.Encoding.Convert(arg0, arg1, arg2);
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Ranged Convert: only bytes index to index plus count of the copied array are converted, and
	/// the result goes back on the same byte-array path.
	/// </summary>
	static private bool Encoding_Convert__Encoding__Encoding__Byte_Array__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 5:
			{
				System.Text.Encoding arg0 = (System.Text.Encoding)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Text.Encoding arg1 = (System.Text.Encoding)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				byte[] arg2 = JSDataExchangeMgr.GetJSArg<byte[]>(
					new JSDataExchangeMgr.DGetV<byte[]>(
						delegate()
						{
							System.Int32 arrayObjID0;
							arrayObjID0 = JSApi.getObject((int)JSApi.GetType.Arg);
							int length0 = arrayObjID0==0?0:JSApi.getArrayLength(arrayObjID0);
							byte[] result = new byte[length0];
							for (int n=0; n<length0; n++)
							{
								JSApi.getElement(arrayObjID0, n);
								result[n] = (byte)JSApi.getByte((int)JSApi.GetType.Tmp);
							}
							return result;
						}
				));
				// These two reads follow the byte array because the overload's parameter order is
				// source, destination, bytes, index, count.
				int arg3 = JSApi.getInt32((int)JSApi.GetType.Arg);
				int arg4 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = System.Text.Encoding.Convert(arg0, arg1, arg2, arg3, arg4);
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					JSApi.setByte((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Static lookup by code page number. Encoding throws for numbers outside 0 to 65535 and for
	/// pages the runtime cannot supply.
	/// </summary>
	static private bool Encoding_GetEncoding__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
				var ret = System.Text.Encoding.GetEncoding(arg0);
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Looks up a code page and gives the result the two fallbacks read from script, which apply to
	/// the returned encoding.
	/// </summary>
	static private bool Encoding_GetEncoding__Int32__EncoderFallback__DecoderFallback(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
				System.Text.EncoderFallback arg1 = (System.Text.EncoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Text.DecoderFallback arg2 = (System.Text.DecoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				var ret = System.Text.Encoding.GetEncoding(arg0, arg1, arg2);
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Lookup by name such as "utf-8". Encoding throws ArgumentException for names it does not
	/// recognize.
	/// </summary>
	static private bool Encoding_GetEncoding__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 1:
			{
				string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
				var ret = System.Text.Encoding.GetEncoding(arg0);
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Name lookup with fallbacks; the three reads follow the parameter order name, encoder
	/// fallback, decoder fallback.
	/// </summary>
	static private bool Encoding_GetEncoding__String__EncoderFallback__DecoderFallback(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 3:
			{
				string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Text.EncoderFallback arg1 = (System.Text.EncoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Text.DecoderFallback arg2 = (System.Text.DecoderFallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				var ret = System.Text.Encoding.GetEncoding(arg0, arg1, arg2);
				JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns an array of EncodingInfo objects. Each element goes through JSMgr.datax.setObject
	/// because EncodingInfo is a reference type, not a primitive.
	/// </summary>
	static private bool Encoding_GetEncodings(JSVCall vc, int argc)
	{
		switch (argc)
		{
		case 0:
			{
				var ret = System.Text.Encoding.GetEncodings();
				for (int n=0; ret!=null && n<ret.Length ; n++)
				{
					// setObject and moveSaveID2Arr alternate for each element, as in the byte and
					// char loops, so element n ends up at index n.
					JSMgr.datax.setObject((int)JSApi.GetType.ArrItem, ret[n]);
					JSApi.moveSaveID2Arr(n);
				}
				JSApi.setArrayS((int)JSApi.GetType.Arg, ret==null?0:ret.Length, true);
				return true;
			}
		}
		return true;
	}
	/// <summary>
	/// Builds one CallbackInfo for Encoding and appends it to the shared list. Each call appends
	/// another entry, so it is meant to run once per registration pass.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(System.Text.Encoding);
		// Encoding has no public fields or constructors to expose, so these two arrays are left
		// empty.
		ci.fields = new JSMgr.CSCallbackField[]{};
		// The order here is s_0 through s_20 and matches the order of the property delegate fields
		// above.
		ci.properties = new JSMgr.CSCallbackProperty[]{s_0, s_1, s_2, s_3, s_4, s_5, s_6, s_7, s_8, s_9, s_10, s_11, s_12, s_13, s_14, s_15, s_16, s_17, s_18, s_19, s_20};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		// Each entry pairs a callback with its .NET method name; overloads repeat the name, so
		// both the order and the callback must stay aligned when entries are added or removed.
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(s_21, "Clone"), new JSMgr.MethodCallBackInfo(s_22, "Equals"), new JSMgr.MethodCallBackInfo(s_23, "GetByteCount"), new JSMgr.MethodCallBackInfo(s_24, "GetByteCount"), new JSMgr.MethodCallBackInfo(s_25, "GetByteCount"), new JSMgr.MethodCallBackInfo(s_26, "GetBytes"), new JSMgr.MethodCallBackInfo(s_27, "GetBytes"), new JSMgr.MethodCallBackInfo(s_28, "GetBytes"), new JSMgr.MethodCallBackInfo(s_29, "GetBytes"), new JSMgr.MethodCallBackInfo(s_30, "GetBytes"), new JSMgr.MethodCallBackInfo(s_31, "GetCharCount"), new JSMgr.MethodCallBackInfo(s_32, "GetCharCount"), new JSMgr.MethodCallBackInfo(s_33, "GetChars"), new JSMgr.MethodCallBackInfo(s_34, "GetChars"), new JSMgr.MethodCallBackInfo(s_35, "GetChars"), new JSMgr.MethodCallBackInfo(s_36, "GetDecoder"), new JSMgr.MethodCallBackInfo(s_37, "GetEncoder"), new JSMgr.MethodCallBackInfo(s_38, "GetHashCode"), new JSMgr.MethodCallBackInfo(s_39, "GetMaxByteCount"), new JSMgr.MethodCallBackInfo(s_40, "GetMaxCharCount"), new JSMgr.MethodCallBackInfo(s_41, "GetPreamble"), new JSMgr.MethodCallBackInfo(s_42, "GetString"), new JSMgr.MethodCallBackInfo(s_43, "GetString"), new JSMgr.MethodCallBackInfo(s_44, "IsAlwaysNormalized"), new JSMgr.MethodCallBackInfo(s_45, "IsAlwaysNormalized"), new JSMgr.MethodCallBackInfo(s_46, "Convert"), new JSMgr.MethodCallBackInfo(s_47, "Convert"), new JSMgr.MethodCallBackInfo(s_48, "GetEncoding"), new JSMgr.MethodCallBackInfo(s_49, "GetEncoding"), new JSMgr.MethodCallBackInfo(s_50, "GetEncoding"), new JSMgr.MethodCallBackInfo(s_51, "GetEncoding"), new JSMgr.MethodCallBackInfo(s_52, "GetEncodings")};
		// Only after this Add is the Encoding binding visible in JSMgr.allCallbackInfo.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
