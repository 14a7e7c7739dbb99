/*
 * Serializable data holding a Spin flag and a LineType that defaults to -1.
 */
using System;

namespace SlotFramework
{
    [Serializable]
    public class NodeEdge
    {
        public bool Spin;

        public int LineType = -1;
    }
}
