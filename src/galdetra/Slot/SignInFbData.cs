/*
 * Data box record holding a Facebook id with a level and a coin value.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SignInFBData : IJMData
	{

        public string fbid;
        public int level;
        public long coin;
    }
}
