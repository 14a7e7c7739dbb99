/*
 * Static UI helpers: enabling buttons, formatting Unix timestamps and countdowns for expiry
 * labels, finding the outermost Canvas above a transform, and a basic email shape check. The
 * expiry text uses TimeUtil for the server-adjusted clock and to shift server timestamps into
 * local time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

namespace SlotFramework
{
    public static class UIHelper
    {
        /// <summary>
        /// Hands off to CursorButton when one is attached. Otherwise it sets interactable and also
        /// toggles the Image's raycast target.
        /// </summary>
        public static void enableButton(Button button, bool bEnable)
        {
            if(button != null)
            {
                UIExtention.CursorButton cb = button.GetComponent<UIExtention.CursorButton>();
                if(cb != null)
                {
                    cb.enableButton(bEnable);
                }
                else
                { 
                    button.interactable = bEnable;
                    button.Select();
                    Image image = button.GetComponent<Image>();
                    if(image != null)
                    {
                        image.raycastTarget = bEnable;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the seconds to 1970-01-01 and formats the result without any time zone conversion
        /// of its own.
        /// </summary>
        public static string timestampToString(long timestamp, string customFmt)
        {
            // epoch = 1970.1.1(UTC)
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0); // UTC 기준
            DateTime dt = epoch.AddSeconds(timestamp);

            return dt.ToString(customFmt);
        }

		
		/// <summary>
		/// 서버값 (time + 1970) 에 local TimeZone으로 변환해준다.
		/// </summary>
		// 12 AM 이면 24시로 표현.
		public static string svrTimeToLocalTimeString(long svrTime, bool bShort)
		{
			// 사실은 서버에서 UTC를 string으로 만들어 보내줘야 하는데 long으로 보내줬기 때문에 여기서 만듬.
			long svrLocalConvertedTime = TimeUtil.convertToLocalTimeRound(svrTime);


			string str;

			if (bShort == true)
			{
				str = UIHelper.timestampToString(svrLocalConvertedTime, "MMM d, hh:mmtt");
			}
			else
			{
				str = UIHelper.timestampToString(svrLocalConvertedTime, "MMMM d, hh:mmtt");
			}

			// A local midnight is shown as 24:00 of the previous day: "March 3, 12:00AM" is
			// stepped back one hour to "March 2, 11:00PM", and the replace then gives "March 2,
			// 24:00". The index only needs to be above zero because the date always comes first.
			if (str.IndexOf("12:00AM") > 0)
			{
				// case 1 시간단위로 바꿨을 때 분에 가까운 이미 내일을 가리키는 경우
				svrLocalConvertedTime -= 3600;
				if (bShort == true)
				{
					str = UIHelper.timestampToString(svrLocalConvertedTime, "MMM d, hh:mmtt");
				}
				else
				{
					str = UIHelper.timestampToString(svrLocalConvertedTime, "MMMM d, hh:mmtt");
				}

				str = str.Replace("11:00PM", "24:00");
			}

			return str;
		}

        /// <summary>
        /// Remaining time is measured against the server-adjusted clock and floored at zero. Above
        /// one day it shows the local end time; otherwise a countdown, e.g. 3725 s gives "ENDS IN
        /// 01:02:05".
        /// </summary>
        public static string expirationTimeToString(long expireTime, bool bShort)
        {
            int nRemainSec = (int)(expireTime - TimeUtil.getServerTimeStamp());
            if (nRemainSec <= 0)
                nRemainSec = 0;

            if (nRemainSec > 3600 * 24) // 하루 이상일때
            {
                return "ENDS " + svrTimeToLocalTimeString(expireTime, bShort);
            }

            return "ENDS IN " + timeHHMMSS(nRemainSec);
        }

        /// <summary>
        /// Hours do not wrap, so 90000 s gives "25:00:00"; negative input gives "00:00:00".
        /// </summary>
        public static string timeHHMMSS(int nRemainSec)
        {
            int hour = nRemainSec / 3600;
            int rest_sec = nRemainSec % 3600;
            int min = rest_sec / 60;
            int sec = rest_sec % 60;

            if (nRemainSec < 0)
            {
                hour = 0;
                min = 0;
                sec = 0;
            }

            return string.Format("{0:00}:{1:00}:{2:00}", hour, min, sec);
        }

        /// <summary>
        /// Minutes do not wrap into hours: 3725 s gives "62:05".
        /// </summary>
        public static string timeMMSS(int nRemainSec)
        {
            int min = nRemainSec / 60;
            int sec = nRemainSec % 60;

            if(nRemainSec < 0)
            {
                min = 0;
                sec = 0;
            }

            return string.Format("{0:00}:{1:00}",  min, sec);
        }

        /// <summary>
        /// Above one day the count is whole days plus one, so 90000 s gives "2 DAYS"; exactly 86400
        /// s falls through to "24:00:00".
        /// </summary>
        public static string timeHHMMSSOrDay(int nRemainSec)
        {
            if (nRemainSec > 3600 * 24) // 하루 이상일때
            {
                int day_n = nRemainSec / (3600 * 24) + 1;
                if (day_n == 1)
                    return "1 " + "DAY";
                else // 2일 이상
                    return day_n.ToString() + " " + "DAYS";
            }
            return UIHelper.timeHHMMSS(nRemainSec);
        }

        /// <summary>
        /// Climbs from canvas to canvas, since GetComponentInParent stops at the nearest one, and
        /// returns the outermost found; null when there is none.
        /// </summary>
        public static Canvas findMainCanvas(Transform tr)
        {
            Transform tmpTransform = tr;
            Canvas retCanvas = null;
            while (true)
            {
                Canvas canvas = tmpTransform.GetComponentInParent<Canvas>();
                if (canvas != null)
                {
                    retCanvas = canvas;

                    if (canvas.transform.parent == null)
                    {
                        return retCanvas;
                    }
                    else
                    {
                        tmpTransform = canvas.transform.parent;
                        continue;
                    }
                }
                else
                {
                    return retCanvas;
                }
            }
        }

        public static bool verifyEmailAddress(string email)
        {
            string[] split = email.Split(new char[] { '@' });

            if (split == null)
                return false;

            if (split.Length != 2)
                return false;

            if (string.IsNullOrEmpty(split[0]))
                return false;

            string[] split2 = split[1].Split(new char[] { '.' });

            if (split2 == null)
                return false;

            if (split2.Length < 2)
                return false;

            if (split2[split2.Length-1].Length == 0)
                return false;

            return true;
        }
    }

}
