/*
 * Shows a plus-spins effect at the free-spin remaining counter when the finished spin added free
 * spins. It also plays the retrigger sound, and it finishes without waiting for the effect to end.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PlusFreeSpinEffectAction_CandyRush : PlusFreeSpinEffectAction
    {
        Transform m_trmEffectayer;
        GameObject m_prefabPlus;
        StoppableMachine m_machine;
        Vector2 m_posFinalTarget;

        const float TIME_FLYING = 1.0f;

        public PlusFreeSpinEffectAction_CandyRush()
        {

        }

        override protected void onEnter()
        {


            // The effect layer is looked up once and kept for later runs of this action. The
            // target position, machine and prefab are read fresh on each entry.
            if (m_trmEffectayer == null)
            {
                m_trmEffectayer = SlotFramework.SlotCanvasLayer.getSlotLayer(AssetDefine.LAYER_EFFECT);
            }

            SlotUI_CandyRush slotUI = dataBox.getData<SlotUI_CandyRush>();
            m_posFinalTarget = slotUI.bottomUI.getFSRemainTxtLocalPos();

            m_machine = slotUI.stopMachine;
            m_prefabPlus = slotUI.prefabSpinPlus;

            int nPlusCount = plusExtraSpinCnt();
            // A plusExtraSpinCnt() result of zero or less skips the effect and the sound entirely.
            if (nPlusCount > 0)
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
            GameObject obj = SlotFramework.PrefabUtil.Instantiate(m_prefabPlus, m_trmEffectayer);
            Vector2 posTarget = m_posFinalTarget;
            obj.transform.localPosition = posTarget;
            // The instance destroys itself when its effect ends. finish() below does not wait for
            // that, so the state machine moves on while the effect is still playing.
            SlotFramework.VfxHelper.Play(obj, true, 1, () =>
            {
                GameObject.Destroy(obj);
            });
            SlotFramework.SoundManager.PlayFX(AssetDefine.SFX_RETRIGGER);
            finish();
        }
    }
}
