/*
 * Gives script code read access to a Product's six properties and to its Equals and GetHashCode
 * methods. Each property getter casts vc.csObj to Product, reads one member, and writes it to the
 * Rval slot. It uses setBooleanS or setStringS for plain values and JSMgr.datax.setObject for the
 * definition and metadata objects. __Register lists the getters as CSCallbackProperty entries and
 * the two methods as named MethodCallBackInfo entries. It places them in one CallbackInfo that is
 * added to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine.Purchasing;

public class UnityEngine_Purchasing_Product_G
{
    static JSMgr.CSCallbackProperty availableToPurchaseProperty;
    static JSMgr.CSCallbackProperty definitionProperty;
    static JSMgr.CSCallbackProperty hasReceiptProperty;
    static JSMgr.CSCallbackProperty metadataProperty;
    static JSMgr.CSCallbackProperty receiptProperty;
    static JSMgr.CSCallbackProperty transactionIDProperty;
    static JSMgr.CSCallbackMethod equalsMethod;
    static JSMgr.CSCallbackMethod getHashCodeMethod;


	/// <summary>
	/// Getters take no argument count and return nothing in C#; the script receives the value only
	/// through the Rval slot.
	/// </summary>
	static void Product_availableToPurchase(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        bool result = product.availableToPurchase;
        JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}

	static void Product_definition(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        ProductDefinition result = product.definition;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
	}

	static void Product_hasReceipt(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        bool result = product.hasReceipt;
        JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}

	static void Product_metadata(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        ProductMetadata result = product.metadata;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
	}

	static void Product_receipt(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        string result = product.receipt;
        JSApi.setStringS((int)JSApi.SetType.Rval, result);
    }

	static void Product_transactionID(JSVCall vc)
	{
        Product product = (Product)vc.csObj;
        string result = product.transactionID;
        JSApi.setStringS((int)JSApi.SetType.Rval, result);
	}

	static bool Product_Equals__Object(JSVCall vc, int argc)
	{
		int count = argc;

		if (count == 1)
		{
			// The argument is read with getWhatever rather than getObject, so whatever comes back
			// is passed as a plain object to Product.Equals. With a count other than one, no
			// result is written, yet true is still returned.
			object arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, ((Product)vc.csObj).Equals(arg0));
		}
		return true;
	}

	static bool Product_GetHashCode(JSVCall vc, int argc)
	{
		int count = argc;

		// The hash is written only when no arguments are supplied; any other count leaves Rval
		// unset while still reporting true.
		if (count == 0)
		{
			JSApi.setInt32((int)JSApi.SetType.Rval, ((Product)vc.csObj).GetHashCode());
		}
		return true;
	}
	

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(Product);
		ci.fields = new JSMgr.CSCallbackField[0];
		// Each getter method group converts to a CSCallbackProperty delegate; no setters are
		// listed.
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			Product_availableToPurchase,
			Product_definition,
			Product_hasReceipt,
			Product_metadata,
			Product_receipt,
			Product_transactionID,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(Product_Equals__Object, "Equals"),
			new JSMgr.MethodCallBackInfo(Product_GetHashCode, "GetHashCode"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
