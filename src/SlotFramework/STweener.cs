/*
 * Drives up to three DOTween tweens on one Transform from a single parameter set: move, scale and
 * local rotation. Play stores the parameters, snaps the Transform to each From value (or keeps its
 * current value when From is null) and starts every tween whose To value and duration are both
 * set. All started tweens share the same delay and easing. The finish callback is attached to only
 * one of them, chosen in the order move, scale, rotate. Kill stops whichever tweens were started.
 */
using UnityEngine;
using DG.Tweening;

namespace SlotFramework
{
	public class STweener
	{
		public STweenerParam	gs_oParam {						get;	private set;	}
		
		Transform				m_oOwner	= null;
		Tweener					m_twnrMove	= null;
		Tweener					m_twnrScale	= null;
		Tweener					m_twnrRotate= null;

		public STweener(Transform _oOwner)
		{
			gs_oParam = new STweenerParam();

			m_oOwner = _oOwner;
		}

		public STweener Play(STweenerParam _oParam, System.Action _onFinish = null)
		{
			gs_oParam = _oParam;

			m_twnrMove = MoveTo();
			m_twnrScale = ScaleTo();
			m_twnrRotate = RotateTo();

			//Finish callback
			Tweener twnr = null;
			// All started tweens share the same duration and delay, so hooking the first non-null
			// one stands for the whole set. Example: with only scale and rotate set, the callback
			// goes on the scale tween.
			if (m_twnrMove != null)
				twnr = m_twnrMove;
			else if (m_twnrScale != null)
				twnr = m_twnrScale;
			else if (m_twnrRotate != null)
				twnr = m_twnrRotate;

			// If no tween started, _onFinish is never called.
			if (twnr != null)
			{
				twnr.OnComplete(() =>
				{
					if (_onFinish != null)
						_onFinish();
				});
			}
			return this;
		}
		/// <summary>
		/// With complete true, each tween jumps to its end value before being killed.
		/// </summary>
		public void Kill(bool complete = false)
		{
			if (m_twnrMove != null) m_twnrMove.Kill(complete);
			if (m_twnrScale != null) m_twnrScale.Kill(complete);
			if (m_twnrRotate != null) m_twnrRotate.Kill(complete);
		}

		Tweener MoveTo()
		{
			Vector3? vMoveFrom = gs_oParam.gs_vMoveFrom;
			if (vMoveFrom == null)
			{
				bool bWorldSpace = gs_oParam.gs_bWorldSpace;
				if (bWorldSpace)		vMoveFrom = m_oOwner.position;
				else					vMoveFrom = m_oOwner.localPosition;
			}
			// The snap to the From value below happens only when the tween actually starts.
			if (gs_oParam.gs_vMoveTo == null || gs_oParam.gs_fDuration == null) return null;

			Tweener twnr = null;
			if (gs_oParam.gs_bWorldSpace)
			{
				m_oOwner.position = vMoveFrom.Value;
				twnr = m_oOwner.DOMove(gs_oParam.gs_vMoveTo.Value, gs_oParam.gs_fDuration.Value).SetDelay(gs_oParam.gs_fDelay).SetAutoKill();
			}
			else
            {
                m_oOwner.localPosition = vMoveFrom.Value;
				twnr = m_oOwner.DOLocalMove(gs_oParam.gs_vMoveTo.Value, gs_oParam.gs_fDuration.Value).SetDelay(gs_oParam.gs_fDelay).SetAutoKill();
            }

			AddEaseTypeOrAnimCurve(twnr);
			return twnr;
		}
		Tweener ScaleTo()
		{
			Vector3? vScaleFrom = gs_oParam.gs_vScaleFrom;
			if (vScaleFrom == null)	vScaleFrom = m_oOwner.localScale;
			if (gs_oParam.gs_vScaleTo == null || gs_oParam.gs_fDuration == null) return null;

            m_oOwner.localScale = vScaleFrom.Value;
			Tweener twnr = m_oOwner.DOScale(gs_oParam.gs_vScaleTo.Value, gs_oParam.gs_fDuration.Value).SetDelay(gs_oParam.gs_fDelay).SetAutoKill();
			
			AddEaseTypeOrAnimCurve(twnr);
			return twnr;
		}
		Tweener RotateTo()
		{
			Vector3? vRotateFrom = gs_oParam.gs_vRotateFrom;
			if (vRotateFrom == null)	vRotateFrom = m_oOwner.localEulerAngles;
			if (gs_oParam.gs_vRotateTo == null || gs_oParam.gs_fDuration == null) return null;

            m_oOwner.localEulerAngles = vRotateFrom.Value;
			Tweener twnr = m_oOwner.DOLocalRotate(gs_oParam.gs_vRotateTo.Value, gs_oParam.gs_fDuration.Value).SetDelay(gs_oParam.gs_fDelay).SetAutoKill();
			
			AddEaseTypeOrAnimCurve(twnr);
			return twnr;
		}

		/// <summary>
		/// A curve with no keys leaves DOTween's default ease in place; it does not fall back to
		/// gs_eEaseType.
		/// </summary>
		void AddEaseTypeOrAnimCurve(Tweener tweener)
		{
			if (tweener != null)
			{
				if (gs_oParam.gs_oAnimCurve != null)
				{
					if (gs_oParam.gs_oAnimCurve.keys.Length > 0)
						tweener.SetEase(gs_oParam.gs_oAnimCurve);
				}
				else
				{
					tweener.SetEase(gs_oParam.gs_eEaseType);
				}
			}
		}
	}
}
