/*
 * Swaps the sprite of the attached Button's image while it is pressed. The sprite present at Awake
 * is kept as the released look and is put back on pointer up or when the component is disabled.
 * The pressed sprite comes from the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;


[RequireComponent(typeof(Button))]
public class ButtonImageChanger : MonoBehaviour , IPointerDownHandler, IPointerUpHandler
{
    [SerializeField] private Sprite _downSprite;

    private Button _btn;
    private Sprite _upSprite;

    void Awake()
    {
		Button btn = GetComponent<Button>();
        if (null != btn)
        {
            _btn = btn;
			// This is captured once, so any sprite another script assigns later is overwritten on
			// the next release.
			_upSprite = btn.image.sprite;
        }
    }



    /// <summary>
    /// Without this, a button disabled while held would keep its pressed sprite.
    /// </summary>
    void OnDisable()
    {
        showUpImage();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (null != _btn)
        {
            if (null != _downSprite)
            {
                _btn.image.sprite = _downSprite;
            }
        }
    }

    public void OnPointerUp(PointerEventData ped)
    {
        if (null != _btn)
        {
            if (null != _upSprite)
            {
                _btn.image.sprite = _upSprite;
            }
        }
    }

    void showUpImage()
    {
        if (null != _btn)
        {
            if (null != _upSprite)
            {
                _btn.image.sprite = _upSprite;
            }
        }
    }

    void showDownImage()
    {
        if (null != _btn)
        {
            if (null != _downSprite)
            {
                _btn.image.sprite = _downSprite;
            }
        }
    }

}
