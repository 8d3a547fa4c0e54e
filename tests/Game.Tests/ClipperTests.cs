/*
 * Tests two Clipper types through their fields: PolyTree's Total and GetFirst as polygons and
 * top-level children are added, and the Y order that MyIntersectNodeSort gives.
 */
using System.Collections.Generic;
using System.Linq;
using ExtrasClipperLib;
using Xunit;

public class ClipperTests
{
    [Fact]
    public void PolyTreeCountsAllButAHiddenOuterPolygon()
    {
        PolyTree tree = new PolyTree();
        Assert.Null(tree.GetFirst());
        for (int i = 0; i < 5; i++)
            tree.m_AllPolys.Add(new PolyNode());
        // Only the second polygon is a top-level child here, so Total is expected to leave the
        // first one out: 5 polygons give 4.
        tree.m_Childs.Add(tree.m_AllPolys[1]);
        Assert.Equal(4, tree.Total);
        Assert.Same(tree.m_AllPolys[1], tree.GetFirst());
        tree.m_Childs.Insert(0, tree.m_AllPolys[0]);
        Assert.Equal(5, tree.Total);

        tree.Clear();
        Assert.Empty(tree.m_AllPolys);
        Assert.Empty(tree.m_Childs);
    }

    [Fact]
    public void IntersectNodesSortLargerYFirstBeyondTheRangeOfInt()
    {
        // ±3,000,000,000 lie beyond int's range, and the expected order still follows their full
        // long values, largest first.
        List<IntersectNode> nodes = new long[] { 0, 3000000000, -3000000000, 7 }
            .Select(y => new IntersectNode { Pt = new IntPoint { Y = y } }).ToList();
        nodes.Sort(new MyIntersectNodeSort());
        Assert.Equal(new long[] { 3000000000, 7, 0, -3000000000 }, nodes.Select(node => node.Pt.Y));
    }
}
