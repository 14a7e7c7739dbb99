using UnityEngine;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// 라운지 정보
    /// </summary>
    public class LoungeData : galdetra.LanleRex.IJMData
    {
        /// <summary>
        /// May be null; the pass check below treats null the same as an empty list.
        /// </summary>
        public List<LoungeEnterInfo> loungeEnterInfo;  // 내가 건물에 들어 가있는 정보

        /// <summary>
        /// 라운지 입장 정보 여부
        /// </summary>
        /// <returns></returns>
        public bool acquireLoungePass()
        {
            if (loungeEnterInfo == null)
            {
                return false;
            }

            return loungeEnterInfo.Count > 0;
        }

        public void clear()
        {
            loungeEnterInfo = null;
        }
    }
}
