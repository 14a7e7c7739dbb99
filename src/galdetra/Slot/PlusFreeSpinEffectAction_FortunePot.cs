/*
 * Shows the extra-free-spin effect. For each WILD1 cell on the machine, a plus effect plays at the
 * cell. After 0.3 s, a second object flies along a curve to the remaining-free-spins text. onEnter
 * collects the layer, target position and prefabs from the game UI. The action finishes at once
 * when there are no extra spins, otherwise after a fixed 1.4 s.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class PlusFreeSpinEffectAction_FortunePot : PlusFreeSpinEffectAction
    {
        Transform m_trmEffectayer = null;
        GameObject m_prefabPlus = null;
        GameObject m_prefabFlyingObj = null;
        StoppableMachine m_machine;
        Vector2 m_posFinalTarget;
        const float TIME_FLYING = 1.0f;

        public PlusFreeSpinEffectAction_FortunePot() : base()
        {
        }

        protected override void onEnter()
        {
            // The effect layer is looked up once and reused on later entries.
            if (m_trmEffectayer == null)
            {
                m_trmEffectayer = SlotCanvasLayer.getSlotLayer(AssetDefine.LAYER_EFFECT);
            }

            var ui = dataBox.getData<SlotUI_FortunePot>();

            m_posFinalTarget = ui.bottomUI.getFSRemainTxtLocalPos();
            m_machine = ui.stopMachine;
            m_prefabPlus = ui.prefabSpinPlus;
            m_prefabFlyingObj = ui.prefabSpinPlus2;

            int nCountToPlus = plusExtraSpinCnt();
            if (nCountToPlus > 0)
            {
                showEffectAndFinish();
            }
            else
            {
                this.finish();
            }
        }

        protected void showEffectAndFinish()
        {
            // Every WILD1 cell on the machine gets an effect, whichever cells actually granted the
            // spins.
            var cells = m_machine.getAllCells(SymbolDefine.WILD1);

            for (int n = 0; n < cells.Count; n++)
            {
                var rect = m_machine.getSymbolRectInCanvas(cells[n].c, cells[n].r);

                var plus = PrefabUtil.Instantiate(m_prefabPlus, m_trmEffectayer);
                Vector2 posTarget = rect.center;
                plus.transform.localPosition = posTarget;

                VfxHelper.Play(plus, true, 1, () =>
                {
                    UnityEngine.Object.Destroy(plus);
                });

                DOVirtual.DelayedCall(0.3f, () =>
                {
                    splineMoveToCount(posTarget);
                });
            }

            // The finish time is fixed regardless of the number of cells. The 0.3 s delay plus 1.0
            // s of flight ends before 1.4 s, so the flights land just before the action finishes.
            DOVirtual.DelayedCall(1.40f, () =>
            {
                this.finish();
            });
        }


        protected void splineMoveToCount(Vector2 posStart)
        {
            var goFly = PrefabUtil.Instantiate(m_prefabFlyingObj, m_trmEffectayer);
            if (goFly == null)
            {
                return;
            }

            goFly.transform.localPosition = posStart;

            // The path runs through a point offset by (+90, +80) from the start and ends at the
            // counter text. CatmullRom bends the path through that point.
            Vector3[] splinePath = new Vector3[]
            {
                new Vector3(posStart.x+90.0f,posStart.y+80.0f,0.0f),
                m_posFinalTarget,
            };

            goFly.transform.DOLocalPath2(splinePath, TIME_FLYING, PathType.CatmullRom, PathMode.Full3D, 10)
                .SetEase(Ease.InQuart)
                .OnComplete(() =>
                {
                    SoundManager.PlayFX(AssetDefine.SFX_RETRIGGER);

                    // The flying object stays 1 s after landing, then is destroyed.
                    DOVirtual.DelayedCall(1.0f, () =>
                    {
                        UnityEngine.Object.Destroy(goFly);
                    });
                });
        }
    }
}
