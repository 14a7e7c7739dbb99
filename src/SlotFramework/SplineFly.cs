/*
 * Moves its object along a smooth curve through a list of points over a set time, with Update
 * advancing it frame by frame. A flight starts with flyPointArray, or with flyTo or flyFromTo,
 * which insert one randomly bent middle point between start and target. Each frame Update eases
 * the progress and passes it to _step, which picks the four surrounding points and evaluates a
 * cardinal spline. m_bGlobalPos decides whether positions are read and written in world or local
 * space, so setGlobalPostion should be called before a flight starts. Scale pulsing, a completion
 * callback, a fixed Z and a delayed self-destroy are set through the setters.
 */
using DG.Tweening;

using System;
using System.Linq;
using UnityEngine;


namespace SlotFramework
{
    public class SplineFly : MonoBehaviour
    {
        [SerializeField]
        public float m_fMaxScale = 2.0f;
        
        [SerializeField]
        public float m_fMinScale = 0.4f;

        [SerializeField]
        public bool m_bSizeTween = false;

        /// <summary>
        /// Fraction of normalized time covered by each segment between consecutive points; with 3
        /// points it is 0.5.
        /// </summary>
        float m_fDeltaT = 0;
        float m_fTension;
        float m_elapsed;
        float m_fDuration = 0;
        bool m_bGlobalPos = false;
        bool m_bEnable = false;
        Vector3[] m_arrPoints;
        Action m_onCompelete;

        /// <summary>
        /// Z written on every spline position; getCardinalSplineAt ignores the points' own Z
        /// values.
        /// </summary>
        float m_fZ = 0;

        /// <summary>
        /// Pending delayed-destroy tween, killed in OnDestroy so its callback does not run after
        /// the object is gone.
        /// </summary>
        Tween m_twnDestory = null;

        private void OnDestroy()
        {
            if (m_twnDestory != null)
            {
                m_twnDestory.Kill();
                m_twnDestory = null;
            }
        }
        public void setGlobalPostion(bool bGlobal)
        {
            m_bGlobalPos = bGlobal;
        }
        /// <summary>
        /// Schedules destruction of the whole game object after fSec seconds through a DOTween
        /// delayed call.
        /// </summary>
        public void destoryReserve(float fSec)
        {
            m_twnDestory = DOVirtual.DelayedCall(fSec, () =>
            {
                m_twnDestory = null;
                GameObject.Destroy(gameObject);
            });
        }
        public void setSizeTween(float fMaxScale, float fMinScale)
        {
            m_bSizeTween = true;
            m_fMaxScale = fMaxScale;
            m_fMinScale = fMinScale;
        }
        /// <summary>
        /// Starts a flight through the given points; Update moves the object on following frames.
        /// With size tweening on, the scale grows to m_fMaxScale during the first 40% of the
        /// duration and then eases down to m_fMinScale over the remaining 60%.
        /// </summary>
        public void flyPointArray(float fDuration, params Vector3[] points)
        {
            m_arrPoints = points;
            m_elapsed = 0;

            m_bEnable = true;
            m_fDuration = fDuration;
            // Points are treated as evenly spaced in time: 4 points give three segments of 1/3
            // each.
            m_fDeltaT = 1.0f / (m_arrPoints.Length - 1);

            if(m_bSizeTween)
            {
                Sequence seq = DOTween.Sequence();
                Tweener twn = transform.DOScale(m_fMaxScale, fDuration * 0.4f);
                Tweener twn1 = transform.DOScale(m_fMinScale, fDuration*0.6f).SetEase(Ease.InSine);
                seq.Append(twn);
                seq.Append(twn1);
            }
        }
        /// <summary>
        /// Builds a three-point path: start, a random bend point from getItemCurvePoint, then
        /// target.
        /// </summary>
        public void flyFromTo(float fDuration, Vector3 startPos, Vector3 targetPos)
        {
            flyPointArray(fDuration, startPos, getItemCurvePoint(startPos, targetPos), targetPos);
        }
        public void flyTo(float fDuration, Vector3 targetPos)
        {
            if (m_bGlobalPos)
            {
                flyFromTo(fDuration, transform.position, targetPos);
            }
            else
            {
                flyFromTo(fDuration, transform.localPosition, targetPos);
            }
        }

