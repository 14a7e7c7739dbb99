/*
 * Editor platform bridge that overrides nothing and so behaves exactly as xapiBase.
 */
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


public class xapiEditor : xapiBase
{
    public xapiEditor() : base()
    {
    }
}
