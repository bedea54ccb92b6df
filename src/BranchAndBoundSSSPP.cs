/*
 * Holds the heap node type for showing single-source shortest path branch and bound, ordered by
 * path length alone so the shortest path comes out of a min-heap first.
 */
using System;

namespace AlgSimulation
{
    /// <summary>
    /// 分支限界法单源最短路径问题的结点类型（Heap显示时使用）
    /// </summary>
    public class BranchAndBoundSSSPP
    {
        /// <summary>
        /// 最小堆结点：顶点编号i与当前路径长度length，长度越短越先出堆
        /// </summary>
        public class MinHeapNode : IComparable
        {
            public int i;
            public int length;
            public MinHeapNode(int i, int length)
            {
                this.i = i;
                this.length = length;
            }
            public int CompareTo(Object obj)
            {
                return this.length.CompareTo((obj as MinHeapNode).length);
            }
        }
    }
}