        /// <summary>
        /// Rotates the start-to-end direction in the XY plane by a random angle between -60 and 60
        /// degrees and places the bend point 30% of the distance from the start. For start (0,0,0)
        /// and end (10,0,0) with angle 0 it returns (3,0,0); the offset has no Z component.
        /// </summary>
        private Vector3 getItemCurvePoint(Vector3 posStart, Vector3 posEnd)
        {
            Vector3 posDiff = posEnd - posStart;

            float fDist = posDiff.magnitude; //거리
            fDist *= 0.3f; //커브 변위를 작게 해 달라네..
            posDiff.Normalize();

            double degCurve = UnityEngine.Random.Range(-60f, 60f); //커브는 좌우 60도 사이의 방향으로 생성
            double degRad = degCurve * (Math.PI / 180.0);
            float cos = (float)Math.Cos(degRad);
            float sin = (float)Math.Sin(degRad);

            Vector3 posCurveDir;
            posCurveDir.x = posDiff.x * cos - posDiff.y * sin;
            posCurveDir.y = posDiff.x * sin + posDiff.y * cos;
            posCurveDir.z = 0;
            posCurveDir.Normalize();
            posCurveDir *= fDist;

            //curve coord.
            Vector3 posCurve = posStart + posCurveDir;

            return posCurve;
        }

        public void setOnComplete(Action onCompelete)
        {
            m_onCompelete = onCompelete;
        }
        public void setZ(float fValue)
        {
            m_fZ = fValue;
        }

        /// <summary>
        /// Clamps out-of-range indices to the first or last point, so the end segments reuse the
        /// endpoint as their outer neighbour.
        /// </summary>
        Vector3 getControlPointAtIndex(int nIndex)
        {
            nIndex = Mathf.Min(m_arrPoints.Length - 1, Mathf.Max(nIndex, 0)); // clamp index
            return m_arrPoints[nIndex];
        }

        void Update()
        {
            if (m_bEnable && m_fDuration > 0)
            {
                m_elapsed += Time.deltaTime;
                // Progress is clamped to 0..1, so a frame that overshoots the duration lands
                // exactly on the last point before completion runs.
                step(Mathf.Max(0, Mathf.Min(1, m_elapsed / m_fDuration)));
                if (m_elapsed >= m_fDuration)
                {
                    // m_bEnable is cleared before the callback, so a callback may start a new
                    // flight.
                    _onComplete();
                }
            }
        }

        /// <summary>
        /// Squares progress for an ease-in: at half the duration the object has covered a quarter
        /// of the normalized path (0.5 becomes 0.25).
        /// </summary>
        void step(float fTime)
        {
            _step(Mathf.Pow(fTime, 2));
        }

        /// <summary>
        /// Maps eased progress to a segment index and local t. With 3 points (segment length 0.5),
        /// progress 0.3 gives nIndex 0 and t 0.6, using points -1, 0, 1 and 2, clamped to 0, 0, 1
        /// and 2. Progress 1 is pinned to the last point with t 1, which evaluates to that point
        /// exactly.
        /// </summary>
        void _step(float fTime)
        {
            int nIndex;
            float t;
            if (fTime >= 1.0f)
            {
                nIndex = m_arrPoints.Length - 1;
                t = 1.0f;
            }
            else
            {
                nIndex = (int)(fTime / m_fDeltaT);
                t = (fTime - m_fDeltaT * nIndex) / m_fDeltaT;
            }
            
            Vector3 p0;
            Vector3 p1;
            Vector3 p2;
            Vector3 p3;
            
            p0 = getControlPointAtIndex(nIndex - 1);
            p1 = getControlPointAtIndex(nIndex);
            p2 = getControlPointAtIndex(nIndex + 1);
            p3 = getControlPointAtIndex(nIndex + 2);

            Vector3 newPosition = getCardinalSplineAt(p0, p1, p2, p3, m_fTension, t);
            if (m_bGlobalPos)
            {
                transform.position = newPosition;
            }
            else
            {
                transform.localPosition = newPosition;
            }
        }

        void _onComplete()
        {
            m_bEnable = false;
            if (m_onCompelete != null)
                m_onCompelete.Invoke();
        }

        /// <summary>
        /// Blends p1 to p2, with p0 and p3 shaping the tangents; only X and Y are blended. With
        /// tension 0, s is 0.5, which is the Catmull-Rom form. At t 0 the weights give p1 and at t
        /// 1 they give p2.
        /// </summary>
        Vector3 getCardinalSplineAt(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float tension, float t)
        {
            float t2 = t * t;
            float t3 = t2 * t;
            /*
             * Formula from Wikipedia article on Cardinal spline
             */
            float s = (1.0f - tension) / 2.0f;

            float b1 = s * ((-t3 + (2 * t2)) - t); // s(-t3 + 2 t2 - t)P1
            float b2 = s * (-t3 + t2) + (2 * t3 - 3 * t2 + 1); // s(-t3 + t2)P2 + (2 t3 - 3 t2 + 1)P2
            float b3 = s * (t3 - 2 * t2 + t) + (-2 * t3 + 3 * t2); // s(t3 - 2 t2 + t)P3 + (-2 t3 + 3 t2)P3
            float b4 = s * (t3 - t2); // s(t3 - t2)P4

            float x = (p0.x * b1 + p1.x * b2 + p2.x * b3 + p3.x * b4);
            float y = (p0.y * b1 + p1.y * b2 + p2.y * b3 + p3.y * b4);

            return new Vector3(x, y, m_fZ);
        }
    }


}
