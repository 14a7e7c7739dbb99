/*
 * Binds UnityEngine.UI.InputField to a script runtime, where each private static callback reads or
 * writes one property of, or calls one method on, the InputField held in vc.csObj. Simple values
 * travel through JSApi's Rval, Arg and Ret slots, and object values such as colors, events and
 * components go through JSMgr.datax. Property callbacks branch on vc.bGet, except the getter-only
 * ones, which always write the return slot. Method callbacks switch on the argument count and then
 * call the method. __Register collects every callback into one JSMgr.CallbackInfo and appends it
 * to JSMgr.allCallbackInfo, which is the only way these private members leave the class.
 */
using System;

/// <summary>
/// Holds no fields or state; every member is static, and each callback works only on the vc passed
/// in and the shared JSApi and JSMgr slots, so calls for different InputField instances do not
/// interfere here.
/// </summary>
public class UnityEngine_UI_InputField_G {

    /// <summary>
    /// Same get/set shape as every read-write property below: vc.bGet chooses the direction, the
    /// getter pushes the current value into the return slot, and the setter pulls one value from
    /// the argument slot and assigns it.
    /// </summary>
    private static void InputField_asteriskChar(JSVCall vc) {
        // vc.bGet true means a script is reading the property; false means it is assigning one.
        if (vc.bGet) {
            // The cast throws InvalidCastException if vc.csObj is some other type, and a null
            // vc.csObj makes the property access throw NullReferenceException.
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            char result = csObj.asteriskChar;
            // Rval is the slot the runtime reads as the property's value once this callback
            // returns, so nothing is returned from the method itself.
            JSApi.setChar((int)JSApi.SetType.Rval, result);
        } else {
            // Whatever getChar returns is narrowed to char by the cast before the assignment, so
            // the property only ever receives a single UTF-16 code unit.
            char argValue = (char)JSApi.getChar((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.asteriskChar = argValue;
        }
    }

    /// <summary>
    /// A float property, sent through the Single setters and getters, which carry a 32-bit float
    /// with no widening to double on the C# side.
    /// </summary>
    private static void InputField_caretBlinkRate(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            float result = csObj.caretBlinkRate;
            JSApi.setSingle((int)JSApi.SetType.Rval, result);
        } else {
            float argValue = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.caretBlinkRate = argValue;
        }
    }

    /// <summary>
    /// Color is a struct, so it is boxed when handed to JSMgr.datax.setObject rather than passed as
    /// a primitive.
    /// </summary>
    private static void InputField_caretColor(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.Color result = csObj.caretColor;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            // This unboxing cast needs an actual boxed Color: a different boxed type throws
            // InvalidCastException and a null result throws NullReferenceException, before the
            // property is touched.
            UnityEngine.Color argValue = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.caretColor = argValue;
        }
    }

    /// <summary>
    /// Int32 properties such as this one pass the raw integer both ways; no range check is made
    /// here, so any bounds come from InputField itself.
    /// </summary>
    private static void InputField_caretPosition(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Int32 result = csObj.caretPosition;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        } else {
            Int32 argValue = (Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.caretPosition = argValue;
        }
    }

    private static void InputField_caretWidth(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Int32 result = csObj.caretWidth;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        } else {
            Int32 argValue = (Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.caretWidth = argValue;
        }
    }

    /// <summary>
    /// Same Int32 path as caretPosition; the value is forwarded unchanged, including zero or
    /// negative numbers.
    /// </summary>
    private static void InputField_characterLimit(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Int32 result = csObj.characterLimit;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        } else {
            Int32 argValue = (Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.characterLimit = argValue;
        }
    }

