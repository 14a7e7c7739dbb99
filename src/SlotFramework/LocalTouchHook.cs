/*
 * Lays a tinted Image over its siblings and forwards pointer clicks to one registered Action; hook
 * saves the Image color, applies a tint with alpha 128/255 and moves the object last, and unhook
 * restores that color and drops the action.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SlotFramework
{
    public class LocalTouchHook : MonoBehaviour, IPointerClickHandler
    {
        public Color _BackColor;

        public void hook(Action _action)
        {
            // Restoring first keeps a second hook from saving the tint as the color to restore.
            unhook();

            Image backImage = GetComponent<Image>();
            _BackColor = backImage.color;
            backImage.color = new Color(0, -1.0f, 0, 128.0f / 255);

            transform.SetAsLastSibling();

            onAction = _action;
        }

        public void unhook()
        {
            Image backImage = GetComponent<Image>();
            backImage.color = _BackColor;
            onAction = null;
        }

        Action onAction;

        //Pointer Click Handler
        public void OnPointerClick(PointerEventData data)
        {
            if (onAction != null)
                onAction();
        }
    }
}
