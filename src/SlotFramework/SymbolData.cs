/*
 * One reel symbol: an id, a link value for symbols that span several cells, a type, and four
 * generic parameters. Implicit conversions let ints and SymbolData stand in for each other.
 * Comparison is split between display fields and parameter fields.
 */
namespace SlotFramework
{
	public class SymbolData
	{
		public int			id;
		public int		nLink;
		public int		nSymbolType;

		// have to copy all param on ReelData.clone()
		public int			nParam1;
		public int			nTotalLinkCount = 1;
		public int			nParam2;
		public long     	llParam3;
		public long			llParam4;

		/// <summary>
		/// Leaves every field at 0 except nTotalLinkCount, which its initialiser sets to 1.
		/// </summary>
		public SymbolData()
		{
		}

		public SymbolData(int idSymbol)
		{
			id = idSymbol;
			nLink = 0;
			nSymbolType = 0;
			nTotalLinkCount = 1;
			clearAllParam();
		}

		public void clearAllParam()
		{
			nParam1 = 0;
            nParam2 = 0;
			llParam3 = 0;
			llParam4 = 0;
		}

		public bool isVisible
		{
			get { return !isLinkHidden;}
		}

		public bool isLinkHidden
		{
			// Any positive nLink hides the cell, and mainSymbolPosition returns that same value.
			get { return nLink > 0; }
		}

		public int mainSymbolPosition
		{
			get { return nLink; }
		}

		public void copyFrom(SymbolData symbol)
		{
			id = symbol.id;
			nLink = symbol.nLink;
			nSymbolType = symbol.nSymbolType;
			nTotalLinkCount = symbol.nTotalLinkCount;
			nParam1 =symbol.nParam1;
			nParam2 =symbol.nParam2;
			llParam3 =symbol.llParam3;
			llParam4 =symbol.llParam4;
		}

		/// <summary>
		/// Converting a null SymbolData throws NullReferenceException.
		/// </summary>
		public static implicit operator int (SymbolData value)
		{
			return value.id;
		}

		public static implicit operator SymbolData (int value)
		{
			// Builds a fresh object on every conversion, so assigning 5 to a reel slot stores a
			// new symbol.
			return new SymbolData(value);
		}

		public bool equalsForDisplay(SymbolData a)
		{
			if(a == null)
				return false;

			return id == a.id
				&& nLink == a.nLink
				&& nSymbolType == a.nSymbolType;
		}

		public bool equalsForParam(SymbolData a)
		{
			if(a == null)
				return false;
			
			// nTotalLinkCount is compared here rather than in equalsForDisplay.
			return nParam1 == a.nParam1
				   && nParam2 == a.nParam2
				   && llParam3 == a.llParam3
				   && llParam4 == a.llParam4
				   && nTotalLinkCount == a.nTotalLinkCount;
		} 
	}
}
