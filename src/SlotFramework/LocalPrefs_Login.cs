/*
 * save joins the VInt64.Now value, screen width and height, device model and mobile flag with
 * fixed literals, hashes the result with FrameworkUtils.md5 and stores it in PlayerPrefs under a
 * fixed key; it never reads the two public fields.
 */
using UnityEngine;

namespace SlotFramework
{
    public class LocalPrefs_Login
    {
        public string loginGuestUniqDeviceId;
        public string loginFBID;

        public void save()
        {
            try
            {
                VInt64 now = VInt64.Now;
                string seed = now.ToString() + "Sf!" + Screen.width.ToString() + "@!" + Screen.height + "A@" + SystemInfo.deviceModel + "2334233ㅋ" + Application.isMobilePlatform.ToString();
                var md5string = FrameworkUtils.md5(seed);

                Debug.Log("Create Unique UserID");

                PlayerPrefs.SetString("Sr901832nf", md5string);
            }
            catch
            {
                Debug.Log(string.Format("Error -> Create Unique UserID"));
            }
        }
    }
}
