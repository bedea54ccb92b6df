/*
 * Checks the generic search tree with knapsack tree nodes: lookups by name, left and right child
 * lookups, the root property, and then drawing. The drawing test renders a three-node tree into a
 * bitmap and counts pixels of the node and mark colors. The nodes are shared static instances, so
 * every tree built here holds the same objects and Assert.Same compares identity.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace AlgSimulation.Tests
{
    public class BSTTests
    {
        private static BranchAndBound0And1KProb.Node B = new BranchAndBound0And1KProb.Node('B');
        private static BranchAndBound0And1KProb.Node A = new BranchAndBound0And1KProb.Node('A');
        private static BranchAndBound0And1KProb.Node C = new BranchAndBound0And1KProb.Node('C');

        /// <summary>
        /// Inserting B, then A, then C gives B as the root with A on the left and C on the right,
        /// since nodes compare by name.
        /// </summary>
        private static BST<BranchAndBound0And1KProb.Node> MakeTree()
        {
            BST<BranchAndBound0And1KProb.Node> tree = new BST<BranchAndBound0And1KProb.Node>();
            tree.Insert(B);
            tree.Insert(A);
            tree.Insert(C);
            return tree;
        }

        [Fact]
        public void KnapsackNodesAreFoundByNameAndByParent()
        {
            BST<BranchAndBound0And1KProb.Node> tree = MakeTree();
            Assert.Same(C, tree.getBranchAndBound0And1KProbNodeByNameInTree("C"));
            Assert.Null(tree.getBranchAndBound0And1KProbNodeByNameInTree("D"));
            Assert.Same(A, tree.getBranchAndBound0And1KProbNodeLeftChildInTree(B));
            Assert.Same(C, tree.getBranchAndBound0And1KProbNodeRightChildInTree(B));
            Assert.Null(tree.getBranchAndBound0And1KProbNodeLeftChildInTree(A));
            Assert.Same(B, tree.BranchAndBound0And1KProbNode);

            // A root with only a right child: the search must still go right.
            BST<BranchAndBound0And1KProb.Node> rightOnly = new BST<BranchAndBound0And1KProb.Node>();
            // Ascending inserts build a chain A, B, C in which every node has only a right child.
            rightOnly.Insert(A);
            rightOnly.Insert(B);
            rightOnly.Insert(C);
            Assert.Same(C, rightOnly.getBranchAndBound0And1KProbNodeByNameInTree("C"));
            Assert.Same(C, rightOnly.getBranchAndBound0And1KProbNodeRightChildInTree(B));
        }

        /// <summary>
        /// Counts exact ARGB matches only, so anti-aliased edge pixels of a nearby shade are not
        /// counted.
        /// </summary>
        private static int CountPixels(Bitmap bitmap, Color color)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
            return count;
        }

        private static Bitmap Draw(BranchAndBound0And1KProb.Node arrowHeadNode, List<BranchAndBound0And1KProb.Node> xNodes)
        {
            Bitmap bitmap = new Bitmap(300, 200);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            MakeTree().DrawingTree_BranchAndBound0And1KProb(ref g, new Point(150, 60), arrowHeadNode, xNodes);
            g.Dispose();
            return bitmap;
        }

        [Fact]
        public void KnapsackTreeDrawsItsNodesAndMarksOnlyWhenAsked()
        {
            // With no arrow node and no marked nodes, the blue circles must show and no red may
            // appear; the second draw, with B as arrow node and C marked, must then produce red.
            Bitmap plain = Draw(null, new List<BranchAndBound0And1KProb.Node>());
            Assert.True(CountPixels(plain, Color.Blue) > 100);
            Assert.Equal(0, CountPixels(plain, Color.Red));

            Bitmap marked = Draw(B, new List<BranchAndBound0And1KProb.Node> { C });
            Assert.True(CountPixels(marked, Color.Red) > 40);
        }
    }
}
