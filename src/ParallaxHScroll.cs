/*
 * Scrolls the object's local x steadily and wraps it so it cycles between Min and Max. For
 * example, with Min -100, Max 100, a start x of 0 and Speed 50, x is -50 after 5 seconds.
 */
using UnityEngine;

public class ParallaxHScroll : MonoBehaviour
{
    [SerializeField()]
    public float Speed;

    [SerializeField()]
    public float Min;

    public float Max;

    private float m_fStartPos;

    void Start()
    {
        m_fStartPos = transform.localPosition.x;
    }

    void Update()
    {
        float move = Mathf.Repeat((m_fStartPos + Time.time * Speed), Max-Min);

        transform.localPosition = new Vector3(Min + move, transform.localPosition.y, transform.localPosition.z);
    }
}
