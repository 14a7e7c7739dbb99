using System;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// One entry of a machine's symbol table (SymbolResourceManager): the symbol's id, name, link
	/// and type, and the prefab pooled for it.
	/// </summary>
	[Serializable]
	public class SymbolPrefab
	{
		public int symbolID;
		public string symbolName;
		public int link;
		public int symbolType;
		public GameObject symbolPrefab;
	}
}