    /// <summary>
    /// Enum properties cross the boundary as their underlying int value rather than as names.
    /// </summary>
    private static void InputField_characterValidation(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.CharacterValidation result = csObj.characterValidation;
            // The (int) cast sends the enum's numeric value, so a script sees the number, not the
            // member name.
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
        } else {
            // Casting an int back to an enum type in C# never checks that a matching member
            // exists, so an out-of-range number is stored as-is.
            UnityEngine.UI.InputField.CharacterValidation argValue = (UnityEngine.UI.InputField.CharacterValidation)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.characterValidation = argValue;
        }
    }

    private static void InputField_contentType(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.ContentType result = csObj.contentType;
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
        } else {
            UnityEngine.UI.InputField.ContentType argValue = (UnityEngine.UI.InputField.ContentType)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.contentType = argValue;
        }
    }

    /// <summary>
    /// Booleans use the S-suffixed getter and setter, the same pair used by every other bool here,
    /// including readOnly and shouldHideMobileInput.
    /// </summary>
    private static void InputField_customCaretColor(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Boolean result = csObj.customCaretColor;
            JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
        } else {
            Boolean argValue = (Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.customCaretColor = argValue;
        }
    }

    /// <summary>
    /// Getter-only property: there is no vc.bGet check, so whatever direction is requested, the
    /// callback reads the current value and writes it to the return slot.
    /// </summary>
    private static void InputField_flexibleHeight(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.flexibleHeight;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_flexibleWidth(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.flexibleWidth;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_inputType(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.InputType result = csObj.inputType;
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
        } else {
            UnityEngine.UI.InputField.InputType argValue = (UnityEngine.UI.InputField.InputType)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.inputType = argValue;
        }
    }

    /// <summary>
    /// Getter-only like flexibleHeight; the bool is read on each call, so a script sees the focus
    /// state at the moment of the call.
    /// </summary>
    private static void InputField_isFocused(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        Boolean result = csObj.isFocused;
        JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_keyboardType(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.TouchScreenKeyboardType result = csObj.keyboardType;
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
        } else {
            UnityEngine.TouchScreenKeyboardType argValue = (UnityEngine.TouchScreenKeyboardType)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.keyboardType = argValue;
        }
    }

    /// <summary>
    /// Getter-only Int32, written to Rval on every invocation whatever vc.bGet is.
    /// </summary>
    private static void InputField_layoutPriority(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        Int32 result = csObj.layoutPriority;
        JSApi.setInt32((int)JSApi.SetType.Rval, result);
    }

    /// <summary>
    /// Same enum-as-int path as characterValidation, applied to LineType.
    /// </summary>
    private static void InputField_lineType(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.LineType result = csObj.lineType;
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
        } else {
            UnityEngine.UI.InputField.LineType argValue = (UnityEngine.UI.InputField.LineType)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.lineType = argValue;
        }
    }

    private static void InputField_minHeight(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.minHeight;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_minWidth(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.minWidth;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    /// <summary>
    /// Getter-only bool; no setter branch exists, so the value cannot be assigned through this
    /// callback.
    /// </summary>
    private static void InputField_multiLine(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        Boolean result = csObj.multiLine;
        JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
    }

    /// <summary>
    /// Transfers the SubmitEvent object itself by reference through JSMgr.datax, not a copy of its
    /// listeners.
    /// </summary>
    private static void InputField_onEndEdit(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.SubmitEvent result = csObj.onEndEdit;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            UnityEngine.UI.InputField.SubmitEvent argValue = (UnityEngine.UI.InputField.SubmitEvent)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            // Assignment swaps in the whole event object from the script; it does not add a
            // listener to the existing one.
            csObj.onEndEdit = argValue;
        }
    }

    /// <summary>
    /// Turns a script function handle into an OnValidateInput delegate, reusing an earlier wrapper
    /// for the same jsObjID when JSMgr has one recorded.
    /// </summary>
    public static UnityEngine.UI.InputField.OnValidateInput InputField_onValidateInput_GetDelegate_member20_arg0(CSRepresentedObject objFunction) {

        // A null handle or a jsObjID of 0 yields a null delegate, so no wrapper is created or
        // recorded for it.
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        // The lookup is tried first so that, when it finds a delegate recorded under this jsObjID,
        // repeated assignments of the same function share one wrapper instead of creating a new
        // one each time.
        UnityEngine.UI.InputField.OnValidateInput ret = JSMgr.getJSFunCSDelegateRel<UnityEngine.UI.InputField.OnValidateInput>(objFunction.jsObjID);
        if (ret != null) return ret;

        // Each invocation of the wrapper forwards InputField's three validation arguments to the
        // script function and returns the char the script produced.
        ret = delegate(string text, int charIndex, char addedChar) {
            // SyncCall runs the script function before this line returns, which the next line
            // depends on, because it reads the result from the Ret slot straight afterwards.
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.CallType.SyncCall, objFunction.jsObjID, new object[]{text, charIndex, addedChar});
            // The script's result is narrowed to char; the validation hook's caller receives this
            // char as its return value.
            return (char)JSApi.getChar((int)JSApi.GetType.Ret);
        };
        // Records the new wrapper under the script object's id so the lookup at the top of this
        // method can return it on a later call with the same handle.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

        return ret;
    }

    /// <summary>
    /// Unlike the other delegate-typed and object-typed setters, the setter here accepts either a
    /// script function or an object that is already a C# delegate.
    /// </summary>
    private static void InputField_onValidateInput(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.OnValidateInput result = csObj.onValidateInput;
            // The getter hands back whatever delegate is stored, which may be a wrapper built by
            // the helper above.
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            // The lambda passed to GetJSArg decides how the argument is converted; it is not
            // evaluated before this call.
            csObj.onValidateInput = JSDataExchangeMgr.GetJSArg<UnityEngine.UI.InputField.OnValidateInput>(delegate() {
                // When the argument is a script function it is wrapped, or the cached wrapper
                // reused, through the helper above; any other argument is read as an object and
                // cast to the delegate type, which throws InvalidCastException for a non-delegate
                // object.
                if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return InputField_onValidateInput_GetDelegate_member20_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                else return (UnityEngine.UI.InputField.OnValidateInput)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            });
        }
    }

    /// <summary>
    /// Same by-reference event transfer as onEndEdit, using the OnChangeEvent type.
    /// </summary>
    private static void InputField_onValueChanged(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.InputField.OnChangeEvent result = csObj.onValueChanged;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            UnityEngine.UI.InputField.OnChangeEvent argValue = (UnityEngine.UI.InputField.OnChangeEvent)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.onValueChanged = argValue;
        }
    }

    /// <summary>
    /// Reference-typed components travel as objects; a null from getObject passes through the cast
    /// and is assigned as null.
    /// </summary>
    private static void InputField_placeholder(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.Graphic result = csObj.placeholder;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            // This cast throws InvalidCastException if the script passes an object that is not a
            // Graphic or a subclass of it.
            UnityEngine.UI.Graphic argValue = (UnityEngine.UI.Graphic)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.placeholder = argValue;
        }
    }

    /// <summary>
    /// Getter-only float, written to Rval whatever vc.bGet says, like the other layout values.
    /// </summary>
    private static void InputField_preferredHeight(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.preferredHeight;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_preferredWidth(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        float result = csObj.preferredWidth;
        JSApi.setSingle((int)JSApi.SetType.Rval, result);
    }

    private static void InputField_readOnly(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Boolean result = csObj.readOnly;
            JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
        } else {
            Boolean argValue = (Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.readOnly = argValue;
        }
    }

    /// <summary>
    /// Selection positions are Int32 values passed through unchanged; the setter does not compare
    /// anchor and focus.
    /// </summary>
    private static void InputField_selectionAnchorPosition(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Int32 result = csObj.selectionAnchorPosition;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        } else {
            Int32 argValue = (Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.selectionAnchorPosition = argValue;
        }
    }

    /// <summary>
    /// Same boxed-Color path as caretColor, with the same unboxing failure on a missing or
    /// mismatched argument.
    /// </summary>
    private static void InputField_selectionColor(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.Color result = csObj.selectionColor;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            UnityEngine.Color argValue = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.selectionColor = argValue;
        }
    }

    private static void InputField_selectionFocusPosition(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Int32 result = csObj.selectionFocusPosition;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        } else {
            Int32 argValue = (Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.selectionFocusPosition = argValue;
        }
    }

    private static void InputField_shouldHideMobileInput(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            Boolean result = csObj.shouldHideMobileInput;
            JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
        } else {
            Boolean argValue = (Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.shouldHideMobileInput = argValue;
        }
    }

    /// <summary>
    /// Strings use the S-suffixed string getter and setter; the value goes straight into
    /// InputField.text without any length or character check here.
    /// </summary>
    private static void InputField_text(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            String result = csObj.text;
            JSApi.setStringS((int)JSApi.SetType.Rval, result);
        } else {
            String argValue = (String)JSApi.getStringS((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.text = argValue;
        }
    }

    /// <summary>
    /// Same object path as placeholder, but the cast requires a UnityEngine.UI.Text.
    /// </summary>
    private static void InputField_textComponent(JSVCall vc) {
        if (vc.bGet) {
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            UnityEngine.UI.Text result = csObj.textComponent;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        } else {
            UnityEngine.UI.Text argValue = (UnityEngine.UI.Text)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
            csObj.textComponent = argValue;
        }
    }

    /// <summary>
    /// Getter-only bool, written to Rval on every invocation.
    /// </summary>
    private static void InputField_wasCanceled(JSVCall vc) {

        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        Boolean result = csObj.wasCanceled;
        JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
    }


    /// <summary>
    /// Method callbacks share this shape: argc is the number of script arguments, and only the
    /// count that matches the C# signature, here zero, reaches the call.
    /// </summary>
    private static bool InputField_ActivateInputField(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        // The count is copied into a local and used only as the switch value.
        int count = argc;
        switch (count) {
            case 0: {

                // The InputField method's own result, if any, is not sent back; nothing is written
                // to Rval.
                csObj.ActivateInputField();

                return true;
            }
        }
        // Returns true on every path, so a call with an unmatched argument count ends here having
        // called nothing.
        return true;
    }

    /// <summary>
    /// Zero-argument pattern as in ActivateInputField, calling the horizontal layout calculation.
    /// </summary>
    private static bool InputField_CalculateLayoutInputHorizontal(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.CalculateLayoutInputHorizontal();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Zero-argument pattern, calling the vertical layout calculation.
    /// </summary>
    private static bool InputField_CalculateLayoutInputVertical(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.CalculateLayoutInputVertical();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Zero-argument pattern, calling DeactivateInputField.
    /// </summary>
    private static bool InputField_DeactivateInputField(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.DeactivateInputField();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Zero-argument pattern, calling ForceLabelUpdate.
    /// </summary>
    private static bool InputField_ForceLabelUpdate(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.ForceLabelUpdate();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Zero-argument pattern, calling GraphicUpdateComplete.
    /// </summary>
    private static bool InputField_GraphicUpdateComplete(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.GraphicUpdateComplete();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Zero-argument pattern, calling LayoutComplete.
    /// </summary>
    private static bool InputField_LayoutComplete(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 0: {

                csObj.LayoutComplete();

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Exactly one argument is expected; with any other argc the switch falls through to the final
    /// return and MoveTextEnd is not called.
    /// </summary>
    private static bool InputField_MoveTextEnd__Boolean(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                // The single argument is read from the Arg slot as a bool before the call, so the
                // read happens only when argc is 1.
                Boolean shift = (Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
                csObj.MoveTextEnd(shift);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-bool pattern as MoveTextEnd, calling MoveTextStart.
    /// </summary>
    private static bool InputField_MoveTextStart__Boolean(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                Boolean shift = (Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
                csObj.MoveTextStart(shift);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Event-handler callbacks take one object argument from JSMgr.datax and cast it to the event
    /// data type; a null passes the cast and reaches the handler as null.
    /// </summary>
    private static bool InputField_OnBeginDrag__PointerEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                // A non-null object of another type throws InvalidCastException here, before
                // OnBeginDrag is reached.
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnBeginDrag(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Same one-object pattern, cast to BaseEventData, so any subclass such as PointerEventData is
    /// also accepted.
    /// </summary>
    private static bool InputField_OnDeselect__BaseEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnDeselect(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with PointerEventData, calling OnDrag.
    /// </summary>
    private static bool InputField_OnDrag__PointerEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnDrag(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with PointerEventData, calling OnEndDrag.
    /// </summary>
    private static bool InputField_OnEndDrag__PointerEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnEndDrag(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with PointerEventData, calling OnPointerClick.
    /// </summary>
    private static bool InputField_OnPointerClick__PointerEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnPointerClick(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with PointerEventData, calling OnPointerDown.
    /// </summary>
    private static bool InputField_OnPointerDown__PointerEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnPointerDown(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with BaseEventData, calling OnSelect.
    /// </summary>
    private static bool InputField_OnSelect__BaseEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnSelect(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with BaseEventData, calling OnSubmit.
    /// </summary>
    private static bool InputField_OnSubmit__BaseEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnSubmit(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with BaseEventData, calling OnUpdateSelected.
    /// </summary>
    private static bool InputField_OnUpdateSelected__BaseEventData(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.OnUpdateSelected(eventData);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// One-object pattern with a UnityEngine.Event argument in place of event data.
    /// </summary>
    private static bool InputField_ProcessEvent__Event(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.Event e = (UnityEngine.Event)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                csObj.ProcessEvent(e);

                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// The single argument is an enum, read as its int value and cast to CanvasUpdate without any
    /// check that the number names a member.
    /// </summary>
    private static bool InputField_Rebuild__CanvasUpdate(JSVCall vc, int argc) {
        UnityEngine.UI.InputField csObj = (UnityEngine.UI.InputField)vc.csObj;
        int count = argc;
        switch (count) {
            case 1: {
                UnityEngine.UI.CanvasUpdate executing = (UnityEngine.UI.CanvasUpdate)JSApi.getEnum((int)JSApi.GetType.Arg);
                csObj.Rebuild(executing);

                return true;
            }
        }
        return true;
    }


    /// <summary>
    /// Builds the descriptor that ties the InputField type to these callbacks; until it runs, the
    /// private callbacks above are not handed to JSMgr.
    /// </summary>
    public static void __Register() {
        // One CallbackInfo describes the whole InputField type, filled field by field and then
        // added once at the end.
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UnityEngine.UI.InputField);
        // No fields are exposed, so this array stays empty.
        ci.fields = new JSMgr.CSCallbackField[] {
        };
        // One entry per property callback above, getter-only ones included; the array holds 33
        // entries.
        ci.properties = new JSMgr.CSCallbackProperty[] {
            new JSMgr.CSCallbackProperty(InputField_asteriskChar),
            new JSMgr.CSCallbackProperty(InputField_caretBlinkRate),
            new JSMgr.CSCallbackProperty(InputField_caretColor),
            new JSMgr.CSCallbackProperty(InputField_caretPosition),
            new JSMgr.CSCallbackProperty(InputField_caretWidth),
            new JSMgr.CSCallbackProperty(InputField_characterLimit),
            new JSMgr.CSCallbackProperty(InputField_characterValidation),
            new JSMgr.CSCallbackProperty(InputField_contentType),
            new JSMgr.CSCallbackProperty(InputField_customCaretColor),
            new JSMgr.CSCallbackProperty(InputField_flexibleHeight),
            new JSMgr.CSCallbackProperty(InputField_flexibleWidth),
            new JSMgr.CSCallbackProperty(InputField_inputType),
            new JSMgr.CSCallbackProperty(InputField_isFocused),
            new JSMgr.CSCallbackProperty(InputField_keyboardType),
            new JSMgr.CSCallbackProperty(InputField_layoutPriority),
            new JSMgr.CSCallbackProperty(InputField_lineType),
            new JSMgr.CSCallbackProperty(InputField_minHeight),
            new JSMgr.CSCallbackProperty(InputField_minWidth),
            new JSMgr.CSCallbackProperty(InputField_multiLine),
            new JSMgr.CSCallbackProperty(InputField_onEndEdit),
            new JSMgr.CSCallbackProperty(InputField_onValidateInput),
            new JSMgr.CSCallbackProperty(InputField_onValueChanged),
            new JSMgr.CSCallbackProperty(InputField_placeholder),
            new JSMgr.CSCallbackProperty(InputField_preferredHeight),
            new JSMgr.CSCallbackProperty(InputField_preferredWidth),
            new JSMgr.CSCallbackProperty(InputField_readOnly),
            new JSMgr.CSCallbackProperty(InputField_selectionAnchorPosition),
            new JSMgr.CSCallbackProperty(InputField_selectionColor),
            new JSMgr.CSCallbackProperty(InputField_selectionFocusPosition),
            new JSMgr.CSCallbackProperty(InputField_shouldHideMobileInput),
            new JSMgr.CSCallbackProperty(InputField_text),
            new JSMgr.CSCallbackProperty(InputField_textComponent),
            new JSMgr.CSCallbackProperty(InputField_wasCanceled),
        };
        // No constructors are registered, so this descriptor offers no way to create an InputField
        // through it.
        ci.constructors = new JSMgr.MethodCallBackInfo[] {
        };
        // Each method entry pairs a callback with the script-visible method name; the name is the
        // C# method name without the parameter-type suffix on the callback.
        ci.methods = new JSMgr.MethodCallBackInfo[] {
            new JSMgr.MethodCallBackInfo(InputField_ActivateInputField, "ActivateInputField"),
            new JSMgr.MethodCallBackInfo(InputField_CalculateLayoutInputHorizontal, "CalculateLayoutInputHorizontal"),
            new JSMgr.MethodCallBackInfo(InputField_CalculateLayoutInputVertical, "CalculateLayoutInputVertical"),
            new JSMgr.MethodCallBackInfo(InputField_DeactivateInputField, "DeactivateInputField"),
            new JSMgr.MethodCallBackInfo(InputField_ForceLabelUpdate, "ForceLabelUpdate"),
            new JSMgr.MethodCallBackInfo(InputField_GraphicUpdateComplete, "GraphicUpdateComplete"),
            new JSMgr.MethodCallBackInfo(InputField_LayoutComplete, "LayoutComplete"),
            new JSMgr.MethodCallBackInfo(InputField_MoveTextEnd__Boolean, "MoveTextEnd"),
            new JSMgr.MethodCallBackInfo(InputField_MoveTextStart__Boolean, "MoveTextStart"),
            new JSMgr.MethodCallBackInfo(InputField_OnBeginDrag__PointerEventData, "OnBeginDrag"),
            new JSMgr.MethodCallBackInfo(InputField_OnDeselect__BaseEventData, "OnDeselect"),
            new JSMgr.MethodCallBackInfo(InputField_OnDrag__PointerEventData, "OnDrag"),
            new JSMgr.MethodCallBackInfo(InputField_OnEndDrag__PointerEventData, "OnEndDrag"),
            new JSMgr.MethodCallBackInfo(InputField_OnPointerClick__PointerEventData, "OnPointerClick"),
            new JSMgr.MethodCallBackInfo(InputField_OnPointerDown__PointerEventData, "OnPointerDown"),
            new JSMgr.MethodCallBackInfo(InputField_OnSelect__BaseEventData, "OnSelect"),
            new JSMgr.MethodCallBackInfo(InputField_OnSubmit__BaseEventData, "OnSubmit"),
            new JSMgr.MethodCallBackInfo(InputField_OnUpdateSelected__BaseEventData, "OnUpdateSelected"),
            new JSMgr.MethodCallBackInfo(InputField_ProcessEvent__Event, "ProcessEvent"),
            new JSMgr.MethodCallBackInfo(InputField_Rebuild__CanvasUpdate, "Rebuild"),
        };
        // Appending to the shared list publishes the descriptor, so calling __Register twice would
        // add a second entry for the same type.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
