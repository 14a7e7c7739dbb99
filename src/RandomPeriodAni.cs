/*
 * Plays an animator at random intervals while the object is enabled. Each enable schedules a
 * delayed call of random length between the min and max. When the call fires, it plays the
 * animation if the object is still active in the hierarchy and schedules the next call. Disabling
 * or destroying the object kills the pending call.
 */
using SlotFramework;
using UnityEngine;
using DG.Tweening;

public class RandomPeriodAni : MonoBehaviour
{
    [SerializeField] private Animator _ani;
    [SerializeField] private float _RadomMin = 5f;
    [SerializeField] private float _RadomMax = 15f;
    
    [SerializeField] private bool deactivate = false;
    
    private Tween m_tween;
    
    void Start()
    {
        if (_ani != null && deactivate)
        {
            _ani.gameObject.SetActive(false);
        }
    }
    
    private void OnEnable() {
        showAniRandomDelay();
    }

    void OnDisable()
    {
        clear();
    }
    
    void OnDestroy() {
        clear();
    }
    
    private void showAniRandomDelay(){
        float tt = RandomUtil.numberBetween(_RadomMin, _RadomMax);

        // The final true makes the delay ignore Time.timeScale.
        m_tween = DOVirtual.DelayedCall(tt, delegate() {
            if (gameObject.activeInHierarchy){
                VfxHelper.Play(_ani, deactivate);
            }

            showAniRandomDelay();
        }, true);
    }
    
    private void clear(){
        if (m_tween != null){
            m_tween.Kill();
            m_tween = null;
        }
    }
}
