/*
 * Exposes AssetBundles.AssetBundleMan to the script runtime through one instance field, a set of
 * properties, a constructor and method handlers, all held in static callback fields. Instance
 * handlers cast vc.csObj to AssetBundleMan. The static members (the prefab cache functions,
 * removeAssetBundle, removeSavedAsssetBundleHash and UnixTimeNow) are called on the type directly.
 * Arguments are pulled in sequence from the JSApi argument stream with getStringS, getBooleanS,
 * getEnum or datax.getObject, so the order of the reads must match the parameter order of the
 * script call. Results go to the return slot through the matching setter, and __Register gathers
 * every callback into one CallbackInfo added to JSMgr.allCallbackInfo.
 */
using System;

public class AssetBundles_AssetBundleMan_G
{

	static JSDataExchangeMgr.DGetV<string[]> awb = null;

	// fields index define
	static JSMgr.CSCallbackField awc = new JSMgr.CSCallbackField(AssetBundleMan_m_manifestBundle);


	// properties index define
	static JSMgr.CSCallbackProperty awd = new JSMgr.CSCallbackProperty(AssetBundleMan_ActiveVariants);
	static JSMgr.CSCallbackProperty awe = new JSMgr.CSCallbackProperty(AssetBundleMan_AssetBundleManifestObject);
	static JSMgr.CSCallbackProperty awf = new JSMgr.CSCallbackProperty(AssetBundleMan_BaseDownloadingURL);
	static JSMgr.CSCallbackProperty awg = new JSMgr.CSCallbackProperty(AssetBundleMan_logMode);
	static JSMgr.CSCallbackProperty awh = new JSMgr.CSCallbackProperty(AssetBundleMan_SimulateAssetBundleInEditor);


	// constructors index define
	static JSMgr.CSCallbackMethod awi = new JSMgr.CSCallbackMethod(AssetBundleMan_AssetBundleMan);


	// methods index define
	static JSMgr.CSCallbackMethod awj = new JSMgr.CSCallbackMethod(AssetBundleMan_DownloadAssetBundle__String);
	static JSMgr.CSCallbackMethod awk = new JSMgr.CSCallbackMethod(AssetBundleMan_DownloadAssetBundleManifest__String__String);
	static JSMgr.CSCallbackMethod awl = new JSMgr.CSCallbackMethod(AssetBundleMan_existAssetBundle__String);
	static JSMgr.CSCallbackMethod awm = new JSMgr.CSCallbackMethod(AssetBundleMan_GetAssetBundleManifestHash);
	static JSMgr.CSCallbackMethod awn = new JSMgr.CSCallbackMethod(AssetBundleMan_GetLoadedAssetBundle__String__String);
	static JSMgr.CSCallbackMethod awo = new JSMgr.CSCallbackMethod(AssetBundleMan_Initialize);
	/// <summary>
	/// awo and awp both wrap Initialize. awo acts only on zero arguments and awp only on one
	/// string, so the two overloads never run for the same call.
	/// </summary>
	static JSMgr.CSCallbackMethod awp = new JSMgr.CSCallbackMethod(AssetBundleMan_Initialize__String);
	static JSMgr.CSCallbackMethod awq = new JSMgr.CSCallbackMethod(AssetBundleMan_IsAssetBundleDownloaded__String);
	static JSMgr.CSCallbackMethod awr = new JSMgr.CSCallbackMethod(AssetBundleMan_LoadAssetAsyncAsGameObject__String__String);
	static JSMgr.CSCallbackMethod aws = new JSMgr.CSCallbackMethod(AssetBundleMan_LoadAssetAsyncAsTextAsset__String__String);
	static JSMgr.CSCallbackMethod awt = new JSMgr.CSCallbackMethod(AssetBundleMan_LoadLevelAsync__String__String__Boolean);
	static JSMgr.CSCallbackMethod awu = new JSMgr.CSCallbackMethod(AssetBundleMan_saveAssetBundleDownloadComplete__String);
	static JSMgr.CSCallbackMethod awv = new JSMgr.CSCallbackMethod(AssetBundleMan_SetDevelopmentAssetBundleServer);
	static JSMgr.CSCallbackMethod aww = new JSMgr.CSCallbackMethod(AssetBundleMan_setManifestBundle__String);
	static JSMgr.CSCallbackMethod awx = new JSMgr.CSCallbackMethod(AssetBundleMan_SetSourceAssetBundleDirectory__String);
	static JSMgr.CSCallbackMethod awy = new JSMgr.CSCallbackMethod(AssetBundleMan_SetSourceAssetBundleURL__String);
	/// <summary>
	/// The name ends in __String__Boolean, and the handler serves both the one-argument and the
	/// two-argument form of shouldAssetBundleDownloadAgain.
	/// </summary>
	static JSMgr.CSCallbackMethod awz = new JSMgr.CSCallbackMethod(AssetBundleMan_shouldAssetBundleDownloadAgain__String__Boolean);
	static JSMgr.CSCallbackMethod axa = new JSMgr.CSCallbackMethod(AssetBundleMan_UnloadAllBundles);
	static JSMgr.CSCallbackMethod axb = new JSMgr.CSCallbackMethod(AssetBundleMan_UnloadAssetBundle__String);
	static JSMgr.CSCallbackMethod axc = new JSMgr.CSCallbackMethod(AssetBundleMan_Update);
	static JSMgr.CSCallbackMethod axd = new JSMgr.CSCallbackMethod(AssetBundleMan_cachePrefab__String__String__GameObject);
	static JSMgr.CSCallbackMethod axe = new JSMgr.CSCallbackMethod(AssetBundleMan_clearPrefabCache);
	static JSMgr.CSCallbackMethod axf = new JSMgr.CSCallbackMethod(AssetBundleMan_getCachedPrefab__String);
	static JSMgr.CSCallbackMethod axg = new JSMgr.CSCallbackMethod(AssetBundleMan_hasCachedPrefabAssetBundle__String);
	static JSMgr.CSCallbackMethod axh = new JSMgr.CSCallbackMethod(AssetBundleMan_removeAssetBundle__String);
	static JSMgr.CSCallbackMethod axi = new JSMgr.CSCallbackMethod(AssetBundleMan_removeSavedAsssetBundleHash__String);
	static JSMgr.CSCallbackMethod axj = new JSMgr.CSCallbackMethod(AssetBundleMan_uncachePrefab__String);
	static JSMgr.CSCallbackMethod axk = new JSMgr.CSCallbackMethod(AssetBundleMan_UnixTimeNow);


