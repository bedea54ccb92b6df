/*
 * Node types for drawing and showing a 0-1 knapsack branch-and-bound search. Node carries a tree
 * node's label, bound, current value and weight, plus how it is drawn, and HeapNode pairs a label
 * with a bound for the live-node heap.
 */
using System;
using System.Drawing;

namespace AlgSimulation
{
    /// <summary>
    /// 分支限界法0-1背包问题的结点类型（BST与Heap绘制和显示时使用）
    /// </summary>
    public class BranchAndBound0And1KProb
    {
        public class Node : IComparable   				         //树结点类
        {
            public char name;                                               //结点名称
            public double up;                                                //价值上界
            public int cp;                                                     //当前价值
            public int cw;                                                     //当前重量
            public bool isShowData = false;                             //是否显示结点数据
            public int CircleRadius = 15;                                    //树结点半径
            public Color CircleColor = Color.Blue;             //结点圆颜色
            public Node(char name)
            {
                this.name = name;
            }
            public int CompareTo(Object obj)
            {
                // Orders nodes by their name character, so a search tree of these nodes keeps them
                // alphabetical, e.g. 'A' left of 'B'.
                return this.name.CompareTo((obj as Node).name);
            }
        }

        /// <summary>
        /// 活结点堆的结点：上界越大越先出堆
        /// </summary>
        public class HeapNode : IComparable
        {
            public char name;
            public double up;
            public HeapNode(char name, double up)
            {
                this.name = name;
                this.up = up;
            }
            public int CompareTo(Object obj)
            {
                // Compares the other node's bound with this one's, reversing the order so a
                // min-heap yields the largest bound first; e.g. up 8 sorts before up 5.
                return (obj as HeapNode).up.CompareTo(this.up);
            }
        }
    }
}
