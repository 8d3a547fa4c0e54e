/*
 * A PolyTree keeps its direct children in m_Childs and every node in m_AllPolys; Clear empties
 * both lists, and Total counts m_AllPolys.
 */
using System.Collections.Generic;

namespace ExtrasClipperLib
{
    public class PolyNode
    {
        internal List<PolyNode> m_Childs = new List<PolyNode>();
    }

    public class PolyTree : PolyNode
    {
        public void Clear()
        {
            for (int i = 0; i < m_AllPolys.Count; i++)
                m_AllPolys[i] = null;
            m_AllPolys.Clear();
            m_Childs.Clear();
        }

        public PolyNode GetFirst()
        {
            if (m_Childs.Count > 0)
                return m_Childs[0];
            else
                return null;
        }

        public int Total
        {
            get
            {
                // When the first child isn't the first entry of m_AllPolys, that entry isn't
                // counted, so three stored nodes give a Total of 2.
                int result = m_AllPolys.Count;
                //with negative offsets, ignore the hidden outer polygon ...
                if (result > 0 && m_Childs[0] != m_AllPolys[0]) result--;
                return result;
            }
        }

        internal List<PolyNode> m_AllPolys = new List<PolyNode>();
    }

}
