/*
 * Forwards OnTriggerEnter2D with the entering Collider2D to every JSComponent on this GameObject;
 * destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTriggerEnter2D : MonoBehaviour 
	{
		public void OnTriggerEnter2D(UnityEngine.Collider2D other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTriggerEnter2D", other);
			}
		}
	} //!class

}//!namespace
