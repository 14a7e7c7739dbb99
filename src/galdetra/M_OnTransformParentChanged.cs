/*
 * Relays OnTransformParentChanged by name to every JSComponent on this GameObject, destroying
 * itself when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTransformParentChanged : MonoBehaviour 
	{
		public void OnTransformParentChanged()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTransformParentChanged");
			}
		}
	} //!class

}//!namespace