	/// <summary>
	/// Constructor callback: the script object already exists and arrives as the first argument, so
	/// the native instance is attached to that object id rather than returned.
	/// </summary>
	static bool AssetBundleMan_AssetBundleMan(JSVCall vc, int argc) {
		// argc is reduced by one for the object slot just read. Only a script call with no further
		// arguments creates the AssetBundleMan: argc 1 on entry becomes 0 and constructs, while
		// any larger count returns true without an instance.
		int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(jsObjID);
		argc --;

		int jsargc = argc;
		if(jsargc==0)
		{
			JSMgr.addJSCSRel(jsObjID,new AssetBundles.AssetBundleMan(), false);
		}
		return true;
	}

	// fields set
	static void AssetBundleMan_m_manifestBundle(JSVCall vc) {
		// vc.csObj is cast to AssetBundleMan for both directions. A read returns the current
		// LoadedAssetBundle through datax, and a write replaces it with the cast argument, which
		// may be null.
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.LoadedAssetBundle result = (AssetBundles.LoadedAssetBundle)_this.m_manifestBundle;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else {
			AssetBundles.LoadedAssetBundle argv1 = (AssetBundles.LoadedAssetBundle)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.m_manifestBundle = argv1;
		}
	}

	// property set
	static void AssetBundleMan_ActiveVariants(JSVCall vc) {
		// Builds a script array element by element. Each string is written to the Tmp slot and
		// moved into position i, then setArrayS puts an array of that length in the return slot.
		// For example, {"a","b"} fills positions 0 and 1 and passes length 2.
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			System.String[] result = (System.String[])_this.ActiveVariants;
			System.String[] _temp_result = result;
			// The null test sits in the loop condition, so a null ActiveVariants skips the loop,
			// and the length below becomes 0, which returns an empty array rather than null.
			for(int jsarrout_i = 0; _temp_result != null && jsarrout_i < _temp_result.Length; jsarrout_i ++) {
				JSApi.setStringS((int)JSApi.SetType.Tmp, (string)_temp_result[jsarrout_i]);
				JSApi.moveSaveID2Arr(jsarrout_i);
			}
			JSApi.setArrayS((int)JSApi.SetType.Rval, _temp_result != null ? _temp_result.Length : 0, true);

		}
		else {
			// The lambda turns a script array into string[]. It reads the argument's object id,
			// sizes the result with getArrayLength, and for each index calls getElement so that
			// getStringS can read that element from the Tmp slot. A script array of three strings
			// becomes a string[3] in the same order.
			System.String[] argv0 = JSDataExchangeMgr.GetJSArg<System.String[]>(() => {
				int jsrval_i0 = JSApi.getObject((int)JSApi.GetType.Arg);
				// An id of 0 means no object was passed. The code then produces a zero-length
				// array instead of calling getArrayLength on it, so the property is set to an
				// empty array, not null.
				int _temp_array_len0 = jsrval_i0==0 ? 0 : JSApi.getArrayLength(jsrval_i0);
				System.String[] _temp_array0 = new System.String[_temp_array_len0];
				for(int jsarrin_i = 0; jsarrin_i < _temp_array_len0; jsarrin_i ++) {
					JSApi.getElement(jsrval_i0, jsarrin_i);
					_temp_array0[jsarrin_i] = (System.String)JSApi.getStringS((int)JSApi.GetType.Tmp);
				}
				return _temp_array0;
			});

			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.ActiveVariants = argv0;
		}
	}

	// property set
	static void AssetBundleMan_AssetBundleManifestObject(JSVCall vc) {
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// The manifest crosses as a wrapped object through datax in both directions, and the
			// setter's cast requires the argument to be an AssetBundleManifest or null.
			UnityEngine.AssetBundleManifest result = (UnityEngine.AssetBundleManifest)_this.AssetBundleManifestObject;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else {
			UnityEngine.AssetBundleManifest argv0 = (UnityEngine.AssetBundleManifest)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.AssetBundleManifestObject = argv0;
		}
	}

	// property set
	static void AssetBundleMan_BaseDownloadingURL(JSVCall vc) {
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// Strings use setStringS and getStringS directly instead of going through datax, the
			// same as every other string in this class.
			System.String result = (System.String)_this.BaseDownloadingURL;
			JSApi.setStringS((int)JSApi.SetType.Rval, (string)result);
		}
		else {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.BaseDownloadingURL = argv0;
		}
	}

	// property set
	static void AssetBundleMan_logMode(JSVCall vc) {
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// The enum crosses as its int value. The getter casts LogMode to int for setEnum, and
			// the setter casts the int from getEnum back. C# enum casts do not check range, so an
			// int with no matching LogMode member is still stored.
			AssetBundles.AssetBundleMan.LogMode result = (AssetBundles.AssetBundleMan.LogMode)_this.logMode;
			JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
		}
		else {
			AssetBundles.AssetBundleMan.LogMode argv0 = (AssetBundles.AssetBundleMan.LogMode)((Int32)JSApi.getEnum((int)JSApi.GetType.Arg));
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.logMode = argv0;
		}
	}

	// property set
	static void AssetBundleMan_SimulateAssetBundleInEditor(JSVCall vc) {
		if(vc.bGet) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// Booleans pass through setBooleanS and getBooleanS with no conversion beyond the
			// casts.
			System.Boolean result = (System.Boolean)_this.SimulateAssetBundleInEditor;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)result);
		}
		else {
			System.Boolean argv0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.SimulateAssetBundleInEditor = argv0;
		}
	}

	// public AssetBundles.LoadedAssetBundle DownloadAssetBundle (string fileName)
	static bool AssetBundleMan_DownloadAssetBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		// Like every method handler here, this one runs the call only when the script passed
		// exactly the expected number of arguments. With any other count nothing is called, the
		// return slot is left unset and true is still returned.
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.LoadedAssetBundle result = _this.DownloadAssetBundle(argv0);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public AssetBundles.LoadedAssetBundle DownloadAssetBundleManifest (string fileName, string manifestHash)
	static bool AssetBundleMan_DownloadAssetBundleManifest__String__String(JSVCall vc, int argc) {
		int jsargc = argc;
		// The two strings are read in parameter order, fileName first and then manifestHash.
		// Reordering the two getStringS calls would swap them.
		if(jsargc==2) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.String argv1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.LoadedAssetBundle result = _this.DownloadAssetBundleManifest(argv0, argv1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public System.Boolean existAssetBundle (string assetBundleName)
	static bool AssetBundleMan_existAssetBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// The bool result goes back through setBooleanS, so the script receives a boolean
			// rather than a wrapped object.
			System.Boolean result = _this.existAssetBundle(argv0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public System.String GetAssetBundleManifestHash ()
	static bool AssetBundleMan_GetAssetBundleManifestHash(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			System.String result = _this.GetAssetBundleManifestHash();
			// The string result goes through setStringS, like other string returns.
			JSApi.setStringS((int)JSApi.SetType.Rval, (string)result);
		}

		return true;
	}

	// public AssetBundles.LoadedAssetBundle GetLoadedAssetBundle (string assetBundleName, out System.String error)
	static bool AssetBundleMan_GetLoadedAssetBundle__String__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==2) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			// The second script argument stands for the out parameter. incArgIndex skips its slot
			// and returns its index, which is kept in jsargv1 so the value can be written back
			// after the C# call fills argv1.
			int jsargv1 = JSApi.incArgIndex();
			System.String argv1 = null;
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.LoadedAssetBundle result = _this.GetLoadedAssetBundle(argv0, out argv1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
			
			// The argument index has already moved past the out slot. Rewinding to jsargv1 makes
			// setStringS with SetType.Arg write the error string into that slot, after the
			// LoadedAssetBundle has already been placed in the return slot.
			JSApi.setArgIndex(jsargv1);
			JSApi.setStringS((int)JSApi.SetType.Arg, (string)argv1);
		}

		return true;
	}

	// public AssetBundles.ManifestDownloader Initialize ()
	static bool AssetBundleMan_Initialize(JSVCall vc, int argc) {
		int jsargc = argc;
		// This zero-argument Initialize overload is registered under the same name as the
		// one-string overload in the next handler.
		if(jsargc==0) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.ManifestDownloader result = _this.Initialize();
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public AssetBundles.ManifestDownloader Initialize (string manifestAssetBundleName)
	static bool AssetBundleMan_Initialize__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.ManifestDownloader result = _this.Initialize(argv0);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public System.Boolean IsAssetBundleDownloaded (string assetBundleName)
	static bool AssetBundleMan_IsAssetBundleDownloaded__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// existAssetBundle and IsAssetBundleDownloaded have the same shape: one string in, one
			// bool back through setBooleanS.
			System.Boolean result = _this.IsAssetBundleDownloaded(argv0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public AssetBundles.AssetBundleLoadAssetOperation LoadAssetAsyncAsGameObject (string assetBundleName, string assetName)
	static bool AssetBundleMan_LoadAssetAsyncAsGameObject__String__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==2) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.String argv1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// The bundle name is read before the asset name. The returned load operation is passed
			// back as a wrapped object, so the script can hold and poll it.
			AssetBundles.AssetBundleLoadAssetOperation result = _this.LoadAssetAsyncAsGameObject(argv0, argv1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public AssetBundles.AssetBundleLoadAssetOperation LoadAssetAsyncAsTextAsset (string assetBundleName, string assetName)
	static bool AssetBundleMan_LoadAssetAsyncAsTextAsset__String__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==2) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.String argv1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.AssetBundleLoadAssetOperation result = _this.LoadAssetAsyncAsTextAsset(argv0, argv1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public AssetBundles.AssetBundleLoadLevelOperation LoadLevelAsync (string assetBundleName, string levelName, System.Boolean isAdditive)
	static bool AssetBundleMan_LoadLevelAsync__String__String__Boolean(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==3) {
			// Three arguments are read in sequence: the bundle name, then the level name, then the
			// isAdditive flag through getBooleanS.
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.String argv1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.Boolean argv2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			AssetBundles.AssetBundleLoadLevelOperation result = _this.LoadLevelAsync(argv0, argv1, argv2);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public System.Void saveAssetBundleDownloadComplete (string nameWithHash)
	static bool AssetBundleMan_saveAssetBundleDownloadComplete__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			// Void methods such as this one write nothing to the return slot even when they run.
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.saveAssetBundleDownloadComplete(argv0);
		}

		return true;
	}

	// public System.Void SetDevelopmentAssetBundleServer ()
	static bool AssetBundleMan_SetDevelopmentAssetBundleServer(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// This call takes no arguments, so the handler runs only when argc is 0.
			_this.SetDevelopmentAssetBundleServer();
		}

		return true;
	}

	// public System.Void setManifestBundle (System.String hash)
	static bool AssetBundleMan_setManifestBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.setManifestBundle(argv0);
		}

		return true;
	}

	// public System.Void SetSourceAssetBundleDirectory (string relativePath)
	static bool AssetBundleMan_SetSourceAssetBundleDirectory__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.SetSourceAssetBundleDirectory(argv0);
		}

		return true;
	}

	// public void SetSourceAssetBundleURL (string absolutePath)
	static bool AssetBundleMan_SetSourceAssetBundleURL__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.SetSourceAssetBundleURL(argv0);
		}

		return true;
	}

	// public System.Boolean shouldAssetBundleDownloadAgain (string assetBundleName)
	static bool AssetBundleMan_shouldAssetBundleDownloadAgain__String__Boolean(JSVCall vc, int argc) {
		int jsargc = argc;
		// The argument count picks the overload. One string calls the single-parameter form, and a
		// string followed by a bool calls the two-parameter form, with each branch reading its own
		// arguments. Any other count calls nothing and returns true.
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			System.Boolean result = _this.shouldAssetBundleDownloadAgain(argv0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}
		else if(jsargc==2) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.Boolean argv1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			System.Boolean result = _this.shouldAssetBundleDownloadAgain(argv0, argv1);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public void UnloadAllBundles ()
	static bool AssetBundleMan_UnloadAllBundles(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			// Instance methods with no arguments, such as UnloadAllBundles and Update, only need
			// the cast of vc.csObj before the call.
			_this.UnloadAllBundles();
		}

		return true;
	}

	// public System.Void UnloadAssetBundle (System.String assetBundleName)
	static bool AssetBundleMan_UnloadAssetBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.UnloadAssetBundle(argv0);
		}

		return true;
	}

	// public void Update ()
	static bool AssetBundleMan_Update(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			AssetBundles.AssetBundleMan _this = (AssetBundles.AssetBundleMan)vc.csObj;
			_this.Update();
		}

		return true;
	}

	// public static System.Void cachePrefab (System.String key, System.String bundleKey, UnityEngine.GameObject prefab)
	static bool AssetBundleMan_cachePrefab__String__String__GameObject(JSVCall vc, int argc) {
		int jsargc = argc;
		// This is a static member, so vc.csObj is not used. The two key strings are read first,
		// then the third argument is fetched as a wrapped object and cast to GameObject, so
		// anything other than a GameObject or null throws at the cast.
		if(jsargc==3) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.String argv1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.GameObject argv2 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			AssetBundles.AssetBundleMan.cachePrefab(argv0, argv1, argv2);
		}

		return true;
	}

	// public static System.Void clearPrefabCache ()
	static bool AssetBundleMan_clearPrefabCache(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			// Static with no arguments, so the only requirement is argc 0.
			AssetBundles.AssetBundleMan.clearPrefabCache();
		}

		return true;
	}

	// public static UnityEngine.GameObject getCachedPrefab (System.String key)
	static bool AssetBundleMan_getCachedPrefab__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			// The cached GameObject, or whatever the static lookup returns, goes back through
			// datax.setObject as a wrapped object.
			UnityEngine.GameObject result = AssetBundles.AssetBundleMan.getCachedPrefab(argv0);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public static System.Boolean hasCachedPrefabAssetBundle (System.String key)
	static bool AssetBundleMan_hasCachedPrefabAssetBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			// Static lookups such as this one and removeAssetBundle take a string key and return
			// their bool through setBooleanS.
			System.Boolean result = AssetBundles.AssetBundleMan.hasCachedPrefabAssetBundle(argv0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public static System.Boolean removeAssetBundle (System.String key)
	static bool AssetBundleMan_removeAssetBundle__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			System.Boolean result = AssetBundles.AssetBundleMan.removeAssetBundle(argv0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}

		return true;
	}

	// public static System.Void removeSavedAsssetBundleHash (System.String name)
	static bool AssetBundleMan_removeSavedAsssetBundleHash__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			// The static hash removal takes one name string and returns nothing to the script.
			AssetBundles.AssetBundleMan.removeSavedAsssetBundleHash(argv0);
		}

		return true;
	}

	// public static System.Void uncachePrefab (System.String key)
	static bool AssetBundleMan_uncachePrefab__String(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==1) {
			System.String argv0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			// Static, with one key string, and no result is written.
			AssetBundles.AssetBundleMan.uncachePrefab(argv0);
		}

		return true;
	}

	// public static System.Int64 UnixTimeNow ()
	static bool AssetBundleMan_UnixTimeNow(JSVCall vc, int argc) {
		int jsargc = argc;
		if(jsargc==0) {
			// The result stays an Int64 from the call to setInt64 and is not narrowed to a 32-bit
			// setter on the way.
			System.Int64 result = (System.Int64)AssetBundles.AssetBundleMan.UnixTimeNow();
			JSApi.setInt64((int)JSApi.SetType.Rval, result);
		}

		return true;
	}



	public static void __Register()
	{
		// Registers the one field, the five properties awd through awh, the constructor as
		// ".ctor", and each method under the wrapped member's name. Initialize is listed twice,
		// once with awo and once with awp, one entry for each overload.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(AssetBundles.AssetBundleMan);
		ci.type = classType;

		// fields register
		ci.fields =	new JSMgr.CSCallbackField[]	{awc};

		// properties register
		ci.properties = new JSMgr.CSCallbackProperty[]	{awd,awe,awf,awg,awh};

		// constructors register
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(awi, ".ctor")};

		// methods register
		ci.methods = new JSMgr.MethodCallBackInfo[] 	{
			new JSMgr.MethodCallBackInfo(awj, "DownloadAssetBundle"),
			new JSMgr.MethodCallBackInfo(awk, "DownloadAssetBundleManifest"),
			new JSMgr.MethodCallBackInfo(awl, "existAssetBundle"),
			new JSMgr.MethodCallBackInfo(awm, "GetAssetBundleManifestHash"),
			new JSMgr.MethodCallBackInfo(awn, "GetLoadedAssetBundle"),
			new JSMgr.MethodCallBackInfo(awo, "Initialize"),
			new JSMgr.MethodCallBackInfo(awp, "Initialize"),
			new JSMgr.MethodCallBackInfo(awq, "IsAssetBundleDownloaded"),
			new JSMgr.MethodCallBackInfo(awr, "LoadAssetAsyncAsGameObject"),
			new JSMgr.MethodCallBackInfo(aws, "LoadAssetAsyncAsTextAsset"),
			new JSMgr.MethodCallBackInfo(awt, "LoadLevelAsync"),
			new JSMgr.MethodCallBackInfo(awu, "saveAssetBundleDownloadComplete"),
			new JSMgr.MethodCallBackInfo(awv, "SetDevelopmentAssetBundleServer"),
			new JSMgr.MethodCallBackInfo(aww, "setManifestBundle"),
			new JSMgr.MethodCallBackInfo(awx, "SetSourceAssetBundleDirectory"),
			new JSMgr.MethodCallBackInfo(awy, "SetSourceAssetBundleURL"),
			new JSMgr.MethodCallBackInfo(awz, "shouldAssetBundleDownloadAgain"),
			new JSMgr.MethodCallBackInfo(axa, "UnloadAllBundles"),
			new JSMgr.MethodCallBackInfo(axb, "UnloadAssetBundle"),
			new JSMgr.MethodCallBackInfo(axc, "Update"),
			new JSMgr.MethodCallBackInfo(axd, "cachePrefab"),
			new JSMgr.MethodCallBackInfo(axe, "clearPrefabCache"),
			new JSMgr.MethodCallBackInfo(axf, "getCachedPrefab"),
			new JSMgr.MethodCallBackInfo(axg, "hasCachedPrefabAssetBundle"),
			new JSMgr.MethodCallBackInfo(axh, "removeAssetBundle"),
			new JSMgr.MethodCallBackInfo(axi, "removeSavedAsssetBundleHash"),
			new JSMgr.MethodCallBackInfo(axj, "uncachePrefab"),
			new JSMgr.MethodCallBackInfo(axk, "UnixTimeNow"),
		};

		JSMgr.allCallbackInfo.Add(ci);

	}

}
