/*
 * Binds UnityEngine.UI.Dropdown for script code with eight property accessors and seven methods,
 * all acting on the Dropdown cast from vc.csObj. Object-typed properties and event-data arguments
 * pass through slot 0 of JSMgr.datax, while the integer value uses JSApi.setInt32 and getInt32.
 * Each accessor serves both directions, chosen by vc.bGet. Each method runs its body only when
 * argc equals the count the wrapped call needs. __Register puts the accessors in its properties
 * array and the methods, paired with their script names, in its methods array, then adds the
 * CallbackInfo to JSMgr.allCallbackInfo; it registers no constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine.UI;


public class UnityEngine_UI_Dropdown_G
{
	static JSMgr.CSCallbackProperty s_0;
	static JSMgr.CSCallbackProperty s_1;
	static JSMgr.CSCallbackProperty s_2;
	static JSMgr.CSCallbackProperty s_3;
	static JSMgr.CSCallbackProperty s_4;
	static JSMgr.CSCallbackProperty s_5;
	static JSMgr.CSCallbackProperty s_6;
	static JSMgr.CSCallbackProperty s_7;
	static JSMgr.CSCallbackMethod s_8;
	static JSMgr.CSCallbackMethod s_9;
	static JSMgr.CSCallbackMethod s_10;
	static JSMgr.CSCallbackMethod s_11;
	static JSMgr.CSCallbackMethod s_12;
	static JSMgr.CSCallbackMethod s_13;
	static JSMgr.CSCallbackMethod s_14;

	static void Dropdown_captionImage(JSVCall vc)
	{
		// A read puts the current Image reference in slot 0. A write casts slot 0 to Image, so a
		// null stays null and an object of another type throws InvalidCastException; the other
		// object accessors below follow this pattern.
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.UI.Image result = _this.captionImage;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.UI.Image arg0 =(UnityEngine.UI.Image)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.captionImage=arg0;
		}
	}

	static void Dropdown_captionText(JSVCall vc)
	{
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.UI.Text result = _this.captionText;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.UI.Text arg0 =(UnityEngine.UI.Text)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.captionText=arg0;
		}
	}

	static void Dropdown_itemImage(JSVCall vc)
	{
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.UI.Image result = _this.itemImage;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.UI.Image arg0 =(UnityEngine.UI.Image)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.itemImage=arg0;
		}
	}

	static void Dropdown_itemText(JSVCall vc)
	{
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.UI.Text result = _this.itemText;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.UI.Text arg0 =(UnityEngine.UI.Text)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.itemText=arg0;
		}
	}

	static void Dropdown_onValueChanged(JSVCall vc)
	{
		// The event is passed over as one object, and a write replaces the whole DropdownEvent
		// rather than adding listeners to the existing one.
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.UI.Dropdown.DropdownEvent result = _this.onValueChanged;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.UI.Dropdown.DropdownEvent arg0 =(UnityEngine.UI.Dropdown.DropdownEvent)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.onValueChanged=arg0;
		}
	}

	static void Dropdown_options(JSVCall vc)
	{
		// The list crosses as one object in slot 0, not as separate OptionData items; on a write
		// the cast must yield a List of Dropdown.OptionData or the call throws.
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData> result = _this.options;
			JSMgr.datax.setObject(0,result);
		}else {
			System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData> arg0 =(System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData>)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.options=arg0;
		}
	}

	static void Dropdown_template(JSVCall vc)
	{
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			UnityEngine.RectTransform result = _this.template;
			JSMgr.datax.setObject(0,result);
		}else {
			UnityEngine.RectTransform arg0 =(UnityEngine.RectTransform)JSMgr.datax.getObject(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.template=arg0;
		}
	}

	static void Dropdown_value(JSVCall vc)
	{
		// value is the Int32 index of the selected option, carried by JSApi rather than
		// JSMgr.datax; a write passes the int straight to the Dropdown setter with no range check
		// here.
		if(vc.bGet)
		{
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			System.Int32 result = _this.value;
			JSApi.setInt32(0,(System.Int32)result);
		}else {
			System.Int32 arg0 =(System.Int32)JSApi.getInt32(0);
			UnityEngine.UI.Dropdown _this = (UnityEngine.UI.Dropdown)vc.csObj;
			_this.value=arg0;
		}
	}

	static bool Dropdown_ClearOptions( JSVCall vc, int argc)
	{
		int _cid = argc;
		// With any argc other than 0, ClearOptions is not called, though true is still returned;
		// Hide, RefreshShownValue and Show below follow the same pattern.
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.Dropdown)vc.csObj).ClearOptions();
			}
			break;
		}
		return true;
	}
	static bool Dropdown_Hide( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.Dropdown)vc.csObj).Hide();
			}
			break;
		}
		return true;
	}
	static bool Dropdown_OnCancel__BaseEventData( JSVCall vc, int argc)
	{
		int _cid = argc;
		// OnCancel needs exactly one argument, read from slot 0 and cast to BaseEventData;
		// OnSubmit below uses the same one-argument check.
		switch (_cid) {
			case 1:
			{
				UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject(0);
				((UnityEngine.UI.Dropdown)vc.csObj).OnCancel(arg0);
			}
			break;
		}
		return true;
	}
	static bool Dropdown_OnPointerClick__PointerEventData( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			// The cast here is to PointerEventData, so event data of any other BaseEventData
			// subtype throws at the cast.
			case 1:
			{
				UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
				((UnityEngine.UI.Dropdown)vc.csObj).OnPointerClick(arg0);
			}
			break;
		}
		return true;
	}
	static bool Dropdown_OnSubmit__BaseEventData( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 1:
			{
				UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject(0);
				((UnityEngine.UI.Dropdown)vc.csObj).OnSubmit(arg0);
			}
			break;
		}
		return true;
	}
	static bool Dropdown_RefreshShownValue( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.Dropdown)vc.csObj).RefreshShownValue();
			}
			break;
		}
		return true;
	}
	static bool Dropdown_Show( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.Dropdown)vc.csObj).Show();
			}
			break;
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(UnityEngine.UI.Dropdown);
		type.fields = new JSMgr.CSCallbackField[]{
		};
		// Properties are listed by delegate only, with no names, in a fixed order: caption image
		// and text, item image and text, onValueChanged, options, template, value.
		type.properties = new JSMgr.CSCallbackProperty[]{
			Dropdown_captionImage,
			Dropdown_captionText,
			Dropdown_itemImage,
			Dropdown_itemText,
			Dropdown_onValueChanged,
			Dropdown_options,
			Dropdown_template,
			Dropdown_value,
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		// Each method is paired with the name script code calls it by; OnCancel, OnPointerClick
		// and OnSubmit keep their plain names, although their C# callbacks carry the parameter
		// type.
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Dropdown_ClearOptions, "ClearOptions"),
			new JSMgr.MethodCallBackInfo(Dropdown_Hide, "Hide"),
			new JSMgr.MethodCallBackInfo(Dropdown_OnCancel__BaseEventData, "OnCancel"),
			new JSMgr.MethodCallBackInfo(Dropdown_OnPointerClick__PointerEventData, "OnPointerClick"),
			new JSMgr.MethodCallBackInfo(Dropdown_OnSubmit__BaseEventData, "OnSubmit"),
			new JSMgr.MethodCallBackInfo(Dropdown_RefreshShownValue, "RefreshShownValue"),
			new JSMgr.MethodCallBackInfo(Dropdown_Show, "Show"),
		};
		JSMgr.allCallbackInfo.Add(type);
	}
}
