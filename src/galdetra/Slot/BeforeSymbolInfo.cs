using UnityEngine;


namespace galdetra.Slot
{
    /// <summary>
    /// Where a sticky symbol last sat, so it can be put back after free spins.
    /// </summary>
    public class BeforeSymbolInfo
    {
        public Vector3 pos; //ÎßàÏßÄÎßâ Ìè¨ÏßÄÏÖò ÏúÑÏπò
        public int col;     //ÎßàÏßÄÎßâ Ìè¨ÏßÄÏÖò column
        public int row;     //ÎßàÏßÄÎßâ Ìè¨ÏßÄÏÖò row
    }
}
