// Stand-in for the Unity engine's input module: not Unity's API. With no pointer device, a host or a test
// delivers a click on an object as the standalone input module would (down, up, click up the hierarchy).
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static partial class Engine
    {
        /// Clicks the object: pointer down and up, then a click on the object (or its nearest parent) that
        /// handles clicks if it also took the press. Returns the object that got the click, or null.
        public static GameObject Click(GameObject target)
        {
            if (target == null || !target.activeInHierarchy) return null;
            Vector3 p = target.transform.position;
            var data = new PointerEventData(EventSystem.current)
            {
                button = PointerEventData.InputButton.Left, position = new Vector2(p.x, p.y), pressPosition = new Vector2(p.x, p.y),
                eligibleForClick = true, clickCount = 1, clickTime = Time.unscaledTime, pointerId = -1, rawPointerPress = target,
            };
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerEnterHandler);
            data.pointerEnter = target;
            GameObject pressed = ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
            GameObject clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            if (pressed == null) pressed = clickHandler;
            data.pointerPress = pressed;
            if (pressed != null) ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
            GameObject clicked = null;
            if (pressed != null && pressed == clickHandler && ExecuteEvents.Execute(clickHandler, data, ExecuteEvents.pointerClickHandler)) clicked = clickHandler;
            data.pointerPress = null;
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerExitHandler);
            return clicked;
        }
    }
}
