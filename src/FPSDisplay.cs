/*
 * Draws a smoothed frames-per-second figure in bold white at the top-right of the screen; Update
 * smooths the frame time and OnGUI reads it.
 */
using UnityEngine;

public class FPSDisplay : MonoBehaviour
{
    float deltaTime = 0.0f;

    void Update()
    {
        // Exponential moving average: each frame moves a tenth of the way toward the new frame
        // time, e.g. 0.02 then a 0.03 frame gives 0.021.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
    }

    private void OnGUI()
    {
        int w = Screen.width;
        int h = Screen.height;

        GUIStyle titleStyle = new GUIStyle();
        Rect rect = new Rect(w - 200, 0, 200, h * 2 / 100);
        titleStyle.alignment = TextAnchor.UpperRight;
        titleStyle.fontSize = h * 2 / 100 * 3;
        titleStyle.normal.textColor = new Color(1f, 1f, 1f, 1f);
        titleStyle.fontStyle = FontStyle.Bold;

        float fps = 1.0f / deltaTime;
        string text = string.Format("{0:0.} fps", fps);
        GUI.Label(rect, text, titleStyle);
    }
}
