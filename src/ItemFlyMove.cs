/*
 * Flies this object from a start to a target position over a set time, bending the path through a
 * random side point and tweening its scale alongside. begin fills the three path points and starts
 * the clock. Each Update advances elapsed time, squares the time fraction to ease in, and
 * evaluates a cardinal spline across the points to set localPosition. When time runs out, the
 * callback from setOnComplete runs with its stored Hashtable and movement stops. The spline's z
 * comes from setZ, not from the points.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class ItemFlyMove : MonoBehaviour
{
    /// <summary>
    /// Share of the curve parameter per segment; with three points this is 1 / 2 = 0.5.
    /// </summary>
    private float m_fDeltaT;
    /// <summary>
    /// Not assigned here, so it stays 0, which makes the spline's tangent factor 0.5.
    /// </summary>
    private float m_fTension;
    private float m_elapsed;
    private float m_fDuration;
    private bool m_bEnable;
    private Action<Hashtable> m_onCompelete;
    private Hashtable m_hashTable;
    private float m_fZ;
    private Vector3[] m_arrPoints = new Vector3[3];


    public void begin(float fDuration, Vector3 startPos, Vector3 targetPos)
    {
        m_arrPoints[0] = startPos;
        m_arrPoints[1] = getItemCurvePoint(startPos, targetPos);
        m_arrPoints[2] = targetPos;

        m_elapsed = 0;
        m_bEnable = true;
        m_fDuration = fDuration;
        // Must follow filling m_arrPoints, since _step divides by this to pick a segment.
        m_fDeltaT = (float)1 / (m_arrPoints.Length - 1);

        var sequen = DOTween.Sequence();
        // Scale snaps to (0.5, 0.6, 1), grows uniformly to 2 over the first 40% of the flight,
        // then shrinks to 0.4 over the remaining 60%.
        transform.localScale = new Vector3(0.5f, 0.6f, 1);
        var tw1 = transform.DOScale(2f, fDuration * 0.4f);
        var tw2 = transform.DOScale(0.4f, fDuration * 0.6f).SetEase(Ease.InSine);
        sequen.Append(tw1);
        sequen.Append(tw2);
    }

    /// <summary>
    /// Rotates the start-to-end direction by a random angle within ±60 degrees in the XY plane and
    /// steps 20% of the distance along it. Example: start (0,0), end (100,0), angle 0 gives (20,0).
    /// If start equals end, the length is 0 and the result is posStart.
    /// </summary>
    public Vector3 getItemCurvePoint(Vector3 posStart, Vector3 posEnd)
    {
        Vector3 dir = posEnd - posStart;
        float fMaxLength = dir.magnitude * 0.2f;
        dir.Normalize();
        double afDirRandom = UnityEngine.Random.Range(-60f, 60f);
        double afDirRandomRad = afDirRandom * (Math.PI / 180);
        float cosValue = (float)System.Math.Cos(afDirRandomRad);
        float sinValue = (float)System.Math.Sin(afDirRandomRad);
        Vector3 dir2 = new Vector3(cosValue * dir.x - sinValue * dir.y, sinValue * dir.x + cosValue * dir.y, 0);
        dir2.Normalize();
        dir2 *= fMaxLength;
        Vector3 result = posStart + dir2;
        return result;
    }

    public void setOnComplete(Action<Hashtable> onCompelete, Hashtable hashtable)
    {
        m_onCompelete = onCompelete;
        m_hashTable = hashtable;
    }

    public void setZ(float fValue)
    {
        m_fZ = fValue;
    }

    Vector3 getControlPointAtIndex(int nIndex)
    {
        // Clamps out-of-range neighbours to the first or last point, so end segments reuse their
        // endpoints.
        nIndex = Mathf.Min(m_arrPoints.Length - 1, Mathf.Max(nIndex, 0));
        return m_arrPoints[nIndex];
    }


    void Update()
    {
        if (m_bEnable == false)
            return;
        // With a zero or negative duration nothing moves and the callback never fires.
        if (m_fDuration <= 0)
            return;
        m_elapsed += Time.deltaTime;
        var fTimePercent = Mathf.Max(0, Mathf.Min(1, m_elapsed / m_fDuration));
        step(fTimePercent);
        if (m_elapsed >= m_fDuration)
        {
            _onComplete();
        }
    }

    void step(float fTime)
    {
        // Squaring eases in: halfway in time (0.5) is only 0.25 along the curve.
        _step(Mathf.Pow(fTime, 2));
    }

    void _step(float fTime)
    {
        int nIndex;
        float fWeight;
        if (fTime >= 1)
        {
            // At 1 the weight of 1 puts all influence on p2, which clamps to the last point, so
            // the object lands exactly on the target.
            nIndex = m_arrPoints.Length - 1;
            fWeight = 1;
        }
        else
        {
            // Example: 0.3 gives segment 0 with weight 0.6; 0.75 gives segment 1 with weight 0.5.
            nIndex = (int)(fTime / m_fDeltaT);
            fWeight = (fTime - m_fDeltaT * nIndex) / m_fDeltaT;
        }

        Vector3 p0 = getControlPointAtIndex(nIndex - 1);
        Vector3 p1 = getControlPointAtIndex(nIndex + 0);
        Vector3 p2 = getControlPointAtIndex(nIndex + 1);
        Vector3 p3 = getControlPointAtIndex(nIndex + 2);

        Vector3 pos = getCardinalSplineAt(p0, p1, p2, p3, m_fTension, fWeight);
        transform.localPosition = pos;
    }

    void _onComplete()
    {
        if (m_onCompelete != null)
        {
            m_onCompelete(m_hashTable);
        }

        // Cleared after the callback, so Update stops and the callback runs once per begin.
        m_bEnable = false;
    }

    private Vector3 getCardinalSplineAt(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float tension, float t)
    {
        float t2 = t * t;
        float t3 = t2 * t;
        /*
		 * Formula from Wikipedia article on Cubic Hermite spline
		 */
        float tension2 = (1 - tension) / 2;
        float h0 = tension2 * (-t3 + 2 * t2 - t);
        float h1 = tension2 * (-t3 + t2) + (2 * t3 - 3 * t2 + 1);
        float h2 = tension2 * (t3 - 2 * t2 + t) + (-2 * t3 + 3 * t2);
        float h3 = tension2 * (t3 - t2);
        float tx = p0.x * h0 + p1.x * h1 + p2.x * h2 + p3.x * h3;
        float ty = p0.y * h0 + p1.y * h1 + p2.y * h2 + p3.y * h3;
        // Point z values are ignored; depth comes from setZ.
        Vector3 v = new Vector3(tx, ty, m_fZ);
        return v;
    }
}
