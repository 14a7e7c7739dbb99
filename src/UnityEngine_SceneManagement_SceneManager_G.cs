/*
 * Exposes Unity's static SceneManager API to a script runtime through JSApi and JSMgr. Each
 * wrapper reads its arguments from JSApi in parameter order, calls the matching SceneManager
 * member, and writes any result back through the Rval slot, as a plain int or bool or as an object
 * handle via JSMgr.datax. __Register gathers the two property getters, the constructor wrapper and
 * the method wrappers into one JSMgr.CallbackInfo keyed by the SceneManager type and appends it to
 * JSMgr.allCallbackInfo. Overloads share a script-visible name, and each wrapper acts only when
 * argc equals its own parameter count.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Auto generated C# wrapper file, don't edit it.
/// </summary>
public class UnityEngine_SceneManagement_SceneManager_G {
    private static JSMgr.CSCallbackProperty sceneCountCallback = null;
    private static JSMgr.CSCallbackProperty sceneCountInBuildSettingsCallback = null;
    private static JSMgr.CSCallbackMethod constructorCallback = null;
    private static JSMgr.CSCallbackMethod createSceneCallback = null;
    private static JSMgr.CSCallbackMethod getActiveSceneCallback = null;
    private static JSMgr.CSCallbackMethod getSceneAtCallback = null;
    private static JSMgr.CSCallbackMethod getSceneByBuildIndexCallback = null;
    private static JSMgr.CSCallbackMethod getSceneByNameCallback = null;
    private static JSMgr.CSCallbackMethod getSceneByPathCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneIntCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneIntModeCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneStringCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneStringModeCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneAsyncIntCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneAsyncIntModeCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneAsyncStringCallback = null;
    private static JSMgr.CSCallbackMethod loadSceneAsyncStringModeCallback = null;
    private static JSMgr.CSCallbackMethod mergeScenesCallback = null;
    private static JSMgr.CSCallbackMethod moveGameObjectToSceneCallback = null;
    private static JSMgr.CSCallbackMethod setActiveSceneCallback = null;
    private static JSMgr.CSCallbackMethod unloadSceneAsyncIntCallback = null;
    private static JSMgr.CSCallbackMethod unloadSceneAsyncStringCallback = null;
    private static JSMgr.CSCallbackMethod unloadSceneAsyncSceneCallback = null;

    /// <summary>
    /// Constructor wrapper: the first argument is the script-side object that will stand for the
    /// new SceneManager, so it is read before argc is checked.
    /// </summary>
    static bool SceneManager_SceneManager(JSVCall vc, int argc) {
        // Reads the script object handle that the new instance gets tied to.
        int jSObjectValue = JSApi.getObject((int)JSApi.GetType.Arg);
        // Registers a finalizer on that script object before the C# instance is attached.
        JSApi.attachFinalizerObject(jSObjectValue);
        // The object handle just read was counted in argc, so it is removed to leave only real
        // constructor arguments; a script `new SceneManager()` arrives with argc 1 and reaches
        // case 0.
        argc--;
        switch (argc) {
            case 0:
                {
                    // Links the script object to a fresh SceneManager so later calls on that
                    // object resolve to this instance.
                    JSMgr.addJSCSRel(jSObjectValue, new UnityEngine.SceneManagement.SceneManager(), false);
                    return true;
                }
            default:
                /* No matching function to invoke */
                break;
        }
        // With any other argument count nothing is created or linked, and true is still returned.
        return true;
    }

	/// <summary>
	/// Read-only property getter: it takes no arguments and puts the number of currently loaded
	/// scenes into the return slot.
	/// </summary>
	static void SceneManager_sceneCount(JSVCall vc) {
		int __ret__;
		// The value is already an int; the cast only keeps the shape shared with other property
		// wrappers.
		__ret__ = (int)UnityEngine.SceneManagement.SceneManager.sceneCount;


		JSApi.setInt32((int)JSApi.SetType.Rval, __ret__);
	}

	/// <summary>
	/// Getter for how many scenes are listed in the build settings, which bounds the indices
	/// GetSceneByBuildIndex and LoadScene(int) accept.
	/// </summary>
	static void SceneManager_sceneCountInBuildSettings(JSVCall vc) {
		int __ret__;
		__ret__ = (int)UnityEngine.SceneManagement.SceneManager.sceneCountInBuildSettings;


		JSApi.setInt32((int)JSApi.SetType.Rval, __ret__);
	}

	/// <summary>
	/// Every method wrapper follows this shape: switch on argc, read arguments in declared order,
	/// call SceneManager, set Rval, return true. An argc that matches no case skips the call,
	/// leaves Rval untouched and still returns true.
	/// </summary>
	static bool SceneManager_CreateScene__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.CreateScene(a1);

			// Scene is a struct, so it travels to the script as a boxed object handle; later
			// wrappers unbox it with a Scene cast when the script passes it back.
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Takes no arguments; a call with any argument falls through without returning a scene.
	/// </summary>
	static bool SceneManager_GetActiveScene(JSVCall vc, int argc) {
		switch(argc) {
		case 0: {
				UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.GetActiveScene();

				JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
				return true;
			}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Indexes the scenes currently loaded, so valid values run from 0 to sceneCount minus one,
	/// unlike the build-settings index used below.
	/// </summary>
	static bool SceneManager_GetSceneAt__Int32(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.GetSceneAt(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Looks a scene up by its position in the build settings, the same numbering LoadScene(int)
	/// uses.
	/// </summary>
	static bool SceneManager_GetSceneByBuildIndex__Int32(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.GetSceneByBuildIndex(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_GetSceneByName__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.GetSceneByName(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_GetSceneByPath__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene __ret = UnityEngine.SceneManagement.SceneManager.GetSceneByPath(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// LoadScene returns nothing, so no Rval is written and the script sees no result value.
	/// </summary>
	static bool SceneManager_LoadScene__Int32(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.SceneManager.LoadScene(a1);

			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Two-argument overload: argument one is the build index, argument two the load mode.
	/// </summary>
	static bool SceneManager_LoadScene__Int32__LoadSceneMode(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.LoadSceneMode a2;
			// The enum cast does not check range; Unity defines Single as 0 and Additive as 1, so
			// a script passing 1 loads additively, and other integers pass through unchanged.
			a2 = (UnityEngine.SceneManagement.LoadSceneMode)JSApi.getEnum((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.SceneManager.LoadScene(a1, a2);

			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_LoadScene__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.SceneManager.LoadScene(a1);

			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Same as the int/mode overload above but identifies the scene by name or path string.
	/// </summary>
	static bool SceneManager_LoadScene__String__LoadSceneMode(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.LoadSceneMode a2;
			a2 = (UnityEngine.SceneManagement.LoadSceneMode)JSApi.getEnum((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.SceneManager.LoadScene(a1, a2);

			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Asynchronous load: the AsyncOperation that Unity returns goes to the script as an object
	/// handle, so the script can hold it after this call returns.
	/// </summary>
	static bool SceneManager_LoadSceneAsync__Int32(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_LoadSceneAsync__Int32__LoadSceneMode(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.LoadSceneMode a2;
			a2 = (UnityEngine.SceneManagement.LoadSceneMode)JSApi.getEnum((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(a1, a2);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_LoadSceneAsync__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_LoadSceneAsync__String__LoadSceneMode(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.LoadSceneMode a2;
			a2 = (UnityEngine.SceneManagement.LoadSceneMode)JSApi.getEnum((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(a1, a2);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Both arguments must be Scene handles previously handed out by these wrappers; the first is
	/// the source scene and the second the destination.
	/// </summary>
	static bool SceneManager_MergeScenes__Scene__Scene(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			UnityEngine.SceneManagement.Scene a1;
			// Unboxing cast: a null handle or a non-Scene object throws here before MergeScenes
			// runs.
			a1 = (UnityEngine.SceneManagement.Scene)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene a2;
			a2 = (UnityEngine.SceneManagement.Scene)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			// Unity moves every object of the first scene into the second and then unloads the
			// first, so the first Scene handle no longer names a loaded scene afterward.
			UnityEngine.SceneManagement.SceneManager.MergeScenes(a1, a2);

			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_MoveGameObjectToScene__GameObject__Scene(JSVCall vc, int argc) {
		switch(argc) {
		case 2: {
			UnityEngine.GameObject a1;
			// GameObject is a reference type, so a null argument passes this cast and reaches
			// MoveGameObjectToScene, while an object of another type throws InvalidCastException.
			a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.Scene a2;
			a2 = (UnityEngine.SceneManagement.Scene)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.SceneManagement.SceneManager.MoveGameObjectToScene(a1, a2);

			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_SetActiveScene__Scene(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			UnityEngine.SceneManagement.Scene a1;
			a1 = (UnityEngine.SceneManagement.Scene)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			System.Boolean __ret = UnityEngine.SceneManagement.SceneManager.SetActiveScene(a1);

			// Returns whether Unity accepted the scene as active, as a boolean rather than an
			// object handle.
			JSApi.setBooleanS((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Unloads by build index and hands the resulting AsyncOperation back to the script.
	/// </summary>
	static bool SceneManager_UnloadSceneAsync__Int32(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.Int32 a1;
			a1 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	static bool SceneManager_UnloadSceneAsync__String(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			System.String a1;
			a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}

	/// <summary>
	/// Variant that takes a Scene handle; it needs the same unboxing cast as MergeScenes and
	/// SetActiveScene.
	/// </summary>
	static bool SceneManager_UnloadSceneAsync__Scene(JSVCall vc, int argc) {
		switch(argc) {
		case 1: {
			UnityEngine.SceneManagement.Scene a1;
			a1 = (UnityEngine.SceneManagement.Scene)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			UnityEngine.AsyncOperation __ret = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(a1);

			JSMgr.datax.setObject((int)JSApi.SetType.Rval, __ret);
			return true;
		}  // case
		}  // switch
        return true;
	}


	/// <summary>
	/// Builds the binding table for SceneManager; until this runs, JSMgr.allCallbackInfo holds no
	/// entry for this type, so no wrapper here is reachable by name.
	/// </summary>
	public static void __Register() {
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.SceneManagement.SceneManager);
		// SceneManager exposes no fields to scripts, so this array is left empty.
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		// Property entries are bare getter delegates; neither property gets a setter because both
		// are read-only in Unity.
		ci.properties = new JSMgr.CSCallbackProperty[]{
			SceneManager_sceneCount,
			SceneManager_sceneCountInBuildSettings,
		};
		// The constructor is registered under the ".ctor" name and routes to the wrapper that
		// first consumes the script object argument.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(SceneManager_SceneManager, ".ctor"),
		};
		// Overloads share one script name: LoadScene and LoadSceneAsync appear four times and
		// UnloadSceneAsync three times, each wrapper accepting only its own argument count.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(SceneManager_CreateScene__String, "CreateScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_GetActiveScene, "GetActiveScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_GetSceneAt__Int32, "GetSceneAt"),
			new JSMgr.MethodCallBackInfo(SceneManager_GetSceneByBuildIndex__Int32, "GetSceneByBuildIndex"),
			new JSMgr.MethodCallBackInfo(SceneManager_GetSceneByName__String, "GetSceneByName"),
			new JSMgr.MethodCallBackInfo(SceneManager_GetSceneByPath__String, "GetSceneByPath"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadScene__Int32, "LoadScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadScene__Int32__LoadSceneMode, "LoadScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadScene__String, "LoadScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadScene__String__LoadSceneMode, "LoadScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadSceneAsync__Int32, "LoadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadSceneAsync__Int32__LoadSceneMode, "LoadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadSceneAsync__String, "LoadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_LoadSceneAsync__String__LoadSceneMode, "LoadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_MergeScenes__Scene__Scene, "MergeScenes"),
			new JSMgr.MethodCallBackInfo(SceneManager_MoveGameObjectToScene__GameObject__Scene, "MoveGameObjectToScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_SetActiveScene__Scene, "SetActiveScene"),
			new JSMgr.MethodCallBackInfo(SceneManager_UnloadSceneAsync__Int32, "UnloadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_UnloadSceneAsync__String, "UnloadSceneAsync"),
			new JSMgr.MethodCallBackInfo(SceneManager_UnloadSceneAsync__Scene, "UnloadSceneAsync"),
		};
		// Adding to the shared list is the only effect of registration; calling __Register twice
		// would add a second entry for the same type.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
