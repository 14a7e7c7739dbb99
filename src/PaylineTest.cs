/*
 * On start, loads a line texture from Resources and draws a red two-point Vectrosity line, moved
 * onto the scene's first-found canvas and re-parented under this object. testPaylineRect builds a
 * cell list covering a 3-row, 5-column grid and hands it to payline.ShowSymbolRect.
 */
using System.Collections.Generic;
using UnityEngine;
using Vectrosity;
using galdetra.Slot;
using Telsavex.Dar2;


public class PaylineTest : MonoBehaviour
{
    public Material mat;
    public Texture tex;
    PayLineRenderer payline;
    Texture texLine;

    void Start()
    {
        texLine = Resources.Load<Texture>("Paylines/PayLineTexture");
        testPayline();
    }

    // Update is called once per frame
    void Update()
    {
    }

    void testPaylineRect()
    {
        var info = new Telsavex.Dar2.SlotMachine._WinningInfo();
        List<Telsavex.Dar2.SlotMachine._CellInfo> arrWiningSymbols = new List<Telsavex.Dar2.SlotMachine._CellInfo>();
        info.nPayLineNumber = 1;
        // Rows 0–2 by columns 0–4 yield all 15 cells.
        for (byte row = 0; row < 3; ++row)
        {
            for (byte col = 0; col < 5; ++col)
            {
                var cell = new Telsavex.Dar2.SlotMachine._CellInfo();
                cell.nCol = col;
                cell.nRow = row;
                arrWiningSymbols.Add(cell);
            }
        }

        payline.ShowSymbolRect(arrWiningSymbols, 3);
    }

    public void testPayline()
    {
        List<Vector2> points = new List<Vector2>();
        points.Add(new Vector2(0, 200));
        points.Add(new Vector2(100, 200));
        // Width 10, continuous segments, welded joins so the corners meet without gaps.
        VectorLine vl = new VectorLine("SymbolRect", points, texLine, 10, LineType.Continuous, Joins.Weld);

        vl.drawDepth = 100;
        vl.color = Color.red;
        vl.Draw();

        var canvas = FindObjectOfType<Canvas>();
        vl.SetCanvas(canvas);

        // After moving to the canvas, reparenting resets scale to one and z to 0 so the line sits
        // flat in this object's space.
        vl.rectTransform.parent = transform;
        vl.rectTransform.localScale = Vector3.one;
        vl.rectTransform.localPosition = new Vector3(vl.rectTransform.localPosition.x, vl.rectTransform.localPosition.y, 0);
    }
}
