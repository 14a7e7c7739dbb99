/*
 * Empty data model registered as IJMData; it holds no fields.
 */
using UnityEngine;

using SlotFramework;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class SocialModel : IJMData
	{
		public SocialModel() {}
	}
}
