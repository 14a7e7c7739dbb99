/*
 * Keeps this object at the positional gap it had from another transform when follow was called,
 * reapplying that gap every frame until unfollow.
 */
using UnityEngine;

public class FollowSymbol : MonoBehaviour 
{
    bool m_bFollow;
    Transform m_tfmParent;
    Transform m_tfmMine;
    Vector3 m_offset;

    void Awake()
    {
        m_tfmMine = transform;
    }

    public void follow(Transform parent)
    {
        m_tfmParent = parent;
        m_bFollow = true;
        enabled = true;
        // Offset is parent minus self, so Update's parent minus offset keeps the gap: parent
        // (5,0,0), self (2,0,0) gives offset (3,0,0); parent moving to (8,0,0) puts self at
        // (5,0,0).
        m_offset = m_tfmParent.position - m_tfmMine.position;
    }

    public void unfollow()
    {
        m_bFollow = false;
        enabled = false;
    }

    public void Update()
    {
        if (m_bFollow)
        {
            m_tfmMine.position = m_tfmParent.position - m_offset;
        }
    }
}
