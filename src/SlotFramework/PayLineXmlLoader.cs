/*
 * Parses payline XML into a point list and an optional color for each payline number, which the
 * renderer then queries by number. Each payline element carries a number attribute, may carry a
 * color attribute, and contains dot children with x and y attributes. Dots under a repeated number
 * are appended to the same list. A number with no color reads as white.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;

namespace SlotFramework
{
	public class PayLineXmlLoader
	{
		private Dictionary<int, List<Vector2> > m_dicPaylinePositions = new Dictionary<int, List<Vector2> >();
		private Dictionary<int, Color32> m_dicPaylineColors = new Dictionary<int, Color32>();

		public bool loadXml( string xml )
		{
			if(string.IsNullOrEmpty(xml))
				return false;

			XmlDocument oDoc = new XmlDocument();
			// External resources referenced by the XML are not fetched.
			oDoc.XmlResolver = null;
			oDoc.LoadXml(xml);
			XmlNodeList paylineNodeList = oDoc.GetElementsByTagName("payline");

			// Point lists restart on each load, but colors from an earlier load remain unless
			// overwritten.
			m_dicPaylinePositions = new Dictionary<int, List<Vector2>>();
			foreach( XmlNode paylineNode in paylineNodeList )
			{
				// A payline with a missing or non-integer number attribute makes this throw, which
				// aborts the load.
				int paylineNumber = Convert.ToInt32( paylineNode.Attributes["number"].InnerText );
				// A number seen before keeps its list, so its new dots are appended after the
				// earlier ones.
				if( !m_dicPaylinePositions.ContainsKey( paylineNumber ) )
				{
					m_dicPaylinePositions.Add( paylineNumber, new List<Vector2>() );
				}
				else if( m_dicPaylinePositions[paylineNumber] == null ) {
					m_dicPaylinePositions[paylineNumber] = new List<Vector2>();
				}

				if(paylineNode.Attributes["color"] != null)
				{
					m_dicPaylineColors[paylineNumber] = hexToColor(paylineNode.Attributes["color"].InnerText);
				}

				// Child elements other than dot are ignored.
				foreach( XmlNode dotNode in paylineNode.ChildNodes )
				{
					if( dotNode.Name == "dot" )
					{
						// Parsed with the invariant culture, so values like 1.5 read the same in
						// every locale.
						var x = (float) Convert.ToDouble( dotNode.Attributes["x"].InnerText, System.Globalization.CultureInfo.InvariantCulture );
						var y = (float) Convert.ToDouble( dotNode.Attributes["y"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
						var p = new Vector2(x, y);
						m_dicPaylinePositions[paylineNumber].Add( p );
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Drops a 0x or # prefix, then reads pairs as red, green, blue and an optional alpha:
		/// FF8000 gives (255, 128, 0, 255), while 00FF0080 gives alpha 128. Fewer than six hex
		/// digits makes Substring throw.
		/// </summary>
		Color hexToColor(string hex)
		{
			hex = hex.Replace ("0x", "");//in case the string is formatted 0xFFFFFF
			hex = hex.Replace ("#", "");//in case the string is formatted #FFFFFF
			byte a = 255;//assume fully visible unless specified in hex
			byte r = byte.Parse(hex.Substring(0,2), System.Globalization.NumberStyles.HexNumber);
			byte g = byte.Parse(hex.Substring(2,2), System.Globalization.NumberStyles.HexNumber);
			byte b = byte.Parse(hex.Substring(4,2), System.Globalization.NumberStyles.HexNumber);
			//Only use alpha if the string has enough characters
			if(hex.Length == 8){
				a = byte.Parse(hex.Substring(6,2), System.Globalization.NumberStyles.HexNumber);
			}
			return new Color32(r,g,b,a);
		}

		/// <summary>
		/// Returns the stored list itself, so changes made by a caller show up in later lookups.
		/// </summary>
		public List<Vector2> getPayLinePoints( int nPayLineIndex )
		{
			if( m_dicPaylinePositions.ContainsKey( nPayLineIndex ) )
			{
				return m_dicPaylinePositions[nPayLineIndex];
			}
			return null;
		}

		public Color32 getPayLineColor( int nPayLineIndex )
		{
			if( m_dicPaylineColors.ContainsKey( nPayLineIndex ))
			{
				return m_dicPaylineColors[nPayLineIndex];
			}
			return Color.white;
		}

		/// <summary>
		/// Counts distinct payline numbers, not dots.
		/// </summary>
		public int getPayLineCount()
		{
			return m_dicPaylinePositions.Count;
		}

		public void Destroy()
		{
			if( m_dicPaylinePositions != null )
			{
				foreach( List<Vector2> arr in m_dicPaylinePositions.Values )
				{
					if( arr != null )
					{
						arr.Clear();
					}
				}
				m_dicPaylinePositions.Clear();
				m_dicPaylinePositions = null;
			}
			if( m_dicPaylineColors != null )
			{
				m_dicPaylineColors = null;
			}
		}
	}
}
