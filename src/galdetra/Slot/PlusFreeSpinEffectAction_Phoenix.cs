/*
 * Plays the retrigger effect when free spins are won again. onEnter caches the effect layer, the
 * counter position, the machine and the prefabs. If plusExtraSpinCnt reports no extra spins, it
 * finishes at once. Otherwise every WILD1 cell gets a burst effect and, 0.3 s later, an object
 * that flies from that cell to the free-spin counter. The action finishes at a fixed 1.4 s.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    /// <summary>
    /// FreeSpin 재획득
    /// </summary>
    public class PlusFreeSpinEffectAction_Phoenix : PlusFreeSpinEffectAction
    {
        Transform m_trmEffectayer = null;
        GameObject m_prefabPlus = null;
        GameObject m_prefabFlyingObj = null;
        StoppableMachine m_machine = null;
        
        /// <summary>
        /// 날라가는 오브젝트의 마지막 목표 위치
        /// </summary>
        Vector2 m_posFinalTarget;

        private const float TIME_FLYING = 1f;

        protected override void onEnter()
        {
            // The effect layer is looked up only on this instance's first enter and reused
            // afterwards.
            if (m_trmEffectayer == null)
            {
                m_trmEffectayer = SlotCanvasLayer.getSlotLayer(AssetDefine.LAYER_EFFECT);
            }

            SlotUI_Phoenix ui = dataBox.getData<SlotUI_Phoenix>();
            m_posFinalTarget = ui.bottomUI.getFSRemainTxtLocalPos();
            m_machine = ui.stopMachine;
            m_prefabPlus = ui.prefabSpinPlus;
            m_prefabFlyingObj = ui.prefabSpinPlus2;

            int nObtain = plusExtraSpinCnt();    // 스핀 방식에 따라 다르기 때문에 main에서 오버라이드할 수 있도록 함수로
            if (nObtain > 0)
            {
                showEffectAndFinish();
            }
            else
            {
                finish();
            }
        }       

        protected void showEffectAndFinish()
        {
            // With no WILD1 cells nothing is spawned, but finish still comes at 1.4 s.
            SlotCells cells = m_machine.getAllCells(new int[] { SymbolDefine.WILD1 });
            for (int i = 0; i < cells.Count; ++i)
            {
                Rect rect = m_machine.getSymbolRectInCanvas(cells[i].c, cells[i].r);
                GameObject obj = PrefabUtil.Instantiate(m_prefabPlus, m_trmEffectayer);
                Vector2 posTarget = rect.center;
                obj.transform.localPosition = posTarget;
                // The completion callback destroys the burst object.
                VfxHelper.Play(obj, true, 1,
                        () =>
                        {
                            GameObject.Destroy(obj);
                        },
                        null
                    );

                DOVirtual.DelayedCall(
                    0.3f,
                    () =>
                    {
                        splineMoveToCount(posTarget);
                    },
                    false);
            }

            // 1.4 s falls just after the last flight lands (0.3 s delay + TIME_FLYING 1 s = 1.3
            // s); the flying objects are removed a second later, after finish.
            DOVirtual.DelayedCall(
                1.4f,
                () =>
                {
                    finish();
                },
                false);
        }

        protected void splineMoveToCount(Vector2 posStart)
        {
            GameObject goFly = PrefabUtil.Instantiate(m_prefabFlyingObj, m_trmEffectayer);
            if(goFly != null)
            {
                goFly.transform.localPosition = posStart;

                // The path bends through a point 90 right and 80 up from the start before reaching
                // the counter, e.g. a start of (100, -50) passes (190, 30).
                Vector3[] path = new Vector3[]
                    {
                	    new Vector3(posStart.x + 90f, posStart.y + 80f, 0),
                        m_posFinalTarget,
                    };

                goFly.transform.DOLocalPath2(path, TIME_FLYING, PathType.CatmullRom, PathMode.Full3D, 10).SetEase(Ease.InQuart)
                    .OnComplete(() =>
                    {
                        // Each flying object plays the sound on arrival, so several WILD1 cells
                        // give several sounds at nearly the same moment.
                        SoundManager.PlayFX(AssetDefine.SFX_RETRIGGER);

                        DOVirtual.DelayedCall(
                        1,
                        () =>
                        {
                            GameObject.Destroy(goFly);
                        },
                        false);
                    });
                
            }
        }
    }
}
