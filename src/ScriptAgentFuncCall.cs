/*
 * Calls MethodName on the first JSComponent of Go whose jsClassName equals ScriptName, through
 * JSMgr.vCall. It does nothing if any field is null or empty, if no component matches, or if the
 * first match has an object id that is not positive.
 */
using UnityEngine;
using galdetra;

public class ScriptAgentFuncCall : MonoBehaviour
{
	public GameObject Go;
	public string     ScriptName;
	public string     MethodName;

	public void call()
	{
		if (null == Go)
		{
			return;
		}

		if(string.IsNullOrEmpty(ScriptName))
		{
			return;
		}

		if (string.IsNullOrEmpty(MethodName))
		{
			return;
		}

		var jsComs = Go.GetComponents<JSComponent>();
		foreach(var com in jsComs)
		{
			if(com.jsClassName == ScriptName)
			{
				int objid = com.GetJSObjID(false);
				if(objid > 0)
				{
					JSMgr.vCall.CallJSFunctionName(objid, MethodName);
				}
				break;
			}
		}
	}
}
