/*
 * Rotates this object about z, either to a chosen prize slot along an animation curve or endlessly
 * by a fixed step each frame. A spin starts through isStartSpin in Start or through GoSpin
 * changing from false to true. Starting computes the target once, and Update then advances the
 * rotation every frame until it is done.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpinWheel : MonoBehaviour
{
    public List<int> prize;
    public List<AnimationCurve> animationCurves;
    public float playtime;
    public float setspeed;
    public bool isEndless;
    public bool isStartSpin;

    public bool GoSpin
    {
        set
        {
            // Set Setprizenum and SetanimationCurveNumber before this, because the target is
            // computed here; Start resets both to 0.
            if (value && !spinning) { SetSpinInfo(); }
            this.spinning = value;
        }
        get { return spinning; }
    }
    public int Setprizenum
    {
        set { this.itemNumber = value; }
        get { return itemNumber; }
    }
    public int SetanimationCurveNumber
    {
        set { this.animationCurveNumber = value; }
        get { return animationCurveNumber; }
    }

    bool spinning;
    float anglePerItem;
    int randomTime;
    int itemNumber;
    float maxAngle;
    float timer;
    float startAngle;
    int animationCurveNumber;
    float angle = 0;

    // Use this for initialization
    void Start()
    {
        angle = 0;
        itemNumber = 0;
        animationCurveNumber = 0;
        spinning = false;
        // Uses integer division, so 7 prizes give 51 degrees each, not 51.4; an empty prize list
        // throws DivideByZeroException.
        anglePerItem = 360 / prize.Count;
        if (isStartSpin == true)
        {
            SetSpinInfo();
            spinning = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (spinning == true)
        {
            if (isEndless == true)
            {
                Auto_SpinTheWheel(5 * playtime, maxAngle);
            }
            else
            {
                SpinTheWheel(5 * playtime, maxAngle);
            }
        }
    }

    private void SetSpinInfo()
    {
        // With playtime 3, 8 prizes and item 2, the target is 1080 + 90 = 1170. Starting at 30
        // degrees gives a relative sweep of 1140, which still lands at 1170, or 90 degrees,
        // whatever the start.
        maxAngle = 360 * playtime + (itemNumber * anglePerItem);
        timer = 0.0f;
        startAngle = transform.eulerAngles.z;
        maxAngle = maxAngle - startAngle;
    }

    private void SpinTheWheel(float time, float maxAngle, System.Action compelte = null)
    {
        while (timer < time)
        {
            angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
            transform.localEulerAngles = new Vector3(0.0f, 0.0f, angle + startAngle);
            timer += Time.deltaTime;
            return;
        }

        // After 5 × playtime seconds the angle snaps to the exact end, so frame-by-frame curve
        // sampling cannot leave it short.
        transform.localEulerAngles = new Vector3(0.0f, 0.0f, maxAngle + startAngle);
        if (compelte != null) { compelte(); }
        spinning = false;
    }

    private void Auto_SpinTheWheel(float time, float maxAngle)
    {
        if (timer < time)
        {
            // Turns setspeed degrees per frame, so the speed depends on frame rate. The timer only
            // wraps and never stops the spin.
            transform.Rotate(0, 0, setspeed * 1);
            timer += Time.deltaTime;
        }
        else
        {
            timer = 0.0f;
        }
    }
}
