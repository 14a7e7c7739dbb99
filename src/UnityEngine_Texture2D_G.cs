/// <summary>
/// Exposes UnityEngine.Texture2D to a JavaScript engine through static callbacks. Each callback
/// reads its script arguments from JSApi in parameter order, calls the matching Texture2D
/// constructor, property or method, and writes any result to the return value slot. Instance
/// callbacks act on the C# object held in vc.csObj, while the three constructors create a new
/// texture and link it to the script object through JSMgr.addJSCSRel. Arrays cross the boundary one
/// element at a time in both directions, and a script array id of 0 is read as empty. __Register
/// lists every callback in a CallbackInfo and adds it to JSMgr.allCallbackInfo, and each method
/// callback acts only when argc equals its own parameter count.
/// </summary>
public class UnityEngine_Texture2D_G
{

    /// <summary>
    /// Script constructor for new Texture2D(width, height). The object taken from the return slot
    /// is the script-side instance. It gets a finalizer attached before the C# texture is built,
    /// and addJSCSRel then ties the new texture to that object.
    /// </summary>
    static bool Texture2D_Texture2D(JSVCall vc, int argc)
    {
        var jsThisObj = JSApi.getObject(JSApi.SetType.Rval);
        JSApi.attachFinalizerObject(jsThisObj);
        // argc is lowered by one before the switch, so the case label counts only the constructor
        // parameters. A call arriving with argc 3 reaches case 2 and builds the texture. Any other
        // count skips construction and still returns true.
        argc--;
        switch (argc)
        {
            case 2:
                {
                    // Width is read before height because each Arg read takes the next script
                    // argument, as the two identical calls here show. Swapping these lines would
                    // swap the dimensions.
                    int _width = JSApi.getInt32(JSApi.GetType.Arg);
                    int _height = JSApi.getInt32(JSApi.GetType.Arg);
                    JSMgr.addJSCSRel(jsThisObj, new UnityEngine.Texture2D(_width, _height));
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Overload taking width, height, format and mipmap flag. Because of the same decrement, it
    /// acts only when argc arrives as 5.
    /// </summary>
    static bool Texture2D_Texture2D1(JSVCall vc, int argc)
    {
        var jsThisObj = JSApi.getObject(JSApi.SetType.Rval);
        JSApi.attachFinalizerObject(jsThisObj);
        argc--;
        switch (argc)
        {
            case 4:
                {
                    int _width = JSApi.getInt32(JSApi.GetType.Arg);
                    int _height = JSApi.getInt32(JSApi.GetType.Arg);
                    // The format arrives as an integer and is cast straight to TextureFormat, so
                    // the script must pass the numeric value of the member it wants.
                    UnityEngine.TextureFormat _format = (UnityEngine.TextureFormat)JSApi.getEnum(JSApi.GetType.Arg);
                    bool _mipmap = JSApi.getBooleanS(JSApi.GetType.Arg);
                    JSMgr.addJSCSRel(jsThisObj, new UnityEngine.Texture2D(_width, _height, _format, _mipmap));
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Overload that adds the linear flag as the last parameter. It acts only when argc arrives as
    /// 6, and the flag must follow mipmap to land in the right parameter.
    /// </summary>
    static bool Texture2D_Texture2D2(JSVCall vc, int argc)
    {
        var jsThisObj = JSApi.getObject(JSApi.SetType.Rval);
        JSApi.attachFinalizerObject(jsThisObj);
        argc--;
        switch (argc)
        {
            case 5:
                {
                    int _width = JSApi.getInt32(JSApi.GetType.Arg);
                    int _height = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.TextureFormat _format = (UnityEngine.TextureFormat)JSApi.getEnum(JSApi.GetType.Arg);
                    bool _mipmap = JSApi.getBooleanS(JSApi.GetType.Arg);
                    bool _linear = JSApi.getBooleanS(JSApi.GetType.Arg);
                    JSMgr.addJSCSRel(jsThisObj, new UnityEngine.Texture2D(_width, _height, _format, _mipmap, _linear));
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Getter for format on the texture in vc.csObj. The enum goes back as its integer value, which
    /// is the same form the constructors read it in.
    /// </summary>
    static void Texture2D_format(JSVCall vc)
    {
        UnityEngine.Texture2D gen_to_be_invoked = (UnityEngine.Texture2D)vc.csObj;
        var result = gen_to_be_invoked.format;
        JSApi.setEnum(JSApi.SetType.Rval, (int)result);
    }

    /// <summary>
    /// Getter for mipmapCount. Unlike the method callbacks, it takes no argc and always writes one
    /// int to the return slot.
    /// </summary>
    static void Texture2D_mipmapCount(JSVCall vc)
    {
        UnityEngine.Texture2D gen_to_be_invoked = (UnityEngine.Texture2D)vc.csObj;
        var result = gen_to_be_invoked.mipmapCount;
        JSApi.setInt32(JSApi.SetType.Rval, result);
    }

    /// <summary>
    /// Static property getter. It ignores vc.csObj and returns the shared black texture as an
    /// object through JSMgr.datax, the same path the whiteTexture getter below uses.
    /// </summary>
    static void Texture2D_blackTexture(JSVCall vc)
    {
        var result = UnityEngine.Texture2D.blackTexture;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
    }

    static void Texture2D_whiteTexture(JSVCall vc)
    {
        var result = UnityEngine.Texture2D.whiteTexture;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
    }

    /// <summary>
    /// Parameterless Apply, which uploads pixel edits made through the SetPixel and SetPixels
    /// callbacks. As in every method callback here, the switch makes the call only when argc
    /// matches exactly, here 0. Any other count returns true without touching the texture.
    /// </summary>
    static bool Texture2D_Apply(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    ((UnityEngine.Texture2D)vc.csObj).Apply();
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Apply(updateMipmaps) runs only when exactly one argument is passed. The flag is read with
    /// getBooleanS, the reader every boolean parameter in this class uses.
    /// </summary>
    static bool Texture2D_Apply__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    bool _updateMipmaps = JSApi.getBooleanS(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).Apply(_updateMipmaps);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_Apply__Boolean__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    // updateMipmaps must come before makeNoLongerReadable in the script call,
                    // since both go through the same sequential reader and nothing else tells them
                    // apart.
                    bool _updateMipmaps = JSApi.getBooleanS(JSApi.GetType.Arg);
                    bool _makeNoLongerReadable = JSApi.getBooleanS(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).Apply(_updateMipmaps, _makeNoLongerReadable);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Compress(highQuality) takes one boolean. Nothing is written back, so the script sees only
    /// the effect on the texture.
    /// </summary>
    static bool Texture2D_Compress__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    bool _highQuality = JSApi.getBooleanS(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).Compress(_highQuality);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// GetPixel returns a Color struct, which is boxed and sent through JSMgr.datax.setObject
    /// rather than a typed setter. Every Color, Color32 and Rect value in this class is returned
    /// this way.
    /// </summary>
    static bool Texture2D_GetPixel__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    int _x = JSApi.getInt32(JSApi.GetType.Arg);
                    int _y = JSApi.getInt32(JSApi.GetType.Arg);
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, ((UnityEngine.Texture2D)vc.csObj).GetPixel(_x, _y));
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// u and v are read as floats with getSingle, unlike the integer pixel coordinates taken by
    /// GetPixel.
    /// </summary>
    static bool Texture2D_GetPixelBilinear__Single__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    float _u = JSApi.getSingle(JSApi.GetType.Arg);
                    float _v = JSApi.getSingle(JSApi.GetType.Arg);
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, ((UnityEngine.Texture2D)vc.csObj).GetPixelBilinear(_u, _v));
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// GetPixels with no arguments returns the full-size level. The C# array is turned into a
    /// script array the same way in every array-returning callback below.
    /// </summary>
    static bool Texture2D_GetPixels(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    UnityEngine.Color[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels();

                    // For each element, the value is first written to the ArrInt slot and then
                    // moved into index i by moveSaveID2Arr, one pair of calls per element. The
                    // null test in the loop condition lets a null result skip the loop.
                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    // setArrayS closes the array with the element count and places it in the
                    // return slot. For a 4 by 4 texture that count is 16, and a null result gives
                    // an empty array of length 0.
                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_GetPixels__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // miplevel is passed through as read, with 0 naming the full-size level and
                    // each higher number a smaller one.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels(miplevel);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_GetPixels__Int32__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 4:
                {
                    // The four block arguments are read in C# parameter order. With blockWidth 2
                    // and blockHeight 3, the result holds 2 × 3 = 6 colors, and the script array
                    // gets the same length.
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels(x, y, blockWidth, blockHeight);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_GetPixels__Int32__Int32__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 5:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    // The mip level is the fifth argument, read after the block size to match the
                    // C# parameter order.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels(x, y, blockWidth, blockHeight,

                    miplevel);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// GetPixels32 returns Color32 values. They are boxed element by element exactly like the Color
    /// arrays above.
    /// </summary>
    static bool Texture2D_GetPixels32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    UnityEngine.Color32[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels32();

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_GetPixels32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // Same as the Color version but for Color32, with the mip level as the only
                    // argument.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color32[] result = ((UnityEngine.Texture2D)vc.csObj).GetPixels32(miplevel);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Raw texture bytes go out one at a time with setByte instead of setObject. A 256-byte buffer
    /// therefore costs 256 setByte and moveSaveID2Arr pairs before setArrayS closes the array.
    /// </summary>
    static bool Texture2D_GetRawTextureData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    byte[] result = ((UnityEngine.Texture2D)vc.csObj).GetRawTextureData();

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSApi.setByte((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// LoadRawTextureData takes a script byte array, which is rebuilt here as a new byte[] before
    /// the texture call.
    /// </summary>
    static bool Texture2D_LoadRawTextureData__Byte_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // The lambda given to GetJSArg builds the C# array. It reads the script array
                    // id from the next argument, finds the length, and fetches each element in
                    // turn.
                    byte[] data = JSDataExchangeMgr.GetJSArg<byte[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        // An id of 0 gives length 0, so getArrayLength is never called with 0 and
                        // the result is an empty array.
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        byte[] jsArr = new byte[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            // getElement stages element i in the Temp slot and getByte reads it
                            // from there. The two calls therefore stay paired, one pair per index.
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = JSApi.getByte(JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    ((UnityEngine.Texture2D)vc.csObj).LoadRawTextureData(data);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// PackTextures(textures, padding) packs the given textures into this texture as an atlas and
    /// returns one Rect per input texture.
    /// </summary>
    static bool Texture2D_PackTextures__Texture2D_Array__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    UnityEngine.Texture2D[] textures = JSDataExchangeMgr.GetJSArg<UnityEngine.Texture2D[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Texture2D[] jsArr = new UnityEngine.Texture2D[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            // Each element is read as an object and cast to Texture2D. A null
                            // element stays null, while an element of another type makes the cast
                            // throw InvalidCastException.
                            jsArr[i] = (UnityEngine.Texture2D)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    // padding follows the textures array in the argument order, so a script call
                    // passes the array first.
                    int padding = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Rect[] result = ((UnityEngine.Texture2D)vc.csObj).PackTextures(textures, padding);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        // Each Rect in the result is boxed through setObject. Packing 3 textures
                        // yields a script array of 3 rects.
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_PackTextures__Texture2D_Array__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 3:
                {
                    UnityEngine.Texture2D[] textures = JSDataExchangeMgr.GetJSArg<UnityEngine.Texture2D[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Texture2D[] jsArr = new UnityEngine.Texture2D[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Texture2D)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    int padding = JSApi.getInt32(JSApi.GetType.Arg);
                    // maximumAtlasSize is the third argument and is passed on to PackTextures as
                    // read.
                    int maximumAtlasSize = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Rect[] result = ((UnityEngine.Texture2D)vc.csObj).PackTextures(textures, padding, maximumAtlasSize);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_PackTextures__Texture2D_Array__Int32__Int32__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 4:
                {
                    UnityEngine.Texture2D[] textures = JSDataExchangeMgr.GetJSArg<UnityEngine.Texture2D[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Texture2D[] jsArr = new UnityEngine.Texture2D[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Texture2D)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    int padding = JSApi.getInt32(JSApi.GetType.Arg);
                    int maximumAtlasSize = JSApi.getInt32(JSApi.GetType.Arg);
                    // makeNoLongerReadable comes last, after the size limit, so this overload
                    // needs exactly four script arguments.
                    bool makeNoLongerReadable = JSApi.getBooleanS(JSApi.GetType.Arg);
                    UnityEngine.Rect[] result = ((UnityEngine.Texture2D)vc.csObj).PackTextures(textures, padding, maximumAtlasSize, makeNoLongerReadable);

                    for (int i = 0; (result != null) && (i < result.Length); i++)
                    {
                        JSMgr.datax.setObject((int)JSApi.SetType.ArrInt, result[i]);
                        JSApi.moveSaveID2Arr(i);
                    }

                    JSApi.setArrayS((int)JSApi.SetType.Rval, (result != null) ? result.Length : 0, true);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// ReadPixels copies the source Rect of the active render target into this texture, starting at
    /// destX, destY.
    /// </summary>
    static bool Texture2D_ReadPixels__Rect__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 3:
                {
                    // The Rect arrives boxed from datax.getObject and is unboxed by the cast. A
                    // stored object of another type makes the cast throw InvalidCastException, and
                    // a null makes it throw NullReferenceException.
                    UnityEngine.Rect source = (UnityEngine.Rect)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    int destX = JSApi.getInt32(JSApi.GetType.Arg);
                    int destY = JSApi.getInt32(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).ReadPixels(source, destX, destY);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_ReadPixels__Rect__Int32__Int32__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 4:
                {
                    UnityEngine.Rect source = (UnityEngine.Rect)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    int destX = JSApi.getInt32(JSApi.GetType.Arg);
                    int destY = JSApi.getInt32(JSApi.GetType.Arg);
                    // recalculateMipMaps is the fourth argument, and this overload runs only when
                    // argc is exactly 4.
                    bool recalculateMipMaps = JSApi.getBooleanS(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).ReadPixels(source, destX, destY, recalculateMipMaps);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_Resize__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    int width = JSApi.getInt32(JSApi.GetType.Arg);
                    int height = JSApi.getInt32(JSApi.GetType.Arg);
                    // Resize returns a bool, which is written back with setBooleanS so the script
                    // can see whether the resize succeeded.
                    bool result = ((UnityEngine.Texture2D)vc.csObj).Resize(width, height);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_Resize__Int32__Int32__TextureFormat__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 4:
                {
                    int width = JSApi.getInt32(JSApi.GetType.Arg);
                    int height = JSApi.getInt32(JSApi.GetType.Arg);
                    // As in the constructors, format arrives as an integer and is cast to
                    // TextureFormat, followed by the mipmap flag.
                    UnityEngine.TextureFormat format = (UnityEngine.TextureFormat)JSApi.getEnum(JSApi.GetType.Arg);
                    bool hasMipMap = JSApi.getBooleanS(JSApi.GetType.Arg);
                    bool result = ((UnityEngine.Texture2D)vc.csObj).Resize(width, height, format, hasMipMap);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// SetPixel writes one Color. The change becomes visible only after one of the Apply callbacks
    /// runs.
    /// </summary>
    static bool Texture2D_SetPixel__Int32__Int32__Color(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 3:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    // The color is the third argument, unboxed from the object read through datax,
                    // so it must be stored as a Color.
                    UnityEngine.Color color = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).SetPixel(x, y, color);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Block write taking four integers, then a Color array. The block needs blockWidth ×
    /// blockHeight colors, for example 4 for a 2 by 2 block.
    /// </summary>
    static bool Texture2D_SetPixels__Int32__Int32__Int32__Int32__Color_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 5:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    // The colors array is built the same way as the byte array in
                    // LoadRawTextureData, except that each element is unboxed to Color instead of
                    // read as a byte.
                    UnityEngine.Color[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color[] jsArr = new UnityEngine.Color[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels(x, y, blockWidth, blockHeight, colors);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_SetPixels__Int32__Int32__Int32__Int32__Color_Array__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 6:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color[] jsArr = new UnityEngine.Color[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    // miplevel follows the colors array as the sixth argument, so it is read after
                    // the lambda's array argument.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels(x, y, blockWidth, blockHeight, colors, miplevel);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Whole-level SetPixels with a single Color array argument. It acts only when argc is 1, and a
    /// 4 by 4 texture takes 16 colors.
    /// </summary>
    static bool Texture2D_SetPixels__Color_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    UnityEngine.Color[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color[] jsArr = new UnityEngine.Color[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels(colors);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_SetPixels__Color_Array__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    // The array comes first and the mip level second, matching SetPixels(colors,
                    // miplevel).
                    UnityEngine.Color[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color[] jsArr = new UnityEngine.Color[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels(colors, miplevel);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// The SetPixels32 overloads mirror the SetPixels ones but unbox each element to Color32.
    /// Passing a Color object in its place makes the cast throw.
    /// </summary>
    static bool Texture2D_SetPixels32__Int32__Int32__Int32__Int32__Color32_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 5:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color32[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color32[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color32[] jsArr = new UnityEngine.Color32[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color32)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels32(x, y, blockWidth, blockHeight, colors);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_SetPixels32__Int32__Int32__Int32__Int32__Color32_Array__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 6:
                {
                    int x = JSApi.getInt32(JSApi.GetType.Arg);
                    int y = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockWidth = JSApi.getInt32(JSApi.GetType.Arg);
                    int blockHeight = JSApi.getInt32(JSApi.GetType.Arg);
                    UnityEngine.Color32[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color32[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color32[] jsArr = new UnityEngine.Color32[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color32)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    // miplevel is the sixth argument and follows the Color32 array.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels32(x, y, blockWidth, blockHeight, colors, miplevel);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_SetPixels32__Color32_Array(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // Whole-level SetPixels32 builds its Color32 array with the same
                    // id-0-means-empty rule as every array argument in this class.
                    UnityEngine.Color32[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color32[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color32[] jsArr = new UnityEngine.Color32[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color32)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels32(colors);
                    return true;
                }
        }

        return true;
    }

    static bool Texture2D_SetPixels32__Color32_Array__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    UnityEngine.Color32[] colors = JSDataExchangeMgr.GetJSArg<UnityEngine.Color32[]>(() =>
                    {
                        int jsObjID = JSApi.getObject(JSApi.GetType.Arg);
                        int jsArrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                        UnityEngine.Color32[] jsArr = new UnityEngine.Color32[jsArrLen];

                        for (int i = 0; i < jsArrLen; i++)
                        {
                            JSApi.getElement(jsObjID, i);
                            jsArr[i] = (UnityEngine.Color32)JSMgr.datax.getObject((int)JSApi.GetType.Temp);
                        }

                        return jsArr;
                    });
                    // The mip level is read after the array, as the second argument of this
                    // two-argument overload.
                    int miplevel = JSApi.getInt32(JSApi.GetType.Arg);
                    ((UnityEngine.Texture2D)vc.csObj).SetPixels32(colors, miplevel);
                    return true;
                }
        }

        return true;
    }


    /// <summary>
    /// Builds the registration record for Texture2D and appends it to JSMgr.allCallbackInfo, the
    /// list through which the callbacks above are registered.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UnityEngine.Texture2D);
        // No fields are exposed, so the fields array is empty rather than null.
        ci.fields = new JSMgr.CSCallbackField[0];
        // The four property entries are getters only, and none of them reads a value to store. Two
        // act on vc.csObj and two are static.
        ci.properties = new JSMgr.CSCallbackProperty[]{
                Texture2D_format,

                Texture2D_mipmapCount,

                Texture2D_blackTexture,

                Texture2D_whiteTexture,};

        // All three constructors share the name .ctor. Each one checks its own decremented argc,
        // so only the one whose count matches builds a texture.
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
                new JSMgr.MethodCallBackInfo(Texture2D_Texture2D, ".ctor"),
new JSMgr.MethodCallBackInfo(Texture2D_Texture2D1, ".ctor"),
new JSMgr.MethodCallBackInfo(Texture2D_Texture2D2, ".ctor"),};
        // Thirty method entries, where overloads share one script name, such as the four GetPixels
        // entries. Each callback checks argc itself before doing any work.
        ci.methods = new JSMgr.MethodCallBackInfo[]{
                new JSMgr.MethodCallBackInfo(Texture2D_Apply, "Apply"),
new JSMgr.MethodCallBackInfo(Texture2D_Apply__Boolean, "Apply"),
new JSMgr.MethodCallBackInfo(Texture2D_Apply__Boolean__Boolean, "Apply"),
new JSMgr.MethodCallBackInfo(Texture2D_Compress__Boolean, "Compress"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixel__Int32__Int32, "GetPixel"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixelBilinear__Single__Single, "GetPixelBilinear"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels, "GetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels__Int32, "GetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels__Int32__Int32__Int32__Int32, "GetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels__Int32__Int32__Int32__Int32__Int32, "GetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels32, "GetPixels32"),
new JSMgr.MethodCallBackInfo(Texture2D_GetPixels32__Int32, "GetPixels32"),
new JSMgr.MethodCallBackInfo(Texture2D_GetRawTextureData, "GetRawTextureData"),
new JSMgr.MethodCallBackInfo(Texture2D_LoadRawTextureData__Byte_Array, "LoadRawTextureData"),
new JSMgr.MethodCallBackInfo(Texture2D_PackTextures__Texture2D_Array__Int32, "PackTextures"),
new JSMgr.MethodCallBackInfo(Texture2D_PackTextures__Texture2D_Array__Int32__Int32, "PackTextures"),
new JSMgr.MethodCallBackInfo(Texture2D_PackTextures__Texture2D_Array__Int32__Int32__Boolean, "PackTextures"),
new JSMgr.MethodCallBackInfo(Texture2D_ReadPixels__Rect__Int32__Int32, "ReadPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_ReadPixels__Rect__Int32__Int32__Boolean, "ReadPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_Resize__Int32__Int32, "Resize"),
new JSMgr.MethodCallBackInfo(Texture2D_Resize__Int32__Int32__TextureFormat__Boolean, "Resize"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixel__Int32__Int32__Color, "SetPixel"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels__Int32__Int32__Int32__Int32__Color_Array, "SetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels__Int32__Int32__Int32__Int32__Color_Array__Int32, "SetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels__Color_Array, "SetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels__Color_Array__Int32, "SetPixels"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels32__Int32__Int32__Int32__Int32__Color32_Array, "SetPixels32"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels32__Int32__Int32__Int32__Int32__Color32_Array__Int32, "SetPixels32"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels32__Color32_Array, "SetPixels32"),
new JSMgr.MethodCallBackInfo(Texture2D_SetPixels32__Color32_Array__Int32, "SetPixels32"),};

        // The record is added only after its type, fields, properties, constructors and methods
        // are all set.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
