/// <summary>
/// Exposes the static formatting helpers of SlotFramework.CurrencyFormatter to script code.
/// __Register lists seventeen script names and no constructors, fields or properties, so scripts
/// call the helpers on the type rather than on an instance. Each callback reads its arguments
/// through JSApi in parameter order, calls the static method, and writes the returned string, long
/// or char back to slot 0. Where a helper takes optional trailing parameters, the callback chooses
/// the call by argc and passes only as many values as the script supplied. An unmatched count calls
/// nothing, writes nothing and still returns true.
/// </summary>
public class SlotFramework_CurrencyFormatter_G
{
	static JSMgr.CSCallbackMethod convertToLongCallback;
	static JSMgr.CSCallbackMethod formatBoomplierCallback;
	static JSMgr.CSCallbackMethod formatchipCallback;
	static JSMgr.CSCallbackMethod formatCommaCallback;
	static JSMgr.CSCallbackMethod formatCurrencyCallback;
	static JSMgr.CSCallbackMethod formatCurrencyByStringCallback;
	static JSMgr.CSCallbackMethod formatNumberCallback;
	static JSMgr.CSCallbackMethod formatNumberByStringCallback;
	static JSMgr.CSCallbackMethod formatSimpleNumberCallback;
	static JSMgr.CSCallbackMethod getNumberEllipsisCharacterCallback;
	static JSMgr.CSCallbackMethod moneyEllipsisCallback;
	static JSMgr.CSCallbackMethod moneyEllipsisByStringCallback;
	static JSMgr.CSCallbackMethod moneyEllipsisLongByStringCallback;
	static JSMgr.CSCallbackMethod numberEllipsisCallback;
	static JSMgr.CSCallbackMethod numberEllipsisByLongUseSymbolCallback;
	static JSMgr.CSCallbackMethod numberEllipsisByStringCallback;
	static JSMgr.CSCallbackMethod numberEllipsisLongByStringCallback;
	public SlotFramework_CurrencyFormatter_G() { }
 	static bool CurrencyFormatter_convertToLong__String__Boolean( JSVCall vc, int argc )
	{
		// With one argument the boolean is left out, so the C# side's own default or shorter
		// overload applies. convertToLong("100") lands here, while convertToLong("100", true)
		// takes the argc 2 branch.
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			long ret = SlotFramework.CurrencyFormatter.convertToLong( arg0 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			bool arg1 = JSApi.getBooleanS(0);
			long ret = SlotFramework.CurrencyFormatter.convertToLong( arg0,arg1 );
			JSApi.setInt64(0, (long)ret);
			return true;
		}
		// Zero arguments, or more than two, fall through: nothing is called and no result is
		// written, yet true is returned.
		return true;
	}
 
