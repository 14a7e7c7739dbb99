/*
 * Draws slot paylines and winning-cell outlines as Vectrosity lines placed under a parent object
 * on a UI canvas. The setters must run before init, because init loads the payline XML straight
 * away and builds one persistent, hidden line per payline from the texture and thickness already
 * set. ShowSingleLine and ShowSymbolRect draw temporary boxes around winning cells (rects come
 * from the symbol-rect delegate), cut the payline where it enters those boxes, and spawn pay-box
 * effect instances. Those temporary lines and effects sit in two lists that ClearSingleLine
 * empties, which each draw does first by default. DrawJackpotSymbolLine keeps its own separate
 * outline object, and Destroy releases everything.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using Vectrosity;
using System;

namespace SlotFramework {
	/// <summary>
	/// One winning payline: its number, its win amount, and the cells that make up the win;
	/// ShowSingleLine reads the number and the cells.
	/// </summary>
	public class PayLineWinInfo
	{
		public int     nPayLineNumber;
		public long     nWinMoney;

		public SlotCells slotCells = new SlotCells();
	}

	public class PayLineRendererCS 
	{
		/// <summary>
		/// Read only inside init, so setPayLineXml has to be called before init for any payline to
		/// exist.
		/// </summary>
		private TextAsset m_textAssetPlyLineXml;
		private GameObject m_prefPayBoxEffect;
		private Texture m_mtrlJackpotOutline;

		/// <summary>
		/// Set by loadXml to the number of distinct payline numbers in the XML; the draw methods
		/// use it as the modulus that wraps a color index into 1..maxLines.
		/// </summary>
		public int maxLines;

		/// <summary>
		/// When true, ShowSingleLine only switches on the persistent payline and returns without
		/// drawing boxes, segments or effects.
		/// </summary>
		public bool SHOW_RESULT_LINE_ONLY = false;
		public bool SHOW_RESULT_BOXLINE_ONLY = false;

		/// <summary>
		/// Persistent lines keyed by payline number, starting at 1; only their active flag changes
		/// after creation.
		/// </summary>
		private Dictionary<int, VectorLine>      m_dicPayLines;
		/// <summary>
		/// Temporary payline pieces and cell boxes from the last draw; ClearSingleLine destroys
		/// them.
		/// </summary>
		private List<VectorLine>               m_oSingleLineContainer;
		/// <summary>
		/// Pay-box effect instances from the last draw; ClearSingleLine recycles them and Destroy
		/// destroys them.
		/// </summary>
		private List<GameObject>               m_oPayBoxEffectContainer;
		private VectorLine                    m_oJackpotLineObject;

		private Canvas m_mainCanvas;
	
		/// <summary>
		/// Point added to grid-derived cell positions when placing pay-box effects; the box
		/// outlines use the delegate's rects instead.
		/// </summary>
		private Vector2 centerOfPayBoxArea = new Vector2(-568f, 0f);
		public Vector2 RectOffset = new Vector2(8,8);
		public float PayLineThickness = 8.0f;
		public float RectLineThickness = 8.0f;
		public Vector2 SymbolSize = new Vector2(130, 130);

		public bool SHOW_GUIDE_LINE = true;
		public bool SHOW_RESULT_LINE = true;

		private Joins JoinType = Joins.Weld;

		private Texture m_texLine;
		/// <summary>
		/// Grid defaults to 5 columns by 3 rows; used by the cell de-duplication key, the effect
		/// placement math and the jackpot outline.
		/// </summary>
		private int m_nColCount=5;
		private int m_nRowCount=3;
		private GameObject m_parentGO;
		/// <summary>
		/// Called for each winning cell (column, row) to get the rectangle its box outline is drawn
		/// around; it must be set before ShowSingleLine or ShowSymbolRect runs.
		/// </summary>
		private PaylineRendererGetSymbolRect m_fnGetSymbolRect;
		
		PayLineXmlLoader m_xmlLoader = new PayLineXmlLoader();
		public void SetGetSymbolRectFunc(PaylineRendererGetSymbolRect fnGetSymbolRect)
		{
			m_fnGetSymbolRect = fnGetSymbolRect;
		}
		public void SetTexture(Texture texture)
		{
			m_texLine = texture;
		}
		/// <summary>
		/// Arguments come rows first, then columns.
		/// </summary>
		public void SetSize(int nRow, int nCol)
		{
			this.m_nColCount = nCol;
			this.m_nRowCount = nRow;
		}
		public void SetSymbolSize(float fWidth, float fHeight)
		{
			this.SymbolSize.x = fWidth;
			this.SymbolSize.y = fHeight;
		}


		public void SetLineWidth(float LineWidth,float RectWidth)
		{
			PayLineThickness = LineWidth;
			RectLineThickness = RectWidth;
		}

		public void setPayLineXml(TextAsset paylineXml)
		{
			m_textAssetPlyLineXml = paylineXml;
		}
		public void setPayBoxEffect( GameObject prefabPayBoxEff )
		{
			m_prefPayBoxEffect = prefabPayBoxEff;
		}

		/// <summary>
		/// Creates the containers and then builds the persistent payline lines, so the texture,
		/// thickness and XML setters must already have run.
		/// </summary>
		public void init(GameObject parentGO, Canvas canvas)
		{
			m_parentGO = parentGO;
			m_mainCanvas = canvas;

			m_dicPayLines = new Dictionary<int, VectorLine>();
			m_oSingleLineContainer = new List<VectorLine>();
			m_oPayBoxEffectContainer = new List<GameObject>();

			loadXml();
		}
		/// <summary>
		/// Afterwards the containers are null, so ShowAllLine, ShowLine and ClearSingleLine do
		/// nothing.
		/// </summary>
		public void Destroy()
		{
			if( m_dicPayLines != null )
			{
				foreach( VectorLine value in m_dicPayLines.Values )
				{
					// Copied to a local because VectorLine.Destroy takes a ref argument, and a
					// foreach variable cannot be passed by ref.
					VectorLine line = value;
					if(line !=null)
						VectorLine.Destroy( ref line );
				}
				m_dicPayLines.Clear();
				m_dicPayLines = null;
			}
			if( m_oSingleLineContainer != null )
			{
				for( int i=0; i<m_oSingleLineContainer.Count; i++) {
					VectorLine line = m_oSingleLineContainer[i];
					if(line !=null)
						VectorLine.Destroy( ref line );
				}
				m_oSingleLineContainer.Clear();
				m_oSingleLineContainer = null;
			}
			if( m_oPayBoxEffectContainer != null ) {
				for( int i=0; i<m_oPayBoxEffectContainer.Count; i++ )
				{
					GameObject eff = m_oPayBoxEffectContainer[i] as GameObject;
					GameObject.Destroy( eff );
				}
				m_oPayBoxEffectContainer.Clear();
				m_oPayBoxEffectContainer = null;
			}
		}

		private void loadXml()
		{
			if(m_textAssetPlyLineXml != null)
			{
				if( m_xmlLoader.loadXml( m_textAssetPlyLineXml.text ) )
				{
					this.maxLines = m_xmlLoader.getPayLineCount();
					for(int i=1; i<=this.maxLines; ++i)
					{
						AddLineObject(i);
					}
				}
			}
			
			// Runs even when there is no XML or it fails to load, so every line that was built
			// starts hidden.
			ShowAllLine(false);
		}

		/// <summary>
		/// Moves a drawn line onto the main canvas under the parent object, anchored at the
		/// parent's center; every drawing path calls it after Draw.
		/// </summary>
		private void setLineLayer(VectorLine line)
		{
			line.SetCanvas(m_mainCanvas);
			line.rectTransform.SetParent(m_parentGO.transform);
			line.rectTransform.localScale = Vector3.one;
		
			line.rectTransform.anchoredPosition = Vector2.zero;
			line.rectTransform.anchorMin = new Vector2 (0.5f, 0.5f);
			line.rectTransform.anchorMax = new Vector2 (0.5f, 0.5f);

			// Forces z to 0 after reparenting, keeping the line flat in the parent's plane.
			line.rectTransform.localPosition = new Vector3( line.rectTransform.localPosition.x, line.rectTransform.localPosition.y, 0 );
		}

		private void AddLineObject(int nPayLine)
		{
			// Each payline is one continuous polyline through the XML dots in file order; it uses
			// drawDepth 100, while the temporary lines use 0.
			VectorLine line = new VectorLine(string.Format("PayLine{0}", nPayLine), m_xmlLoader.getPayLinePoints(nPayLine), m_texLine, PayLineThickness, LineType.Continuous, JoinType);
			line.drawDepth = 100;
			line.color = GetPayLineColor(nPayLine);
			line.Draw();
			setLineLayer (line);
			// A repeated number replaces the stored line; the old line is not destroyed here.
			if (!m_dicPayLines.ContainsKey (nPayLine)) {
				m_dicPayLines.Add (nPayLine, line);
			} else {
				m_dicPayLines[nPayLine] = line;
			}
		}

		private Color32 GetPayLineColor(int nLineIndex)
		{
			return m_xmlLoader.getPayLineColor(nLineIndex);
		}
		
		/// <summary>
		/// Returns the four corners in order bottom-left, top-left, top-right, bottom-right;
		/// callers append the first corner again to close the loop. For rect (0, 0, 10, 20) that
		/// gives (0,0), (0,20), (10,20), (10,0).
		/// </summary>
		private List<Vector2> GetOutLinePositions(Rect rect)
		{
			var outline = new List<Vector2>();
			outline.Add(rect.min);
			outline.Add(new Vector2(rect.xMin, rect.yMax));
			outline.Add(rect.max);
			outline.Add(new Vector2(rect.xMax, rect.yMin));
			return outline;
		}

		/// <summary>
		/// Splits the segment at the points where it crosses the rect's border and keeps only
		/// pieces whose midpoint lies outside the rect, so the drawn payline stops at the box edge
		/// instead of running through the symbol.
		/// </summary>
		private static List<Line2> GetLinesClippingOutside(Rect rect, Line2 line)
		{
			var intersectionPoints = rect.GetIntersectionPoint(line);
			var cutLines = line.SplitByPointOnIt(intersectionPoints);

			var result = new List<Line2>();
			foreach (var l in cutLines)
			{
				if (!rect.Contains(l.mid))
				{
					result.Add(l);
				}
			}

			return result;
		}

		/// <summary>
		/// Toggles only the persistent paylines; the temporary lines from ShowSingleLine are not
		/// affected.
		/// </summary>
		public virtual void ShowAllLine(bool bVisible)
		{
			if( m_dicPayLines != null )
			{
				foreach( VectorLine line in m_dicPayLines.Values )
				{
					ShowLine(line,bVisible);
				}
			}
		}
		public virtual void ShowLine(int nLineIdex, bool bVisible)
		{
			if( m_dicPayLines != null )
			{
				if( m_dicPayLines.ContainsKey( nLineIdex ) )
				{
					if(m_dicPayLines[nLineIdex] != null)
						ShowLine(m_dicPayLines[nLineIdex],bVisible);
				}
			}
		}
		private void ShowLine(VectorLine line, bool bVisible)
		{
			line.active = bVisible;
		}

		/// <summary>
		/// Effects are handed back through Recycle instead of being destroyed, unlike Destroy,
		/// which destroys them.
		/// </summary>
		public virtual void ClearSingleLine() 
		{
			if( m_oSingleLineContainer != null )
			{
				if( m_oSingleLineContainer.Count != 0 )
				{
					for( int i=0; i<m_oSingleLineContainer.Count; i++)
					{
						VectorLine line = m_oSingleLineContainer[i];
						VectorLine.Destroy( ref line );
					}
					m_oSingleLineContainer.Clear();
				}
			}

			if( m_oPayBoxEffectContainer != null )
			{
				if( m_oPayBoxEffectContainer.Count != 0 )
				{
					foreach( GameObject eff in m_oPayBoxEffectContainer )
					{
						// Detached first so the recycled instance no longer sits under the parent
						// object.
						eff.transform.parent = null;
						eff.Recycle();
					}
					m_oPayBoxEffectContainer.Clear();
				}
			}
		}

		/// <summary>
		/// Turns winning cells into box rects: repeated cells are skipped, each rect comes from the
		/// delegate, and each side is pulled in by half the box thickness so the stroke, centered
		/// on the path, stays inside the symbol area.
		/// </summary>
		private List<Rect> ConvertCellListToRectList(SlotCells lstCellInfo)
		{
			HashSet<int> setAppeared = new HashSet<int>();

			List<Rect> lstRect = new List<Rect>();
			for (int i = 0; i < lstCellInfo.Count; ++i)
			{
				var cellInfo = lstCellInfo[i];

				// Key for dropping repeated cells; c * rows + r is unique only while r is below
				// the row count.
				var nHash = cellInfo.c * m_nRowCount + cellInfo.r;
				if (setAppeared.Contains(nHash))
				{
					continue;
				}
				setAppeared.Add(nHash);

				// With thickness 8 the inset is 4 per side, so a delegate rect spanning x 0..130
				// becomes 4..126.
				float boxLineHalf = RectLineThickness * 0.5f;
				Rect rcElem = m_fnGetSymbolRect(cellInfo.c, cellInfo.r);
				rcElem.xMin += boxLineHalf;
				rcElem.xMax -= boxLineHalf;
				rcElem.yMin += boxLineHalf;
				rcElem.yMax -= boxLineHalf;

				lstRect.Add(rcElem);
			}
			return lstRect;
		}
		/// <summary>
		/// Places cells by grid arithmetic instead of the delegate, with row 0 as the top row. With
		/// 5 columns, 3 rows, 130-unit symbols, center (-568, 0) and offset (8, 8), cell (0, 0)
		/// gives centerX = -2.5*130 - 568 = -893 and centerY = 0.5*130 = 65. Those are the cell's
		/// lower-left corner; the inset rect is (-885, 73, 114, 114), whose center (-828, 130) is
		/// the cell center.
		/// </summary>
		private List<Rect> ConvertCellListToNormalCameraRectList(SlotCells lstCellInfo)
		{
			HashSet<int> setAppeared = new HashSet<int>();

			List<Rect> lstRect = new List<Rect>();
			for (int i = 0; i < lstCellInfo.Count; ++i)
			{
				var cellInfo = lstCellInfo[i];

				var nHash = cellInfo.c * m_nRowCount + cellInfo.r;
				if (setAppeared.Contains(nHash))
				{
					continue;
				}
				setAppeared.Add(nHash);

				var centerX = ((cellInfo.c - m_nColCount/2.0f) * SymbolSize.x) + centerOfPayBoxArea.x;
				var centerY = ((m_nRowCount / 2.0f - cellInfo.r - 1.0f) * SymbolSize.y) + centerOfPayBoxArea.y;

				Rect rcElem = new Rect(centerX + RectOffset.x, centerY + RectOffset.y, SymbolSize.x - RectOffset.x * 2, SymbolSize.y - RectOffset.y * 2);
				lstRect.Add(rcElem);
			}
			return lstRect;
		}

		/// <summary>
		/// Draws only boxes and effects for the given cells, with no payline segments, and clears
		/// the previous draw first.
		/// </summary>
		public virtual void ShowSymbolRect( SlotCells lstCellInfo, int nLineMaterialIndex ) 
		{
			ClearSingleLine();

			// Get rect
			List<List<Vector2>> oDrawingPoints = new List<List<Vector2>>();
			var lstRect = ConvertCellListToRectList(lstCellInfo);
			for (int i = 0; i < lstRect.Count; ++i)
			{
				var rec = lstRect[i];
				var pts = GetOutLinePositions(rec);
				// Repeats the first corner so the continuous line closes the box.
				pts.Add(pts[0]);

				List<Line2> clippedLines = new List<Line2>();
				oDrawingPoints.Add(pts);
			}

			foreach (var line in oDrawingPoints)
			{
				// Example: with 20 paylines, index 23 gives (22 % 20) + 1 = 3.
				var nLineIndex = ((nLineMaterialIndex - 1) % maxLines) + 1; // compensate index from material, starts from 1 to number of paylines
				VectorLine vectorLine = new VectorLine("SymbolRect", line, m_texLine, RectLineThickness, LineType.Continuous, JoinType);
				vectorLine.drawDepth = 0;
				vectorLine.color = GetPayLineColor(nLineIndex);
				vectorLine.Draw();
				// Only lines that got a RectTransform are reparented and tracked for clearing.
				if (vectorLine.rectTransform && vectorLine.rectTransform.gameObject)
				{
					setLineLayer (vectorLine);
					m_oSingleLineContainer.Add(vectorLine);
				}
			}

			// Draw Pay Box effect.
			if (m_prefPayBoxEffect != null)
			{
				float centerX, centerY;

				// Effects are positioned from the grid math around centerOfPayBoxArea, not from
				// the delegate rects used for the boxes.
				var lstRectForEffect = ConvertCellListToNormalCameraRectList(lstCellInfo);
				foreach (var rect in lstRectForEffect)
				{
					centerX = rect.center.x;
					centerY = rect.center.y;

					var goPayBoxPrefab = (GameObject)GameObject.Instantiate(m_prefPayBoxEffect);
					goPayBoxPrefab.transform.SetParent(m_parentGO.transform);
					goPayBoxPrefab.transform.localPosition = new Vector3(centerX, centerY, 0);
					goPayBoxPrefab.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

					goPayBoxPrefab.gameObject.SetActive(true);
					m_oPayBoxEffectContainer.Add(goPayBoxPrefab);
				}
			}
		}

		/// <summary>
		/// Clears the previous draw if asked, then builds payline segments from the XML dots, cuts
		/// them out of every winning-cell box, rejoins the pieces into polylines, and draws them
		/// along with the boxes and effects.
		/// </summary>
		public virtual void ShowSingleLine(PayLineWinInfo info, bool bDrawLine = true , bool clearBeforeDraw = true)
		{
			// Clear when draw.
			if (clearBeforeDraw)
			{
				ClearSingleLine();
			}
				
			// Show payline only.
			if (SHOW_RESULT_LINE_ONLY)
			{
				// The persistent line is not touched by ClearSingleLine, so it stays visible until
				// ShowLine or ShowAllLine turns it off.
				ShowLine(info.nPayLineNumber, true);
				return;	
				
			}

			List<Line2> lstPayLineSegments = new List<Line2>();

			// Make payline line segments.
			List<Vector2> points = m_xmlLoader.getPayLinePoints(info.nPayLineNumber);
			if (points != null){
				// n dots become n-1 consecutive segments.
				for (int i = 0; i < points.Count - 1; ++i)
				{
					var lineElem = new Line2();
					lineElem.start = points[i];
					lineElem.end = points[i+1];
					lstPayLineSegments.Add(lineElem);
				}
			}

			// Get rect
			List<List<Vector2>> oDrawingPoints = new List<List<Vector2>>();
			var lstRect = ConvertCellListToRectList(info.slotCells);
			for (int i = 0; i < lstRect.Count; ++i)
			{
				var rec = lstRect[i];
				var pts = GetOutLinePositions(rec);
				pts.Add(pts[0]);

				List<Line2> clippedLines = new List<Line2>();
				// Each box clips whatever pieces earlier boxes left, so after the loop no piece
				// lies inside any winning box.
				foreach (var line in lstPayLineSegments)
				{
					clippedLines.AddRange(GetLinesClippingOutside(rec, line));
				}

				lstPayLineSegments = clippedLines;
				oDrawingPoints.Add(pts);
			}

			// add payline.
			List<List<Vector2>> oPayLinesPoitns = new List<List<Vector2>>();
			List<Vector2> currPoints = new List<Vector2>();

			// Merges consecutive pieces whose start lies within 0.001 of the previous end into one
			// polyline; a gap left by a box starts a new one. Pieces A-B, B-C, D-E become [A, B,
			// C] and [D, E].
			for (int i = 0; i < lstPayLineSegments.Count; ++i) 
			{
				if (currPoints.Count > 0) {
					var lastPoint = currPoints[currPoints.Count-1];
					if (Vector2.Distance(lastPoint, lstPayLineSegments[i].start) < 0.001f)
					{
						currPoints.Add(lstPayLineSegments[i].end);
					}
					else {
						oPayLinesPoitns.Add(currPoints);
						currPoints = new List<Vector2>();
						currPoints.Add(lstPayLineSegments[i].start);
						currPoints.Add(lstPayLineSegments[i].end);
					}
				}
				else {
					currPoints.Add(lstPayLineSegments[i].start);
					currPoints.Add(lstPayLineSegments[i].end);
				}
			}
			// Flushes the last run, which is otherwise never added inside the loop.
			oPayLinesPoitns.Add(currPoints);

			// Draw lines.
			// 라인
			int nLineIndex = ((info.nPayLineNumber - 1) % maxLines) + 1; // compensate index from material, starts from 1 to number of paylines
			// When false, only the payline pieces are skipped; boxes and effects are still drawn.
			if(bDrawLine)
			{
				foreach (var linePointslist in oPayLinesPoitns)
				{
					VectorLine line = new VectorLine("SymbolRect", linePointslist, m_texLine, PayLineThickness, LineType.Continuous, JoinType);
					line.drawDepth = 0;
					line.color = GetPayLineColor(nLineIndex);
					line.Draw();
					setLineLayer (line);
					m_oSingleLineContainer.Add(line);
				}
			}

			// Draw Box.
			foreach (var linePointslist in oDrawingPoints)
			{
				VectorLine line = new VectorLine("SymbolRect", linePointslist, m_texLine, RectLineThickness, LineType.Continuous, JoinType);
				line.drawDepth = 0;
				line.color = GetPayLineColor(nLineIndex);
				line.Draw();
				if (line.rectTransform && line.rectTransform.gameObject)
				{
					setLineLayer (line);
					m_oSingleLineContainer.Add(line);
				}
			}

			// Draw Pay Box effect.
			if (m_prefPayBoxEffect != null)
			{
				float centerX, centerY;

				var lstRectForEffect = ConvertCellListToNormalCameraRectList(info.slotCells);
				foreach (var rect in lstRectForEffect)
				{
					centerX = rect.center.x;
					centerY = rect.center.y;

					var goPayBoxPrefab = (GameObject)GameObject.Instantiate(m_prefPayBoxEffect);
					goPayBoxPrefab.transform.SetParent(m_parentGO.transform);
					goPayBoxPrefab.transform.localPosition = new Vector3(centerX, centerY, 0);
					goPayBoxPrefab.transform.localScale = Vector3.one;

					goPayBoxPrefab.gameObject.SetActive(true);
					m_oPayBoxEffectContainer.Add(goPayBoxPrefab);
				}
			}
		}

		public void HideJackpotSymbolLine()
		{
			if (m_oJackpotLineObject != null)
			{
				VectorLine.Destroy(ref m_oJackpotLineObject);
			}
		}
		/// <summary>
		/// dbLstTable is indexed [row][column], with true marking jackpot cells. For each marked
		/// cell, the loop adds one segment on each side that lies on the grid border or faces an
		/// unmarked cell, tracing the outline of the marked region. The grid is centered on the
		/// parent origin; for 5x3 cells of 130 the top-left corner is (-325, 195).
		/// </summary>
		public void DrawJackpotSymbolLine( List<List<bool>> dbLstTable )
		{
			HideJackpotSymbolLine();

			// Get symbol size.
			float widthPerSymbol = SymbolSize.x;
			float heightPerSymbol = SymbolSize.y;

			// left-upper point
			float originX = -widthPerSymbol * m_nColCount / 2.0f;
			float originY = heightPerSymbol * m_nRowCount / 2.0f;

			// Lengthens every edge segment by 2 units past the cell corners so that meeting
			// segments overlap and leave no gap at corners; it also sets the line width below.
			float lineOffset = 2.0f;

			List<Vector2> pointArr = new List<Vector2>();
			for (int c = 0; c < m_nColCount; ++c)
			{
				for (int r = 0; r < m_nRowCount; ++r)
				{
					if (!dbLstTable[r][c])
					{
						continue;
					}


					// These four checks cover the grid border; the neighbor checks below cover
					// interior edges, and the two never both fire for the same side.
					if (c == 0)
					{
						pointArr.Add(new Vector2(originX, originY - r * heightPerSymbol + lineOffset));
						pointArr.Add(new Vector2(originX, originY - (r + 1) * heightPerSymbol - lineOffset));
					}
					if (r == 0)
					{
						pointArr.Add(new Vector2(c * widthPerSymbol + originX - lineOffset, originY));
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX + lineOffset, originY));
					}
					if (c == m_nColCount - 1)
					{	
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX, originY - (r + 1) * heightPerSymbol - lineOffset));
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX, originY - r * heightPerSymbol + lineOffset));
					}
					if (r == m_nRowCount - 1)
					{
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX + lineOffset, originY - (r + 1) * heightPerSymbol));
						pointArr.Add(new Vector2(c * widthPerSymbol + originX - lineOffset, originY - (r + 1) * heightPerSymbol));
					}


					// Left
					if (c - 1 >= 0 && !dbLstTable[r][c-1])
					{
						pointArr.Add(new Vector2(c * widthPerSymbol + originX, originY - r * heightPerSymbol + lineOffset));
						pointArr.Add(new Vector2(c * widthPerSymbol + originX, originY - (r + 1) * heightPerSymbol - lineOffset));
					}

					// Up
					if (r - 1 >= 0 && !dbLstTable[r-1][c])
					{
						pointArr.Add(new Vector2(c * widthPerSymbol + originX - lineOffset, originY - r * heightPerSymbol));
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX + lineOffset, originY - r * heightPerSymbol));
					}

					// Right
					if (c + 1 < dbLstTable[r].Count && !dbLstTable[r][c+1])
					{	
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX, originY - (r + 1) * heightPerSymbol - lineOffset));
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX, originY - r * heightPerSymbol + lineOffset));

					}

					//Down 
					if (r + 1 < dbLstTable.Count && !dbLstTable[r+1][c])
					{
						pointArr.Add(new Vector2((c + 1) * widthPerSymbol + originX + lineOffset, originY - (r + 1) * heightPerSymbol));
						pointArr.Add(new Vector2(c * widthPerSymbol + originX - lineOffset, originY - (r + 1) * heightPerSymbol));
					}
				}
			}

			// Discrete lines take the points in pairs, so each pair is a separate segment. The
			// width is 8 * Screen.width / 1920, for example 8 on a 1920-pixel-wide screen and 4 on
			// a 960-pixel one.
			m_oJackpotLineObject = new VectorLine("SymbolRect", pointArr, m_texLine, lineOffset * 4 * Screen.width / 1920.0f, LineType.Discrete, Joins.None);
			m_oJackpotLineObject.drawDepth = 0;
			m_oJackpotLineObject.Draw();
			setLineLayer (m_oJackpotLineObject);
		}
	}


}
