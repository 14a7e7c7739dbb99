/*
 * Base step component whose no-op virtual methods the shown step subclasses override.
 */
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class DMissionStep : MonoBehaviour
	{
		public virtual void setTodayPointer( bool bToday ){}
		public virtual void setStepType( DMStep eStep ){}
	}
}
