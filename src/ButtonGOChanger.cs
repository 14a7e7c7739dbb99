/*
 * Swaps between two GameObjects while the button is held: pressing shows only the down object, and
 * releasing or disabling shows only the normal object. Each switch first hides both, so at most
 * one is active, and either field may be left unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


[RequireComponent(typeof(Button))]
public class ButtonGOChanger : MonoBehaviour , IPointerDownHandler, IPointerUpHandler
{

    [SerializeField] private GameObject _downState;
    [SerializeField] private GameObject _normalState;


    /// <summary>
    /// Resetting here keeps the button from staying in its pressed look if it is disabled while
    /// held.
    /// </summary>
    void OnDisable()
    {
        showNormalState();
    }


    void makeAllInvisible()
    {
        if (null != _downState)
        {
            _downState.SetActive(false);
        }

        if (null != _normalState)
        {
            _normalState.SetActive(false);
        }
    }




    public void OnPointerDown(PointerEventData eventData)
    {
        makeAllInvisible();
        if (null != _downState)
        {
            _downState.SetActive(true);
        }
    }

    public void OnPointerUp(PointerEventData ped)
    {
        showNormalState();
    }

    void showNormalState()
    {
        makeAllInvisible();
        if (null != _normalState)
        {
            _normalState.SetActive(true);
        }
    }

    void showDownImage()
    {
        makeAllInvisible();
        if (null != _downState)
        {
            _downState.SetActive(true);
        }
    }

}
