/*
 * Checks the generic Heap with plain integers and with the node types of two branch-and-bound
 * forms. It covers removal order, duplicates, refusal on empty, and the array layout that each
 * form's string method shows.
 */
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlgSimulation.Tests
{
    public class HeapTests
    {
        [Fact]
        public void GrowingHeapGivesItemsInAscendingOrder()
        {
            Heap<int> heap = new Heap<int>();
            foreach (int v in new[] { 5, 3, 9, 1, 7, 3, 8 })
            {
                heap.Insert(v);
            }
            string order = "";
            while (!heap.Empty)
            {
                order += heap.MinData + " ";
                heap.DeleteMin();
            }
            Assert.Equal("1 3 3 5 7 8 9 ", order);
        }

        [Fact]
        public void EmptyHeapRefusesMinDataAndDeleteMin()
        {
            Heap<int> heap = new Heap<int>(2);
            heap.Insert(4);
            heap.DeleteMin();
            Assert.Throws<Exception>(() => heap.MinData);
            Assert.Throws<Exception>(() => heap.DeleteMin());
        }

        [Fact]
        public void ShortestPathHeapListsShortestFirst()
        {
            // Array layout after the inserts: (2,4) rises above (1,10), and (3,7) stays under the
            // root since 7 > 4.
            Heap<BranchAndBoundSSSPP.MinHeapNode> heap = new Heap<BranchAndBoundSSSPP.MinHeapNode>(3);
            heap.Insert(new BranchAndBoundSSSPP.MinHeapNode(1, 10));
            heap.Insert(new BranchAndBoundSSSPP.MinHeapNode(2, 4));
            heap.Insert(new BranchAndBoundSSSPP.MinHeapNode(3, 7));
            Assert.Equal("[(2,4),(1,10),(3,7)]", heap.ToString_BranchAndBoundSSSPP());
        }

        [Fact]
        public void KnapsackHeapGivesGreatestBoundFirst()
        {
            Heap<BranchAndBound0And1KProb.HeapNode> heap = new Heap<BranchAndBound0And1KProb.HeapNode>(3);
            heap.Insert(new BranchAndBound0And1KProb.HeapNode('A', 10));
            heap.Insert(new BranchAndBound0And1KProb.HeapNode('B', 25));
            heap.Insert(new BranchAndBound0And1KProb.HeapNode('C', 15));
            Assert.Equal("[B,A,C]", heap.ToString_BranchAndBound0And1KProb());
            // B, with 25, sits at the root, so this node type orders by greatest bound; removing
            // it leaves C, 15, ahead of A, 10.
            heap.DeleteMin();
            Assert.Equal('C', heap.MinData.name);
        }
    }
}