 	static bool CurrencyFormatter_formatBoomplier__Single( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// The single argument is read as a 32-bit float.
			float arg0 = JSApi.getSingle(0);
			string ret = SlotFramework.CurrencyFormatter.formatBoomplier( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatchip__Int64( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// Takes a 64-bit integer and returns the formatted string.
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.formatchip( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatComma__Int64( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.formatComma( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatCurrency__Int64__Boolean__Boolean( JSVCall vc, int argc )
	{
		// argc chooses among three calls: 1 passes only the amount, 2 adds the first flag, and 3
		// adds both flags. For example, formatCurrency(1500, true) arrives with argc 2 and calls
		// formatCurrency(arg0, arg1).
		if(argc == 1)
		{
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrency( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			long arg0 = JSApi.getInt64(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrency( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 3)
		{
			// Both flags are read after the amount. The first getBooleanS value becomes the second
			// parameter and the next one becomes the third.
			long arg0 = JSApi.getInt64(0);
			bool arg1 = JSApi.getBooleanS(0);
			bool arg2 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrency( arg0,arg1,arg2 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatCurrencyByString__String__Boolean__Boolean( JSVCall vc, int argc )
	{
		// Uses the same one-to-three argc dispatch as formatCurrency, but reads the amount as a
		// string instead of a long.
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrencyByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrencyByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 3)
		{
			string arg0 = JSApi.getStringS(0);
			bool arg1 = JSApi.getBooleanS(0);
			bool arg2 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatCurrencyByString( arg0,arg1,arg2 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatNumber__Int64__Boolean( JSVCall vc, int argc )
	{
		// With one argument the flag is left to the C# side; with two it is passed explicitly.
		if(argc == 1)
		{
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.formatNumber( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			long arg0 = JSApi.getInt64(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatNumber( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatNumberByString__String__Boolean( JSVCall vc, int argc )
	{
		// String counterpart of formatNumber, with the same one-or-two argument dispatch.
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.formatNumberByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.formatNumberByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_formatSimpleNumber__Int64( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// Only the single-argument form exists; any other count returns true without a call.
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.formatSimpleNumber( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_GetNumberEllipsisCharacter__String( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// The result is a char, so it goes back through setChar rather than setStringS.
			string arg0 = JSApi.getStringS(0);
			char ret = SlotFramework.CurrencyFormatter.GetNumberEllipsisCharacter( arg0 );
			JSApi.setChar(0, (char)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_MoneyEllipsis__Int64__Boolean( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// argc 1 or 2 decides whether the flag is passed.
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsis( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			long arg0 = JSApi.getInt64(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsis( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_MoneyEllipsisByString__String__Boolean( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsisByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			bool arg1 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsisByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_MoneyEllipsisLongByString__String__Int32__Boolean( JSVCall vc, int argc )
	{
		// There are three forms: the string alone; the string and an int; or the string, the int
		// and the flag. The int always comes before the flag, so a script cannot pass the flag
		// while leaving out the int.
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsisLongByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			int arg1 = JSApi.getInt32(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsisLongByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 3)
		{
			string arg0 = JSApi.getStringS(0);
			int arg1 = JSApi.getInt32(0);
			bool arg2 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.MoneyEllipsisLongByString( arg0,arg1,arg2 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_NumberEllipsis__Int64( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			long arg0 = JSApi.getInt64(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsis( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_NumberEllipsisByLongUseSymbol__Int64__Char__Boolean( JSVCall vc, int argc )
	{
		// Here the shortest form needs two arguments, the number and the symbol char. A
		// one-argument call matches no branch and returns true with no result.
		if(argc == 2)
		{
			long arg0 = JSApi.getInt64(0);
			// The value from getChar is cast to char before the call.
			char arg1 = (char)JSApi.getChar(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisByLongUseSymbol( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 3)
		{
			long arg0 = JSApi.getInt64(0);
			char arg1 = (char)JSApi.getChar(0);
			bool arg2 = JSApi.getBooleanS(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisByLongUseSymbol( arg0,arg1,arg2 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_NumberEllipsisByString__String__Int32( JSVCall vc, int argc )
	{
		// The int is optional; with one argument only the string is passed.
		if(argc == 1)
		{
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			int arg1 = JSApi.getInt32(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
 
 	static bool CurrencyFormatter_NumberEllipsisLongByString__String__Int32( JSVCall vc, int argc )
	{
		if(argc == 1)
		{
			// Same shape as NumberEllipsisByString: the string alone, or the string followed by an
			// int.
			string arg0 = JSApi.getStringS(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisLongByString( arg0 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		else if(argc == 2)
		{
			string arg0 = JSApi.getStringS(0);
			int arg1 = JSApi.getInt32(0);
			string ret = SlotFramework.CurrencyFormatter.NumberEllipsisLongByString( arg0,arg1 );
			JSApi.setStringS(0, (string)ret);
			return true;
		}
		return true;
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CurrencyFormatter);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		// No constructors are registered, which fits the callbacks above: every call is static and
		// none reads vc.csObj.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		// Each script name has a single entry. The choice between argument forms happens inside
		// the callback by argc, not through separate registrations.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_convertToLong__String__Boolean, "convertToLong"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatBoomplier__Single, "formatBoomplier"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatchip__Int64, "formatchip"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatComma__Int64, "formatComma"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatCurrency__Int64__Boolean__Boolean, "formatCurrency"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatCurrencyByString__String__Boolean__Boolean, "formatCurrencyByString"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatNumber__Int64__Boolean, "formatNumber"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatNumberByString__String__Boolean, "formatNumberByString"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_formatSimpleNumber__Int64, "formatSimpleNumber"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_GetNumberEllipsisCharacter__String, "GetNumberEllipsisCharacter"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_MoneyEllipsis__Int64__Boolean, "MoneyEllipsis"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_MoneyEllipsisByString__String__Boolean, "MoneyEllipsisByString"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_MoneyEllipsisLongByString__String__Int32__Boolean, "MoneyEllipsisLongByString"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_NumberEllipsis__Int64, "NumberEllipsis"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_NumberEllipsisByLongUseSymbol__Int64__Char__Boolean, "NumberEllipsisByLongUseSymbol"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_NumberEllipsisByString__String__Int32, "NumberEllipsisByString"),
			new JSMgr.MethodCallBackInfo(CurrencyFormatter_NumberEllipsisLongByString__String__Int32, "NumberEllipsisLongByString"),
		};
		// Appends the descriptor to the list JSMgr keeps for bound types.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
