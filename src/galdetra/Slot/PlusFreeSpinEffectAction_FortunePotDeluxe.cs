/*
 * Plays the added free spins effect. When plusExtraSpinCnt is positive, every WILD1 cell on the
 * machine gets a "plus" effect, and a flying object then travels from that cell to the free-spin
 * counter in the bottom UI. The action finishes on a fixed timer rather than waiting for the
 * flights. With no extra spins it finishes immediately.
 */
using DG.Tweening;
using SlotFramework;
using UnityEngine;
using static SlotFramework.PrefabUtil;
using static SlotFramework.SoundManager;
using static SlotFramework.VfxHelper;

namespace galdetra.Slot
{
    public class PlusFreeSpinEffectAction_FortunePotDeluxe : PlusFreeSpinEffectAction
    {
        /// <summary>
        /// The effect layer is looked up once and kept for later runs of this action.
        /// </summary>
        private Transform m_trmEffectayer;
        private GameObject m_prefabPlus;
        private GameObject m_prefabFlyingObj;
        private StoppableMachine m_machine;
        private Vector2 m_posFinalTarget;
        /// <summary>
        /// Flight time in seconds for each flying object.
        /// </summary>
        private const float TIME_FLYING = 1.0f;

        public PlusFreeSpinEffectAction_FortunePotDeluxe() : base() { }

        protected override void onEnter()
        {
            if (m_trmEffectayer == null)
            {
                m_trmEffectayer = SlotCanvasLayer.getSlotLayer(AssetDefine.LAYER_EFFECT);
            }

            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();
            // Local position of the free-spin remaining text, the end point of every flight.
            m_posFinalTarget = slotUI.bottomUI.getFSRemainTxtLocalPos();

            m_machine = slotUI.stopMachine;
            m_prefabPlus = slotUI.prefabSpinPlus;
            m_prefabFlyingObj = slotUI.prefabSpinPlus2;

            int extraCount = plusExtraSpinCnt();
            
            if (extraCount > 0)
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
            // The cells come from WILD1 symbols.
            SlotCells cells = m_machine.getAllCells(SymbolDefine.WILD1);
            for (var i = 0; i < cells.Count; ++i)
            {
                // Each cell's rectangle in canvas space gives the centre where the plus effect and
                // the flight start.
                Rect rtScatter = m_machine.getSymbolRectInCanvas(cells[i].c, cells[i].r);
                var obj = PrefabUtil.Instantiate(m_prefabPlus, m_trmEffectayer);
                Vector2 posTarget = rtScatter.center;
                obj.transform.localPosition = posTarget;

                VfxHelper.Play(obj, true, 1, () =>
                {
                    GameObject.Destroy(obj);
                });

                // Each flight starts 0.3 s after its plus effect. With the 1.0 s flight time it
                // arrives at 1.3 s.
                DOVirtual.DelayedCall(0.3f, () =>
                {
                    splineMoveToCount(posTarget);
                });
            }

            // Finish comes at 1.4 s, after the flights land at 1.3 s, but before each flying
            // object is destroyed at 2.3 s.
            DOVirtual.DelayedCall(1.4f, () =>
            {
                finish();
            });
        }

        protected void splineMoveToCount(Vector2 posStart)
        {
            GameObject goFly = PrefabUtil.Instantiate(m_prefabFlyingObj, m_trmEffectayer);
            // When instantiation gives null, no flight happens and the rest of the action goes on.
            if (goFly != null)
            {
                goFly.transform.localPosition = posStart;

                Vector3[] arrWayPoints = new Vector3[2];
                // The middle waypoint sits 90 right and 80 above the start, so a start of (100,
                // 50) bends through (190, 130) before reaching the counter.
                arrWayPoints[0] = new Vector3(posStart.x + 90, posStart.y + 80, 0);
                arrWayPoints[1] = m_posFinalTarget;
                goFly.transform.DOLocalPath2(arrWayPoints, TIME_FLYING, PathType.CatmullRom, PathMode.Full3D, 10).SetEase(Ease.InQuart).OnComplete(delegate ()
                {
                    // The retrigger sound plays when the object arrives, and the object is removed
                    // one second later.
                    SoundManager.PlayFX(AssetDefine.SFX_RETRIGGER, false, false);
                    DOVirtual.DelayedCall(1.0f, () =>
                    {
                        GameObject.Destroy(goFly);
                    });
                });
            }
        }
    }


}
