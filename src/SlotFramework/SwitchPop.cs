/*
 * Shows one GameObject of a set at a time. addObject appends each object and activates only the
 * first. startSwitching hands dispatcherOnHits to Timer at 0.3, and each tick shows the object at
 * gs_drawIndex, then advances that index modulo the object count.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
    public class SwitchPop
    {
        /// 繪製對象集合
        protected List<GameObject> gs_objectList = new List<GameObject>();
        /// 繪製對象索引
        protected int gs_drawIndex = 0;
        /// 當前幀數 (遞加式，起始值為1)
        protected int gs_frameCount = 0;
        /// 繪製循環長度
        protected int gs_drawRange = 0;
        /// 繪製間隔 (遞加式，起始值為0)
        protected int gs_framePassing = 0;

        /// <param name="オブジェクト">添加開關對象</param>
        /// <param name="有効化する">true開關狀態下的有效物體(對象)，false開關狀態下的無效物體(對象)</param>
        /// <returns>返回當前對象在列表中的索引位置</returns>
        public int addObject(GameObject オブジェクト, bool 有効化する)
        {
            int index = gs_objectList.Count;
            gs_objectList.Add(オブジェクト);
            gs_drawRange = gs_objectList.Count;
            オブジェクト.SetActive(index == 0);
            return index;
        }

        /// 開始執行開關切換
        /// 開關切換頻率固定為 0.3秒切換一次
        /// 若需自行控制切換間隔，需要自行計算繪製索引
        public void startSwitching()
        {
            Timer.Add(0.3f, dispatcherOnHits, true);
        }

        protected void dispatcherOnHits() 
        {
            // With no objects added, the modulo below would divide by zero, so ticks do nothing
            // until addObject has run.
            if (gs_drawRange <= 0) { return; }
            enable(gs_drawIndex);
            gs_drawIndex = gs_drawIndex + 1;
            // With three objects the index runs 0, 1, 2, 0, so each tick shows the next one.
            gs_drawIndex = gs_drawIndex % gs_drawRange;
        }

        public void enable(int index, bool みせる = false) 
        {
            for (int i = 0; i < gs_drawRange; ++i)
            {
                // An index outside 0..count-1 hides every object, and passing true for みせる shows
                // them all.
                gs_objectList[i].SetActive(index == i || みせる);
            }
        }
    }
}
