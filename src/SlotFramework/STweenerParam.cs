/*
 * Holds the settings for a move, rotate and scale tween as one mutable object: ease, delay,
 * optional duration and curve, and optional start and end vectors. Each setter writes one field
 * and returns the same instance, so calls chain, e.g. new STweenerParam().MoveTo(v).Delay(0.5f). A
 * null nullable field means that value was never set. The class itself only stores these values
 * and never reads them back.
 */
#region Header
using UnityEngine;
using DG.Tweening;

using DG;
#endregion

namespace SlotFramework
{
    #region STweenerParam
    /// <summary>
    /// 利用link将MoveTo、ScaleTo、RotateTo各自連接起來
    /// </summary>
    public class STweenerParam
    {
        /// <summary>
        /// Only stored here; the Transform overloads below read world position and eulerAngles
        /// whatever this flag holds.
        /// </summary>
        public  bool            gs_bWorldSpace = false;
        /// <summary>
        /// 淡入淡出類型
        /// </summary>
        public  Ease            gs_eEaseType = Ease.Linear;
        public  float           gs_fDelay = 0.0f;
        /// <summary>
        /// 緩動效果時長，默認為動作時光
        /// </summary>
        public  float?          gs_fDuration = null;
        /// <summary>
        /// 緩動效果曲線
        /// </summary>
        public  AnimationCurve  gs_oAnimCurve = null;
        /// <summary>
        /// 位移起點，默認為對象當前座標
        /// </summary>
        public  Vector3?        gs_vMoveFrom = null;
        /// <summary>
        /// 位移終點，默認為對象當前座標
        /// </summary>
        public  Vector3?        gs_vMoveTo = null;
        /// <summary>
        /// 旋轉朝向起點，默認為對象當前朝向
        /// </summary>
        public  Vector3?        gs_vRotateFrom = null;
        /// <summary>
        /// 旋轉朝向終點，默認為對象當前朝向
        /// </summary>
        public  Vector3?        gs_vRotateTo = null;
        /// <summary>
        /// 縮放起點，默認為對象當前縮放係數
        /// </summary>
        public  Vector3?        gs_vScaleFrom = null;
        /// <summary>
        /// 縮放終點，默認為對象當前縮放係數
        /// </summary>
        public  Vector3?        gs_vScaleTo = null;

        // 設置 gs_bWorldSpace
        public  STweenerParam   UseWorldSpace( bool bWorldSpace )   { gs_bWorldSpace = bWorldSpace; return this; }
        // 設置 gs_eEaseType
        public  STweenerParam   EaseType( Ease eEaseType )          { gs_eEaseType = eEaseType; return this; }
        /// <summary>
        /// Stores only the curve and leaves gs_eEaseType as it was, so both an Ease and a curve can
        /// be set on the same instance.
        /// </summary>
        public  STweenerParam   EaseType( AnimationCurve oCurve )   { gs_oAnimCurve = oCurve; return this; }
        // 設置 gs_fDelay
        public  STweenerParam   Delay( float fDelay )               { gs_fDelay = fDelay; return this; }
        // 設置 gs_fDuration
        public  STweenerParam   Duration( float fDuration )         { gs_fDuration = fDuration; return this; }
        // 設置 gs_vMoveFrom
        public  STweenerParam   MoveFrom( Transform oTrans )        { gs_vMoveFrom = oTrans.position; return this; }
        /// <summary>
        /// The Transform overload above copies oTrans.position, a world-space Vector3, at the time
        /// of the call. Moving the Transform later does not change the stored start, and a null
        /// Transform throws before anything is stored.
        /// </summary>
        public  STweenerParam   MoveFrom( Vector3 vPos )            { gs_vMoveFrom = vPos; return this; }
        // 設置 gs_vMoveTo
        public  STweenerParam   MoveTo( Transform oTrans )          { gs_vMoveTo = oTrans.position; return this; }
        public  STweenerParam   MoveTo( Vector3 vPos )              { gs_vMoveTo = vPos; return this; }
        // 設置 gs_vRotateFrom
        public  STweenerParam   RotateFrom( Transform oTrans )      { gs_vRotateFrom = oTrans.eulerAngles; return this; }
        public  STweenerParam   RotateFrom( Vector3 vEulerAngle )   { gs_vRotateFrom = vEulerAngle; return this; }
        // 設置 gs_vRotateTo
        public  STweenerParam   RotateTo( Transform oTrans )        { gs_vRotateTo = oTrans.eulerAngles; return this; }
        public  STweenerParam   RotateTo( Vector3 vEulerAngle )     { gs_vRotateTo = vEulerAngle; return this; }
        // 設置 gs_vScaleFrom
        public  STweenerParam   ScaleFrom( Transform oTrans )       { gs_vScaleFrom = oTrans.localScale; return this; }
        /// <summary>
        /// Unlike the move and rotate overloads, the Transform variants copy localScale, which is
        /// relative to the parent: a child with localScale (1,1,1) under a parent scaled by 2
        /// stores (1,1,1), not (2,2,2).
        /// </summary>
        public  STweenerParam   ScaleFrom( Vector3 vScale )         { gs_vScaleFrom = vScale; return this; }
        // 設置 gs_vScaleTo
        public  STweenerParam   ScaleTo( Transform oTrans )         { gs_vScaleTo = oTrans.localScale; return this; }
        public  STweenerParam   ScaleTo( Vector3 vScale )           { gs_vScaleTo = vScale; return this; }
    };
    #endregion

}
