/*
 * Holds the guest device id and the FB login id, and leaves saving unchanged to the
 * ClassSerializer base.
 */
using UnityEngine;

namespace SlotFramework
{
	public class LocalPrefs_Login : ClassSerializer
	{
		public string loginGuestUniqDeviceId;

		public string loginFBID;
		
		public LocalPrefs_Login()
		{
		}

		public override void save()
		{
			base.save();
		}
	}
}
