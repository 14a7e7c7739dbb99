/// <summary>
/// Exposes UnityEngine.UI.Toggle to a script runtime through JSMgr callbacks. Each accessor checks
/// vc.bGet: when it is true, it reads a member of the Toggle in vc.csObj and writes it to the JSApi
/// return slot; otherwise it reads the argument slot and assigns the member. Each method wrapper
/// switches on argc and calls the Toggle method only when the count matches. __Register collects
/// the static delegates into one CallbackInfo and appends it to JSMgr.allCallbackInfo.
/// </summary>
public class UnityEngine_UI_Toggle_G
{
	/// <summary>
	/// These static delegate fields are set when the type initializes, so __Register places these
	/// same delegate instances into its arrays.
	/// </summary>
	static private JSMgr.CSCallbackField toggleTransitionField = Toggle_toggleTransition;
	static private JSMgr.CSCallbackField graphicField = Toggle_graphic;
	static private JSMgr.CSCallbackField onValueChangedField = Toggle_onValueChanged;
	static private JSMgr.CSCallbackProperty groupProperty = Toggle_group;
	static private JSMgr.CSCallbackProperty isOnProperty = Toggle_isOn;
	static private JSMgr.CSCallbackMethod graphicUpdateCompleteMethod = Toggle_GraphicUpdateComplete;
	static private JSMgr.CSCallbackMethod layoutCompleteMethod = Toggle_LayoutComplete;
	static private JSMgr.CSCallbackMethod onPointerClickMethod = Toggle_OnPointerClick__PointerEventData;
	static private JSMgr.CSCallbackMethod onSubmitMethod = Toggle_OnSubmit__BaseEventData;
	static private JSMgr.CSCallbackMethod rebuildMethod = Toggle_Rebuild__CanvasUpdate;
	/// <summary>
	/// The enum crosses the boundary as an int. The setter casts whatever int arrives back to
	/// ToggleTransition without a range check, so an undefined value is stored as is.
	/// </summary>
	private static void Toggle_toggleTransition(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			UnityEngine.UI.Toggle.ToggleTransition retVal = cs_o.toggleTransition;
			JSApi.setEnum((int)JSApi.SetType.Rval, (int)retVal);
		}
		else
		{
			UnityEngine.UI.Toggle.ToggleTransition arg0 = (UnityEngine.UI.Toggle.ToggleTransition)JSApi.getEnum((int)JSApi.GetType.Arg);
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			cs_o.toggleTransition = arg0;
		}
	}
	/// <summary>
	/// Objects cross through JSMgr.datax rather than JSApi. The cast in the setter throws
	/// InvalidCastException if the script passes a non-null object of another type; a null result
	/// passes the cast.
	/// </summary>
	private static void Toggle_graphic(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			UnityEngine.UI.Graphic retVal = cs_o.graphic;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, retVal);
		}
		else
		{
			UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			cs_o.graphic = arg0;
		}
	}
	/// <summary>
	/// The setter replaces the whole ToggleEvent object, so listeners added to the previous event
	/// object are no longer reached through this Toggle.
	/// </summary>
	private static void Toggle_onValueChanged(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			UnityEngine.UI.Toggle.ToggleEvent retVal = cs_o.onValueChanged;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, retVal);
		}
		else
		{
			UnityEngine.UI.Toggle.ToggleEvent arg0 = (UnityEngine.UI.Toggle.ToggleEvent)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			cs_o.onValueChanged = arg0;
		}
	}
	/// <summary>
	/// This accessor has the same get/set shape as the field accessors, but __Register lists it in
	/// the properties array.
	/// </summary>
	private static void Toggle_group(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			UnityEngine.UI.ToggleGroup retVal = cs_o.group;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, retVal);
		}
		else
		{
			UnityEngine.UI.ToggleGroup arg0 = (UnityEngine.UI.ToggleGroup)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			cs_o.group = arg0;
		}
	}
	/// <summary>
	/// Booleans use the getBooleanS/setBooleanS pair rather than datax objects.
	/// </summary>
	private static void Toggle_isOn(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			bool retVal = cs_o.isOn;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, retVal);
		}
		else
		{
			bool arg0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
			cs_o.isOn = arg0;
		}
	}
	/// <summary>
	/// Returns true for every argc. With a count other than 0, it calls nothing and returns true
	/// anyway.
	/// </summary>
	private static bool Toggle_GraphicUpdateComplete(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 0:
			{
				UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
				cs_o.GraphicUpdateComplete();
				return true;
			}
			default:
			{
				return true;
			}
		}
	}
	private static bool Toggle_LayoutComplete(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 0:
			{
				UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
				cs_o.LayoutComplete();
				return true;
			}
			default:
			{
				return true;
			}
		}
	}
	/// <summary>
	/// Only argc 1 reaches OnPointerClick. The single argument is read from the Arg slot and cast
	/// to PointerEventData; any other count returns true without a call.
	/// </summary>
	private static bool Toggle_OnPointerClick__PointerEventData(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 1:
			{
				UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
				cs_o.OnPointerClick(arg0);
				return true;
			}
			default:
			{
				return true;
			}
		}
	}
	/// <summary>
	/// Same shape as the pointer-click wrapper, but the argument is cast to the broader
	/// BaseEventData type.
	/// </summary>
	private static bool Toggle_OnSubmit__BaseEventData(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 1:
			{
				UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
				cs_o.OnSubmit(arg0);
				return true;
			}
			default:
			{
				return true;
			}
		}
	}
	private static bool Toggle_Rebuild__CanvasUpdate(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 1:
			{
				// The CanvasUpdate argument is read as an int and cast back to the enum, so its
				// value is not checked here.
				UnityEngine.UI.CanvasUpdate arg0 = (UnityEngine.UI.CanvasUpdate)JSApi.getEnum((int)JSApi.GetType.Arg);
				UnityEngine.UI.Toggle cs_o = (UnityEngine.UI.Toggle)vc.csObj;
				cs_o.Rebuild(arg0);
				return true;
			}
			default:
			{
				return true;
			}
		}
	}
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		// The Toggle type ties these callbacks to the Toggle class.
		ci.type = typeof(UnityEngine.UI.Toggle);
		// register all fields
		ci.fields = new JSMgr.CSCallbackField[]
		{
			toggleTransitionField,
			graphicField,
			onValueChangedField,
		};
		// register all properties
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			groupProperty,
			isOnProperty,
		};
		// register all constructors
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
		};
		// register all methods
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(graphicUpdateCompleteMethod, "GraphicUpdateComplete"),
			new JSMgr.MethodCallBackInfo(layoutCompleteMethod, "LayoutComplete"),
			new JSMgr.MethodCallBackInfo(onPointerClickMethod, "OnPointerClick"),
			new JSMgr.MethodCallBackInfo(onSubmitMethod, "OnSubmit"),
			new JSMgr.MethodCallBackInfo(rebuildMethod, "Rebuild"),
		};
		// Each call appends a new entry, so calling __Register twice adds Toggle to the list
		// twice.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
