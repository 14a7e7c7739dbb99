// Stands in for the JS binding plug-in's engine component (galdetra.JSEngine): the object of the
// first scene that starts the script side once and keeps it across scene loads.
using UnityEngine;

namespace galdetra
{
    public class JSEngine : MonoBehaviour
    {
        // The plug-in's debug overlay switch (the admin console's "debugjs"); nothing is drawn here.
        public static bool showDebugGui;

        static JSEngine inst;

        void Awake()
        {
            if (inst != null && inst != this)
            {
                Destroy(gameObject);
                return;
            }
            inst = this;
            DontDestroyOnLoad(gameObject);
            JSMgr.InitJSEngine();
        }
    }
}
