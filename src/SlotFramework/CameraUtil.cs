/*
 * Maps a world position to canvas-local units by scaling its viewport point by the canvas size,
 * then shifting it so the canvas pivot is the origin.
 */
using UnityEngine;

namespace SlotFramework
{
    public static class CameraUtil
    {
        public static Vector2 WorldToCanvasPosition(RectTransform canvas, Camera camera, Vector3 position)
        {
            Vector2 temp = camera.WorldToViewportPoint(position);
            temp.x *= canvas.sizeDelta.x;
            temp.y *= canvas.sizeDelta.y;
            temp.x -= canvas.sizeDelta.x * canvas.pivot.x;
            temp.y -= canvas.sizeDelta.y * canvas.pivot.y;

            return temp;
        }

    }
}
