using System;

namespace SlotFramework
{
    public class TimeUtil
    {
        public static string GetTimeZoneOffsetMin()
        {
            TimeSpan utc_diff = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            return utc_diff.TotalMinutes.ToString();
        }

        public static string GetTimeZoneOffsetHour()
        {
            TimeSpan utc_diff = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            double d = utc_diff.TotalHours;
            return string.Format("{0:0.#}", d);
                
        }

        static long diff_server_time = 0;

        /// <summary>
        /// Only the offset is kept, so getServerTimeStamp follows the local clock after this call.
        /// </summary>
        public static void setServerTimeStamp(long svrTimeStamp)
        {
            diff_server_time = svrTimeStamp - getLocalUTCTimeStamp();
        }

        public static long getServerTimeStamp()
        {
            return getLocalUTCTimeStamp() + diff_server_time;
        }

        /// <summary>
        /// The seconds are cast to int, which overflows after the year 2038.
        /// </summary>
        public static long getLocalUTCTimeStamp()
        {
            return (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
        }

        /// <summary>
        /// Adds the device's current UTC offset to a UTC stamp, so the result is formatted as local
        /// time by code that treats it as UTC.
        /// </summary>
        public static long convertToLocalTimeExact(long svrTimeStamp)
        {
            TimeSpan utc_diff = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            int diff_SecFrom1970_UTCDateTime = (int)utc_diff.TotalSeconds;
            return svrTimeStamp + diff_SecFrom1970_UTCDateTime;
        }

        /// <summary>
        /// 서버의 시간은 접속국가와 닿조금 차이 나게 나오는 경우가 있다. 따라서 10분 단위로 환산한다.
        /// 예를 들어 중국 GMT +08:00 이나 오스트레일리아의 +09:30 , +10:30 , +11:00 같은 경우가 있다.
        /// 그리고 이 10분 단위로 바꾼 시간이 0으로 떨어지면 하루 전날 24시간으로 바꾼다.
        /// 예를 들어 1월 2일 19 : 20 을 서버에서 받았는데 현재의 timeZone 이 +5:45 라면 1월 3일 01:05 분이 된다.
        /// 그런데 1월 3일 01:05는 10분 단위로 환산하면 1월 3일 01:10 분이다. 이렇게 다른 1월 2일로 갔다가 다시 1월 3일로 왔을 경우 
        /// 현지 시각으로 하기 위해 1월 2일 24시로 표기해야 한다.
        /// </summary>
        /// <param name="svrTimeStamp"> 서버에서 받아온 시각 유닉스 타임 스탬프</param>
        /// <returns></returns>
        public static long convertToLocalTimeRound(long svrTimeStamp)
        {
			TimeSpan utc_diff = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
			int diff_SecFrom1970_UTCDateTime = (int)utc_diff.TotalSeconds;

            bool bMinus = false; 
            if (diff_SecFrom1970_UTCDateTime < 0)
            {
                bMinus = true;
                diff_SecFrom1970_UTCDateTime *= -1;
            }
                
            // 10분을 다 못채운 초를 제거한다.   
            int div = diff_SecFrom1970_UTCDateTime / 600 * 600;
            int iRemoved10MinLeftoverMinSec = diff_SecFrom1970_UTCDateTime - div;
      
            if (iRemoved10MinLeftoverMinSec >= 300)
            {
                div += 600;
            }

            if (bMinus == true)
                div *= -1;

            long converted_converted_Sec = svrTimeStamp + div;

            return converted_converted_Sec;
        }
    }
}
