/*
 * Every frame turns this object about Z so that its up axis points toward the world target set by
 * beginRotaion; until that call the target is the origin.
 */
using UnityEngine;

public class ItemFlyRotation : MonoBehaviour
{
    private Vector3 m_posTarget;

    void setRotation(float fAngle)
    {
        transform.localRotation = Quaternion.AngleAxis(fAngle, Vector3.forward);
    }

    public void beginRotaion(Vector3 posTarget)
    {
        m_posTarget = posTarget;
    }

    void Update()
    {
        float angle = SignedAngleBetween(Vector3.up, m_posTarget - transform.position, Vector3.forward);
        setRotation(angle);
    }

    public float SignedAngleBetween(Vector3 a, Vector3 b, Vector3 n)
    {
        float angle = Vector3.Angle(a, b);
        // Vector3.Angle gives 0 to 180; the cross product's side of n sets the sign, and
        // Mathf.Sign returns 1 for zero.
        float sign = Mathf.Sign(Vector3.Dot(n, Vector3.Cross(a, b)));

        float signed_angle = angle * sign;
        return signed_angle;
    }
}
