/*
 * Declares the plain data records for 64-bit integer polygon clipping: points, intersection nodes
 * with a comparer, and linked records for minima, scanbeams, maxima, output points and joins. Only
 * the comparer holds any logic.
 */
using System;
using System.Collections.Generic;

namespace ExtrasClipperLib
{
    public struct IntPoint
    {
        public Int64 X;
        public Int64 Y;
    }

    internal class TEdge
    {
    }

    public class IntersectNode
    {
        internal TEdge Edge1, Edge2;
        internal IntPoint Pt;
    };

    public class MyIntersectNodeSort : IComparer<IntersectNode>
    {
        public int Compare(IntersectNode node1, IntersectNode node2)
        {
            // Larger Y sorts first: node1.Y of 5 and node2.Y of 8 give i = 3, so Compare returns 1
            // and node1 is placed after node2.
            Int64 i = node2.Pt.Y - node1.Pt.Y;
            if (i > 0) return 1;
            else if (i < 0) return -1;
            else return 0;
        }
    }

    internal class LocalMinima
    {
        internal Int64 Y;
        internal TEdge LeftBound;
        internal TEdge RightBound;
        internal LocalMinima Next;
    }

    internal class Scanbeam
    {
        internal Int64 Y;
        internal Scanbeam Next;
    }

    internal class Maxima
    {
        internal Int64 X;
        internal Maxima Next;
        internal Maxima Prev;
    }

    internal class OutPt
    {
        internal int Idx;
        internal IntPoint Pt;
        internal OutPt Next;
        internal OutPt Prev;
    };

    internal class Join
    {
        internal OutPt OutPt1;
        internal OutPt OutPt2;
        internal IntPoint OffPt;
    };
}
