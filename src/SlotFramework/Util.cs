using System;
using UnityEngine;

namespace SlotFramework
{
    public static class Util
    {
        /// <summary>
        /// strVersionA > strVersionB 일 때 1
        /// strVersionA = strVersionB 일 때 0
        /// strVersionA < strVersionB 일 때 -1
        /// </summary>
        /// <param name="strVersionA"></param>
        /// <param name="strVersionB"></param>
        /// <returns></returns>
        public static int compareVersion(string strVersionA, string strVersionB)
        {
            // Strings that Version cannot parse, such as "1" or "1.2-beta", throw. Missing parts
            // are handled by Version: "1.2" sorts below "1.2.0".
            Version versionA = new Version(strVersionA);
            Version versionB = new Version(strVersionB);

            if (versionA > versionB)
                return 1;
            else if (versionA < versionB)
                return -1;
            else
                return 0;
        }

        /// <summary>
        /// llValue * (llNumerator / llDenominator)
        /// llNumerator / llDenominator가 정수로 안떨어지기 때문에 llValue / llDenominator * llNumerator 
        /// 두개로 만들어지는 분수를 사용한다
        /// 이 쪽도 정밀도가 떨어지기 때문에 llValue * llNumerator / llDenominator 을 사용한다.
        /// </summary>
        /// <param name="llValue"></param>
        /// <param name="llNumerator"></param>
        /// <param name="llDenominator"></param>
        /// <returns></returns>
        public static long calculateByFraction(long llValue, long llNumerator, long llDenominator)
        {
            // A zero denominator returns the value unchanged instead of throwing.
            if (llDenominator == 0)
            {
                return llValue;
            }
            else
            {
                // Multiplying in decimal avoids long overflow and float rounding. Example: 7 * 3 /
                // 2 gives 10, where 7 / 2 * 3 would give 9. The cast back drops the fraction
                // toward zero.
                decimal dec = (decimal)llValue * (decimal)llNumerator;
                return (long)(dec / llDenominator);
            }
        }
    }

}
