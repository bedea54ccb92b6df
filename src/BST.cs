/*
 * Holds a generic binary tree of IComparable values that serves two roles: a binary search tree
 * ordered by CompareTo, with insert, search, remove, copy and height, and a hand-built tree whose
 * shape is set by AddChildTree, MergeTwoTree or AddChildNode and whose node data are Huffman or
 * branch-and-bound node objects. Search, Insert and Remove walk down from myRoot comparing with
 * CompareTo, while the lookup helpers walk the whole tree depth first, left before right, and find
 * a node by its data object or by name. Inorder and getCodingList build their strings in the
 * instance fields InorderStr and CodingString, which each call resets or restores, so no result
 * carries over between calls. The drawing methods recurse from myRoot onto a GDI+ Graphics,
 * placing each child at an offset whose length and angle grow with the height of its subtree, and
 * the branch-and-bound variants also mark a chosen node with an arrow and, for the knapsack, cross
 * out listed children.
 */
using System; 
using System.Collections.Generic; 
using System.Linq;  
using System.Drawing;
using System.Drawing.Drawing2D;
 

namespace AlgSimulation
{
  /// <summary>
  /// The type parameter only needs IComparable; the ordering methods call CompareTo on both the
  /// item and the stored data, while the node-specific members cast Data with as and get null or a
  /// fallback value when Data is some other type.
  /// </summary>
  public class BST<T> where T : IComparable
  { 
    /// <summary>
    /// Tree node with its own type parameter T1; the tree itself always uses BinNode&lt;T&gt;. The
    /// fields are public, so the tree methods and callers of AddChildNode relink nodes directly.
    /// </summary>
    public class BinNode<T1> where T1 : IComparable
    { public T1 Data;
      public BinNode<T1> Left;       // 指向左子树的指针
      public BinNode<T1> Right;      // 指向右子树的指针

      /// <summary>
      /// Leaves Data at the default value of T1.
      /// </summary>
      public BinNode()
      { Left = null; Right = null; }  // no children   

     /// <summary>
     /// Creates a leaf holding Data; Insert uses this for every new node.
     /// </summary>
     public BinNode(T1 Data)
      { this.Data = Data;
        Left = null; Right = null; }  // no children 

     /// <summary>
     /// Builds a node over existing subtrees without copying them; copy passes freshly copied
     /// children here.
     /// </summary>
     public BinNode(T1 Data, BinNode<T1> Left, BinNode<T1> Right)
      { this.Data = Data;
	this.Left = Left; this.Right = Right; }
    }

        /// <summary>
        /// null means an empty tree; members that read myRoot.Left, myRoot.Right or myRoot.Data
        /// directly need a non-empty tree.
        /// </summary>
        private BinNode<T> myRoot;   // 指向根节点的指针
        /// <summary>
        /// Accumulator for Inorder; InorderAux appends to it, and Inorder clears it first so
        /// repeated calls do not stack their results.
        /// </summary>
        private string InorderStr = "";  //本序建树
        /// <summary>
        /// Path from the root to the node getCodingAux is visiting, one character per edge: '0' for
        /// a left step, '1' for a right step. Each step is removed again on the way back, so it is
        /// empty between calls.
        /// </summary>
        private string CodingString = "";  //Huffman Code 编码字符串

        //以下变量供画树时使用
        private int rootHeight = 25;  //二叉树根结点高度
        /// <summary>
        /// Used by DrawingTreeAux1_GreedyAlgHuffmanCode as the horizontal gap between the left and
        /// right child bitmaps.
        /// </summary>
        private int middleHeight = 25;  //树中间空白高度
        /// <summary>
        /// Base branch length for DrawingTreeAux2_GreedyAlgHuffmanCode; each level of subtree
        /// height adds 12 to it.
        /// </summary>
        private int BaseSpaceLength = 30;  //树根结点的二子结点之间的距离
        /// <summary>
        /// Base angle for DrawingTreeAux2_GreedyAlgHuffmanCode, plus 8 per level of height; the
        /// value is divided by 180 before Math.Sin and Math.Cos.
        /// </summary>
        private int BaseAngle = 120; 

        //供Branch And Bound Loading Problem画树使用
        private int BaseSpaceLengthForBranchAndBoundLoadingProb = 30;
        /// <summary>
        /// The loading-problem drawing adds h*h*12 to the length above and h*55 to this angle,
        /// where h is the subtree height minus one.
        /// </summary>
        private int BaseAngleForBranchAndBoundLoadingProb = 20;

        //供Branch And Bound 0/1Knapsack Problem画树使用
        private int BaseSpaceLength_BranchAndBound0And1KProb = 30;
        /// <summary>
        /// Base angle for the knapsack drawing; BaseAngle_Adder is added once per level of h.
        /// </summary>
        private int BaseAngle_BranchAndBound0And1KProb = 40;
        /// <summary>
        /// Added h*h times to the knapsack branch length, so a subtree of height 3 (h = 2) gets 30
        /// + 4*10 = 70.
        /// </summary>
        private int BaseSpaceLength_Adder = 10; //结点长度增加量
        /// <summary>
        /// Example: h = 2 gives 40 + 2*35 = 110 for the knapsack branch angle.
        /// </summary>
        private int BaseAngle_Adder = 35; //角度增加量

        /// <summary>
        /// Starts an empty tree, with myRoot null.
        /// </summary>
        public BST()
        {
        }
        /// <summary>
        /// Wraps an existing node as the root without copying it, so changes made through either
        /// reference affect the same nodes.
        /// </summary>
        public BST(BinNode<T> myRoot)
        { this.myRoot = myRoot; }

        /// <summary>
        /// Deep copy of the node structure via copy; the new tree shares the Data values but not
        /// the nodes, so later Insert or Remove on one tree does not relink the other.
        /// </summary>
        public BST(BST<T> orig) 		 // copy constructor，调用的是私有的方法。
        {
            if (orig.myRoot == null) myRoot = null;
            else
                myRoot = copy(orig.myRoot);
        }

        /**
        * Copies the original tree pointed by subtree to a new tree.
        * @param subtree pointer to original tree. 
        */
        private BinNode<T> copy(BinNode<T> subtree)
        {
            // Post-order copy: both subtrees are copied before the parent node is built around
            // them. A null subtree gives null, which ends the recursion at every missing child.
            if (subtree != null)
            {
                // if subtree is not null, then copy left and right nodes.
                BinNode<T> newLeft = copy(subtree.Left);
                BinNode<T> newRight = copy(subtree.Right);
                return new BinNode<T>(subtree.Data, newLeft, newRight);
            }
            return null;
        }

        /**
        * Operation to check whether binary tree is empty.
        * @return true if tree is empty else return false.
        */
        public bool Empty()
        {
            if (myRoot == null) return true;
            else return false;
        }

        /**
        * Function to calculate height of tree.
        * @return height of tree.
        */
        public int Height()
        {
            // Counts nodes rather than edges: an empty tree has height 0 and a single node has
            // height 1.
            return heightAux(myRoot);
        }
        /**
       * Function to calculate height of tree.
       * @return LeftChildHeight of tree.
       */
        public int LeftChildHeight()
        { if (myRoot.Left != null)
          {
              // Height of the left subtree, counted in nodes. myRoot is dereferenced without a
              // check, so the tree must be non-empty; a missing left child gives 0 on the else
              // path.
              return heightAux(myRoot.Left);
          }
          else
          {
              return 0;
          }
        }
        /// <summary>
        /// Mirror of LeftChildHeight for the right subtree, with the same non-empty precondition.
        /// </summary>
        public int RightChildHeight()
        {
            if (myRoot.Right != null)
            {
                return heightAux(myRoot.Right);
            }
            else
            {
                return 0;
            }
        }
        /**
   * Auxiliary function to find height of left and right subtrees recursively.
   * @param subtreeRoot contains root pointer of right and left subtree.
   * @return the subtree height.
   */
        private int heightAux(BinNode<T> subtreeRoot)
        {
            // Returns 1 plus the larger child height, with null counting as 0. Example: a root
            // whose only child is a leaf gives max(1, 0) + 1 = 2.
            int heightLeftSubtree, heightRightSubtree;
            if (subtreeRoot == null) return 0;
            else
            {
                heightLeftSubtree = heightAux(subtreeRoot.Left);
                heightRightSubtree = heightAux(subtreeRoot.Right);
                if (heightLeftSubtree > heightRightSubtree)
                    return (heightLeftSubtree + 1);
                else return (heightRightSubtree + 1);
            }
        }


        /**
        * Function to check whether a given input is found in tree. 
        * @return true if input is found else return false.
        */
        public bool Search(T item)
        {
            // Iterative descent from the root. Equality is taken as neither item < data nor data <
            // item, checking CompareTo from both sides; an empty tree returns false at once.
            BinNode<T> locptr = myRoot;
            bool found = false;
            //Go down the tree to check if the key is present
            while (!found && locptr != null)
                if (item.CompareTo(locptr.Data) < 0) locptr = locptr.Left; //then descend to the left child
                else if (locptr.Data.CompareTo(item) < 0) locptr = locptr.Right; //descend to right child
                else found = true;
            return found; //Search complete, return search result
        }

        /// <summary>
        /// Descends as Search does while remembering the last visited node in parent. An item equal
        /// to an existing one is not added, so the tree holds no duplicates.
        /// </summary>
        public void Insert(T item)
        {
            BinNode<T> locptr = myRoot;  //search pointer
            BinNode<T> parent = null; 	 //parent of locptr. 
            bool found = false;		 //Indicate search result.
            while (!found && locptr != null)
            {
                parent = locptr;	//Update parent,
                if (item.CompareTo(locptr.Data) < 0) locptr = locptr.Left; //move to left child
                else if (locptr.Data.CompareTo(item) < 0) locptr = locptr.Right;
                else found = true;
            }

            // The new node goes into the null slot where the search stopped, chosen again by
            // comparing with parent.Data.
            if (!found)
            {
                locptr = new BinNode<T>(item);
                // parent is null only when the loop never ran, which means the tree was empty.
                if (parent == null) myRoot = locptr;
                else
                    if (item.CompareTo(parent.Data) < 0) parent.Left = locptr;
                    else parent.Right = locptr;
            }
        }


        /// <summary>
        /// InsertUserSearch locates the node and its parent; an absent item leaves the tree
        /// unchanged.
        /// </summary>
        public void Remove(T item)
        {
            bool found = false;       //flag
            BinNode<T> locptr = null; 
            BinNode<T> parent = null; //parent of locptr

            //Search the tree, using locptr; save parent as you go along.
            InsertUserSearch(item, ref found, ref locptr, ref parent);
            if (!found) return;	//No item was found.

            //REMOVE THE ITEM.
            //If location has two children ...
            BinNode<T> sptr;
            // With two children the node keeps its place but takes the data of its in-order
            // successor, and the successor's node is removed instead; that node has no left child,
            // so the single-link step below handles it.
            if (locptr.Left != null && locptr.Right != null)
            {	//find approximate successor of locptr
                sptr = locptr.Right;
                // parent is reset to locptr so that, when the right child itself has no left
                // child, the successor is unlinked from locptr.Right.
                parent = locptr;
                // The leftmost node of the right subtree is the smallest value greater than the
                // removed one. Example: removing 5 with right subtree 8(6,9) copies 6 into the
                // node and unlinks the old 6.
                while (sptr.Left != null)
                {
                    parent = sptr;
                    sptr = sptr.Left;
                }
                locptr.Data = sptr.Data;	//replace the deleted element with the data of the succesor.
                locptr = sptr;	//make locptr point to succesor for removal
            }

            //Get pointer to subtree of location and link into parent.
            BinNode<T> subptr = locptr.Left;	//subptr = left subtree.
            // Here locptr has at most one child; subptr is that child, or null for a leaf, and it
            // takes locptr's place.
            if (subptr == null) subptr = locptr.Right;
            // parent is null only when the root itself had fewer than two children, so the root
            // pointer moves to its child.
            if (parent == null)		//change the root
                myRoot = subptr;
            else
                if (parent.Left == locptr) parent.Left = subptr; //unlink it from left
                else parent.Right = subptr;	//unlink it from right
        }
    
        /**
        * Auxiliary function to find the node to be inserted/removed.
        * @param item value to be removed/inserted.
        * @param found change the flag if item is found.
        * @param locptr points to node where item is found.
        * @param parent the parent of the pointer location
        */
        private void InsertUserSearch(T item, ref bool found, ref BinNode<T> locptr, ref BinNode<T> parent)
        {
            // Same descent as Search, but it reports through ref parameters: found, the matching
            // node in locptr and its parent in parent. When nothing matches, locptr ends null and
            // parent is the last node visited, or null for an empty tree.
            locptr = myRoot;
            parent = null;
            found = false;
            while (!found && locptr != null)
            {
                if (item.CompareTo(locptr.Data) < 0)
                {
                    parent = locptr;
                    locptr = locptr.Left; //then descend to the left child
                }
                else if (locptr.Data.CompareTo(item) < 0)
                {
                    parent = locptr;
                    locptr = locptr.Right; //descend to right child
                }
                else
                {
                    found = true;
                }
            }
        }

        /**
        * Operation to merge two trees. 
        * @param t1 represents first tree to be merged with myRoot as its left subtree.
        * @param t2 represents second tree to be merged with myRoot as its right subtree.
        */
        public void MergeTwoTree(BST<T> t1, BST<T> t2)
        {
            // Attaches the roots of t1 and t2 as this root's children, replacing any existing
            // children. Nodes are shared, not copied, and this tree must be non-empty; nothing
            // here checks the BST ordering, so trees built this way are plain binary trees.
            myRoot.Left = t1.myRoot;
            myRoot.Right = t2.myRoot;
        }

        /// <summary>
        /// Does the same as MergeTwoTree: the roots of left and right become this root's children
        /// by reference, and an empty argument tree sets that side to null.
        /// </summary>
        public void AddChildTree(BST<T> left, BST<T> right)
        {
            myRoot.Left = left.myRoot;
            myRoot.Right = right.myRoot;
        }
        /// <summary>
        /// Relinks any node directly, overwriting both of its children; a null argument clears that
        /// side.
        /// </summary>
        public void AddChildNode(BinNode<T> parent, BinNode<T> left, BinNode<T> right)
        {
            parent.Left = left;
            parent.Right = right;
        }

        /// <summary>
        /// Root's name when the root holds a loading-problem Node, else a space. It reads
        /// myRoot.Data, so the tree must be non-empty.
        /// </summary>
        public char BranchAndBoundLoadingProbNodeName
        {
            get
            {
                if (this.myRoot.Data is BranchAndBoundLoadingProb.Node)
                {
                    return (this.myRoot.Data as BranchAndBoundLoadingProb.Node).name;
                }
                else
                {
                    return ' ';
                }
            }
        }

        /// <summary>
        /// Root's Ew, or -1 when the root data is another type; this also needs a non-empty tree.
        /// </summary>
        public int BranchAndBoundLoadingProbNodeEw
        {
            get
            {
                if (this.myRoot.Data is BranchAndBoundLoadingProb.Node)
                {
                    return (this.myRoot.Data as BranchAndBoundLoadingProb.Node).Ew;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Root data as a loading-problem Node, or null when it is another type.
        /// </summary>
        public BranchAndBoundLoadingProb.Node BranchAndBoundLoadingProbNode
        {
            get
            {
                if (this.myRoot.Data is BranchAndBoundLoadingProb.Node)
                {
                    return this.myRoot.Data as BranchAndBoundLoadingProb.Node;
                }
                else
                {
                    return null;
                }
            }
        } 
        /// <summary>
        /// Root data as a knapsack Node, or null when it is another type.
        /// </summary>
        public BranchAndBound0And1KProb.Node BranchAndBound0And1KProbNode
        {
            get
            {
                if (this.myRoot.Data is BranchAndBound0And1KProb.Node)
                {
                    return this.myRoot.Data as BranchAndBound0And1KProb.Node;
                }
                else
                {
                    return null;
                }
            }
        }

        /**
        * 自定义BranchAndBoundLoadingProb.Node(二叉树结点数据)对象的方法：查询含有此BranchAndBoundLoadingProb.Node对象的结点的左或右子结点。
        * @param node BranchAndBoundLoadingProb.Node对象
        * @return 以参数node为根的二叉树的二子结点 
        */
        public BranchAndBoundLoadingProb.Node getBranchAndBoundLoadingProbNodeInTree(BranchAndBoundLoadingProb.Node node,bool left)
        {
            // Finds the tree node holding node, then returns the data of its left child when left
            // is true, or of its right child otherwise. Returns null when node is not in the tree,
            // when that child is missing, or when the child's data is another type.
            BinNode<T> nd = getBranchAndBoundLoadingProbNodeInTreeAux(this.myRoot,node);
            
            if (nd != null)
            {
                if (left)
                {
                    if (nd.Left != null) return nd.Left.Data as BranchAndBoundLoadingProb.Node;
                    else return null;
                }
                else
                {
                    if(nd.Right!=null)return nd.Right.Data as BranchAndBoundLoadingProb.Node;
                    else return null;
                }
            }
            else
            {
                return null;
            }
        }

        /**
        * 自定义的BranchAndBoundLoadingProb.Node(二叉树结点数据)对象的方法：查询含有此BranchAndBoundLoadingProb.Node对象的二叉树结点
        * @param node BranchAndBoundLoadingProb.Node对象
        * @return 含有参数nodeData的二叉树结点
        */
        private BinNode<T> getBranchAndBoundLoadingProbNodeInTreeAux(BinNode<T> node,BranchAndBoundLoadingProb.Node nodeData)
        {
            // Pre-order depth-first search: the current node, then the whole left subtree, then
            // the right. Data is cast with as and compared with == against nodeData, and the first
            // match in that order is returned, or null when none matches.
            if (node != null)
            {
                if ((node.Data as BranchAndBoundLoadingProb.Node) == nodeData)
                {
                    return node;
                }
                else
                {
                    if (node.Left != null)
                    {
                        BinNode<T> nd = getBranchAndBoundLoadingProbNodeInTreeAux(node.Left,nodeData);
                        if (nd != null)
                        {
                            return nd;
                        }
                        else
                        {
                            if (node.Right != null)
                            {
                                nd = getBranchAndBoundLoadingProbNodeInTreeAux(node.Right, nodeData);
                                if (nd != null)
                                {
                                    return nd;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                    else
                    {
                        // With no left child, the right subtree alone decides, and a null right
                        // child yields null through the first check.
                        return getBranchAndBoundLoadingProbNodeInTreeAux(node.Right, nodeData);
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /**
        * 自定义的BranchAndBound0And1KProb.Node(二叉树结点数据)对象的方法：查询含有此BranchAndBound0And1KProb.Node对象的左子结点。
        * @param node BranchAndBound0And1KProb.Node对象
        * @return 以参数node为根的二叉树的左子结点
        */
        public BranchAndBound0And1KProb.Node getBranchAndBound0And1KProbNodeLeftChildInTree(BranchAndBound0And1KProb.Node node)
        {
            // Left child data of the tree node holding node, or null when node is absent or has no
            // left child.
            BinNode<T> nd = getBranchAndBound0And1KProbNodeInTreeAux(this.myRoot, node);

            if (nd != null)
            {
                    if (nd.Left != null)
                    {
                        return nd.Left.Data as BranchAndBound0And1KProb.Node;
                    }
                    else
                    {
                        return null;
                    }
            }
            else
            {
                return null;
            }
        }

        /**
        * 自定义的BranchAndBound0And1KProb.Node(二叉树结点数据)对象的方法：查询含有此BranchAndBound0And1KProb.Node对象的右子结点。
        * @param node BranchAndBound0And1KProb.Node对象
        * @return 以参数node为根的二叉树的右子结点
        */
        public BranchAndBound0And1KProb.Node getBranchAndBound0And1KProbNodeRightChildInTree(BranchAndBound0And1KProb.Node node)
        {
            // Right-hand counterpart of the left-child lookup, with the same null results.
            BinNode<T> nd = getBranchAndBound0And1KProbNodeInTreeAux(this.myRoot, node);

            if (nd != null)
            {
                if (nd.Right != null)
                {
                    return nd.Right.Data as BranchAndBound0And1KProb.Node;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /**
        * 自定义的BranchAndBound0And1KProb.Node(二叉树结点数据)对象的方法：查含有此BranchAndBound0And1KProb.Node对象的二叉树结点
        * @param node BranchAndBound0And1KProb.Node对象
        * @return 以参数nodeData为数据的二叉树结点
        */
        private BinNode<T> getBranchAndBound0And1KProbNodeInTreeAux(BinNode<T> node, BranchAndBound0And1KProb.Node nodeData)
        {
            // Same pre-order search as the loading-problem helper, but over knapsack nodes; the
            // first node whose data == nodeData wins.
            if (node != null)
            {
                if ((node.Data as BranchAndBound0And1KProb.Node) == nodeData)
                {
                    return node;
                }
                else
                {
                    if (node.Left != null)
                    {
                        BinNode<T> nd = getBranchAndBound0And1KProbNodeInTreeAux(node.Left, nodeData);
                        if (nd != null)
                        {
                            return nd;
                        }
                        else
                        {
                            if (node.Right != null)
                            {
                                nd = getBranchAndBound0And1KProbNodeInTreeAux(node.Right, nodeData);
                                if (nd != null)
                                {
                                    return nd;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }


                    }

                    else
                    {
                        // Without a left child the search goes straight to the right subtree.
                        return getBranchAndBound0And1KProbNodeInTreeAux(node.Right, nodeData);
                    }
                }
            }
            else
            {
                return null;
            }
        }


        /**
        * 自定义的BranchAndBound0And1KProb.Node(二叉树结点数据)对象的方法：通过BranchAndBound0And1KProb.Node对象的name属性的值查询Bina
        * @param name BranchAndBound0And1KProb.Node对象的name属性的值
        *
        * 通过BranchAndBound0And1KProb.Node对象的name属性的值查询BinaryTree的二叉树结点，二叉树结点的data为该BranchAndBound0And1KProb.Node对象
        */
        public BranchAndBound0And1KProb.Node getBranchAndBound0And1KProbNodeByNameInTree(string name)
        {
            // Looks up a knapsack node by name and returns that node's data, or null when no name
            // matches.
            BinNode<T> nd = getBranchAndBound0And1KProbNodeByNameInTreeAux(this.myRoot, name);

            if (nd != null)
            {

                return nd.Data as BranchAndBound0And1KProb.Node;

            }
            else
            {
                return null;
            }
        }

        /**
        //<summary>
        * 自定义的BranchAndBound0And1KProb.Node对象的方法：查Binary中name属性的值为name的BranchAndBound0And1KProb.Node对象对应的的二叉树结点
        * @param node BinaryTree中BranchAndBound0And1KProb.Node对象对应的的二叉树结点
        * @return 通过BranchAndBound0And1KProb.Node对象的name属性的值查询BinaryTree的二叉树结点，二叉树结点的data为该BranchAndBound0And1KProb.Node对象
        */
        private BinNode<T> getBranchAndBound0And1KProbNodeByNameInTreeAux(BinNode<T> node, string name)
        {
            // Pre-order search comparing name.ToString() with the argument. Every node visited
            // before a match must hold a knapsack Node, because the result of the as-cast is
            // dereferenced without a check.
            if (node != null)
            {
                if ((node.Data as BranchAndBound0And1KProb.Node).name.ToString() == name)
                {
                    return node;
                }
                else
                {
                    if (node.Left != null)
                    {
                        BinNode<T> nd = getBranchAndBound0And1KProbNodeByNameInTreeAux(node.Left, name);
                        if (nd != null)
                        {
                            return nd;
                        }
                        else
                        {
                            if (node.Right != null)
                            {
                                nd = getBranchAndBound0And1KProbNodeByNameInTreeAux(node.Right, name);
                                if (nd != null)
                                {
                                    return nd;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }

                    else
                    {
                        return getBranchAndBound0And1KProbNodeByNameInTreeAux(node.Right, name);
                    }
                }
            }
            else
            {
                return null;
            }
        }
        /**
        * Function to traverse the tree in inorder fashion.
        */
        private string InorderAux(BinNode<T> subtreeRoot)
        {
            // In-order walk: left subtree, this node, right subtree, appending Data.ToString()
            // plus two spaces to InorderStr. The return value is the shared field, so the
            // recursive results need no combining. For values inserted as 5, 3, 8 the string
            // becomes "3  5  8  ".
            if (subtreeRoot != null)
            {
                InorderAux(subtreeRoot.Left);
                InorderStr += subtreeRoot.Data.ToString() + "  ";
                InorderAux(subtreeRoot.Right);
            }
            return InorderStr;
        }
        /// <summary>
        /// Clears the accumulator before walking, so each call returns only the current contents;
        /// an empty tree gives an empty string.
        /// </summary>
        public string Inorder()
        {
            InorderStr = "";
            InorderStr = InorderAux(myRoot);
            return InorderStr;
        }


        /// <summary>
        /// Collects a character and its code for every leaf of a Huffman tree, in left-to-right
        /// leaf order. CodingString must be empty at the start, which holds after any completed
        /// call.
        /// </summary>
        public List<GreedyAlgHuffmanCode.CharString> getCodingList()
        {
            List<GreedyAlgHuffmanCode.CharString> list = new List<GreedyAlgHuffmanCode.CharString>();
            getCodingAux(myRoot,list);
            return list;
        }
        /// <summary>
        /// Pre-order walk that records the path as it goes. Example: a root with leaf a on the left
        /// and a node with leaves b and c on the right gives a=0, b=10, c=11. A tree that is a
        /// single leaf gives that leaf an empty code.
        /// </summary>
        private void getCodingAux(BinNode<T> subtreeRoot,List<GreedyAlgHuffmanCode.CharString> list)
        {
            
            if (subtreeRoot != null)
            {
               
                
                

                // Only leaves carry characters; the data is cast to the Huffman Node, so leaves
                // must hold that type.
                if (subtreeRoot.Left == null && subtreeRoot.Right == null)
                {
                    list.Add(new GreedyAlgHuffmanCode.CharString((subtreeRoot.Data as GreedyAlgHuffmanCode.Node).codeChar.Char, CodingString));
                }
                // The edge bit is appended before descending and removed after, so CodingString
                // equals the path to subtreeRoot each time control returns here.
                CodingString += "0";
                getCodingAux(subtreeRoot.Left, list);
                CodingString= CodingString.Remove(CodingString.Length - 1);
                CodingString += "1";
                getCodingAux(subtreeRoot.Right, list);
                CodingString = CodingString.Remove(CodingString.Length - 1);
           
            }
        }
         
        /// <summary>
        /// Renders the whole tree into one bitmap bottom-up, draws it at point and disposes it; the
        /// caller keeps ownership of g.
        /// </summary>
        public void DrawingTree1_GreedyAlgHuffmanCode(ref Graphics g, Point point)
        { Bitmap bm = DrawingTreeAux1_GreedyAlgHuffmanCode(myRoot);
          g.DrawImage(bm, point);
          bm.Dispose();
        }
  
        /// <summary>
        /// Draws straight onto g top-down, with the root centred at point.
        /// </summary>
        public void DrawingTree2_GreedyAlgHuffmanCode(ref Graphics g, Point point)
        { DrawingTreeAux2_GreedyAlgHuffmanCode(ref g, myRoot, point); }  
     
        /**
        //<summary>
        * *自定义画树的方法1 
        * @param subtreeRoot   
        * @return Bitmap       
        * */
        private  Bitmap DrawingTreeAux1_GreedyAlgHuffmanCode(BinNode<T> subtreeRoot)
        {
            // Bottom-up layout: each subtree is drawn into its own bitmap, and the parent bitmap
            // places the two child bitmaps side by side below its root. A null subtree returns a
            // 1x1 bitmap, so leaves get children of width 1. Child bitmaps are disposed once
            // copied, and the returned bitmap belongs to the caller.
            if (subtreeRoot != null)
            {
                Bitmap bit_Left = DrawingTreeAux1_GreedyAlgHuffmanCode(subtreeRoot.Left);
                Bitmap bit_Right = DrawingTreeAux1_GreedyAlgHuffmanCode(subtreeRoot.Right);

                //得到Bit对象                     
                GreedyAlgHuffmanCode.Node node = subtreeRoot.Data as GreedyAlgHuffmanCode.Node;

                //得到长宽
                int childWidth = Math.Max(bit_Left.Size.Width, bit_Right.Size.Width);
                // Both halves get the wider child's width, so the root at the centre sits midway
                // between the children's centres. Example: each leaf is 2*1+25 = 27 wide, so a
                // parent of two leaves is 2*27+25 = 79 wide, with its root at x = 39 and children
                // at x = 13 and x = 65.
                int bitWidth = (childWidth * 2 + middleHeight);
                // The height is the taller child, plus the gap, plus the root radius.
                int bitHeight = Math.Max(bit_Left.Size.Height, bit_Right.Size.Height) + rootHeight + node.CircleRadius;

                Bitmap bm = new Bitmap(bitWidth, bitHeight);//创建Bit对象

                //得到画布
                Graphics g = Graphics.FromImage(bm);

                //画左右子树
                Point p1 = new Point((childWidth - bit_Left.Size.Width) / 2, node.CircleRadius + rootHeight);
                // Left child is centred in the left half of width childWidth.
                g.DrawImage(bit_Left, p1);

                // The right half starts after childWidth plus the middleHeight gap, and the right
                // bitmap is centred inside that half.
                Point p2 = new Point((childWidth + middleHeight) + (childWidth - bit_Right.Size.Width) / 2, node.CircleRadius + rootHeight);
                g.DrawImage(bit_Right, p2);
                bit_Left.Dispose();
                bit_Right.Dispose();

                //画根节点
                double R = Math.Sqrt(2) * node.CircleRadius;
                // The circle is drawn inside a square of side d = sqrt(2)*CircleRadius centred at
                // p0, so its drawn radius is about 0.71*CircleRadius, while CircleRadius itself
                // sets the room left above the centre.
                int d = Convert.ToInt32(R);
                int subD = Convert.ToInt32(R / 2);
                // Root centre: horizontal middle of the bitmap, CircleRadius down from the top.
                Point p0 = new Point(bm.Size.Width / 2, node.CircleRadius);
                Rectangle recF = new Rectangle(p0.X - subD, p0.Y - subD, d, d);
                g.DrawEllipse(new Pen(node.CircleColor), recF);
                // Node value, padded to three characters, inside the circle.
                g.DrawString(node.data.ToString().PadLeft(3, ' '), new Font("Verdana", 10),
                new SolidBrush(Color.Red), p0.X - subD -2, p0.Y - subD + 4);
                
              
                // Leaves also show their character below the value.
                if (node.isLeaf)
                {
                    g.DrawString(node.codeChar.Char.ToString(), new Font("Verdana", 12),
                     new SolidBrush(Color.Red), p0.X - subD + 6, p0.Y - subD + 22);
                }
                //画左子树分支
                if (subtreeRoot.Left != null)
                {
                    //真实左子结点的位置
                    Point p =new Point (childWidth / 2, node.CircleRadius + rootHeight+node.CircleRadius);
                  
                    //过根结点圆周与左子分支相交的点
                    int x = p0.X - 5;
                    // p is where the left child's root centre lands: its bitmap is centred in a
                    // half of width childWidth, so its centre is at childWidth/2, and it sits
                    // CircleRadius+rootHeight down plus CircleRadius more, computed with this
                    // node's radius. The arrow runs from 5 px down-left of this root's centre to 5
                    // px up-right of the child's.
                    int y = p0.Y + 5;
                    Point p11 = new Point(x, y);

                    //过左子分支圆周和根节点相交的点
                    int x2 = p.X + 5;
                    int y2 = p.Y - 5;
                    Point p21 = new Point(x2, y2);


                    // Arrow-capped pen in the node's colour; the cap sits on the end point, so the
                    // arrow points at the child.
                    Pen GreenPen = new Pen(node.CircleColor, 1);
                    AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                    GreenPen.CustomEndCap = aac1;
                    g.DrawLine(GreenPen, p11, p21);

                    // Edge label '0' for a left step near the line's midpoint, the same bit
                    // getCodingAux assigns.
                    Point p22 = new Point((p11.X + p21.X) / 2, (p11.Y + p21.Y) / 2);
                    g.DrawString("0".PadLeft(3, ' '), new Font("Verdana", 10),
                        new SolidBrush(Color.Green), p22.X - 15, p22.Y - 16);
                 
                }

                //画右子树分支
                if (subtreeRoot.Right != null)
                {
                    //真实右子结点的位置
                    Point p = new Point(childWidth + middleHeight + childWidth / 2, node.CircleRadius + rootHeight + node.CircleRadius);
                  
                    //过根结点圆周与右子分支相交的点
                    int x = p0.X + 5;
                    // Mirror of the left branch: the child centre is at childWidth + middleHeight
                    // + childWidth/2, the arrow is nudged 5 px toward the right, and the label is
                    // '1'.
                    int y = p0.Y + 5;
                    Point p11 = new Point(x, y);

                    //过右子分支圆周和根节点相交的点
                    int x2 = p.X - 5;
                    int y2 = p.Y - 5;
                    Point p21 = new Point(x2, y2);


                    Pen GreenPen = new Pen(node.CircleColor, 1);
                    AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                    GreenPen.CustomEndCap = aac1;
                    g.DrawLine(GreenPen, p11, p21);

                    Point p22 = new Point((p11.X + p21.X) / 2, (p11.Y + p21.Y) / 2);
                    g.DrawString("1".PadLeft(3, ' '), new Font("Verdana", 10),
                        new SolidBrush(Color.Green), p22.X - 15, p22.Y - 16);

                }
                // Disposes only the Graphics; bm goes back to the parent call, which draws and
                // disposes it.
                g.Dispose();
                return bm;
            }
            else return new Bitmap(1, 1);
        }


        /**
        //<summary>
        * *自定义画树的方法2 
        * @param g,subtreeRoot, subtreeRootLocation   
        * @return void       
        * */
        private void DrawingTreeAux2_GreedyAlgHuffmanCode(ref Graphics g, BinNode<T> subtreeRoot,
            Point subtreeRootLocation)
        {
            // Top-down layout: each node is drawn at the given location and its children are
            // placed at a fixed offset from it. The try block turns any exception, including the
            // one from Data not being a Huffman Node, into a new Exception with a fixed message,
            // and a failure deep in the recursion is rewrapped at every level on the way out.
            try
            {
                if (subtreeRoot != null)
                {
                    GreedyAlgHuffmanCode.Node node = subtreeRoot.Data as GreedyAlgHuffmanCode.Node;
                    // h is 0 for a leaf, so branch length and angle grow with the height of the
                    // subtree below. Example: h = 2 gives 30+24 = 54 and 120+16 = 136.
                    int h = this.heightAux(subtreeRoot) - 1;

                    //根据高度值调整分支长度与角度
                    int BranchLength = BaseSpaceLength + h * 12;
                    int Angle = BaseAngle + h * 8;

                    //画根节点
                    double R = Math.Sqrt(2) * node.CircleRadius;
                    int d = Convert.ToInt32(R);
                    int subD = Convert.ToInt32(R / 2);
                    Point p0 = subtreeRootLocation;
                    Rectangle recF = new Rectangle(p0.X - subD, p0.Y - subD, d, d);
                    g.DrawEllipse(new Pen(node.CircleColor), recF);
                     
                    g.DrawString(node.data.ToString().PadLeft(3, ' '), new Font("Verdana", 10),
                    new SolidBrush(Color.Red),   p0.X - subD -2, p0.Y - subD + 4);

                    // Leaves also show their character below the value.
                    if (node.isLeaf)
                    {
                        g.DrawString(node.codeChar.Char.ToString(), new Font("Verdana", 12),
                         new SolidBrush(Color.Red), p0.X - subD+6, p0.Y - subD+22);
                    }

                    //画分支线
                    double SinValue = Math.Sin(Angle / 180.0);
                    // The sine and cosine take Angle/180 as their argument. Example: at h = 2,
                    // 136/180 ≈ 0.756 gives sin ≈ 0.686 and cos ≈ 0.728, so the child sits 37 px
                    // aside and 39 px down.
                    int BranchOffsetX = Convert.ToInt32(BranchLength * SinValue);
                    double CosValue = Math.Cos(Angle / 180.0);
                    int BranchOffsetY = Convert.ToInt32(BranchLength * CosValue);


                    //画左子树分支
                    if (subtreeRoot.Left != null)
                    {
                        // The line starts CircleRadius along the branch direction from this
                        // centre, nudged 5 px, and ends the same distance short of the child's
                        // centre, so it runs between the two circles.
                        int x = Convert.ToInt32(subtreeRootLocation.X - node.CircleRadius * SinValue + 5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue-5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X - BranchOffsetX + node.CircleRadius * SinValue -5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue+5);
                        Point p2 = new Point(x2, y2);
                         
                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        // Left edges are labelled '0', matching the codes from getCodingAux.
                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        g.DrawString("0".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Green), p3.X - 15, p3.Y - 16);

                    }
                    //递归地画左子树
                    DrawingTreeAux2_GreedyAlgHuffmanCode(ref g, subtreeRoot.Left,
                        new  Point( subtreeRootLocation.X - BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY));

                    //画右子树分支
                    if (subtreeRoot.Right != null)
                    { 
                        // Mirror image for the right child: the x offsets change sign and the
                        // label is '1'.
                        int x = Convert.ToInt32(subtreeRootLocation.X +node.CircleRadius * SinValue -5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue -5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X + BranchOffsetX - node.CircleRadius * SinValue +5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue+5);
                        Point p2 = new Point(x2, y2);

                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        g.DrawString("1".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Green), p3.X - 15, p3.Y - 16);

                    }//递归地画右子树
                    // Recursing on a null child draws nothing, so neither recursive call needs a
                    // guard.
                    DrawingTreeAux2_GreedyAlgHuffmanCode(ref g, subtreeRoot.Right,
                        new Point(subtreeRootLocation.X + BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY));


                }
            }
            catch
            {
                throw new Exception("T不是Node类型");
            }

        }


        /// <summary>
        /// Draws the tree with its root at point and an arrow above the node whose data equals
        /// node; if no node matches, no arrow is drawn.
        /// </summary>
        public void DrawingTreeForBranchAndBoundLoadingProb(ref Graphics g, Point point, BranchAndBoundLoadingProb.Node node)
        { DrawingTreeAuxForBranchAndBoundLoadingProb(ref g, myRoot, point,node); }

        /// <summary>
        /// Same top-down layout as the Huffman drawing, but lengths grow with h squared. Each node
        /// shows its name and Ew; left edges are labelled '1' and right edges '0'.
        /// </summary>
        private void DrawingTreeAuxForBranchAndBoundLoadingProb(ref Graphics g, BinNode<T> subtreeRoot,
            Point subtreeRootLocation, BranchAndBoundLoadingProb.Node ArrowHeadNode)
        {
            try
            {
                if (subtreeRoot != null)
                {
                    BranchAndBoundLoadingProb.Node node = subtreeRoot.Data as BranchAndBoundLoadingProb.Node;
                    // A leaf has h = 0, so length 30 and angle 20; neither is used there because a
                    // leaf has no branches.
                    int h = this.heightAux(subtreeRoot) - 1;

                    //根据高度值调整分支长度与角度
                    int BranchLength = BaseSpaceLengthForBranchAndBoundLoadingProb + h * h * 12;
                    // Example: h = 1 gives BranchLength 42 and Angle 75. 75/180 ≈ 0.417, so the
                    // child sits 17 px aside and 38 px down.
                    int Angle = BaseAngleForBranchAndBoundLoadingProb + h * 55;

                    //画根节点
                    double R = Math.Sqrt(2) * node.CircleRadius;
                    int d = Convert.ToInt32(R);
                    int subD = Convert.ToInt32(R / 2);
                    Point p0 = subtreeRootLocation;

                    //ArrowHeadNode的指示箭头
                    if (node == ArrowHeadNode)
                    {
                        // A red arrow 20 px long points straight down onto the spot CircleRadius
                        // above the centre to mark ArrowHeadNode.
                        Pen ArrowHeadPen = new Pen(Color.Red,1.5f);
                        AdjustableArrowCap ArrowHeadAAC = new AdjustableArrowCap(8, 8, false);
                        ArrowHeadPen.CustomEndCap = ArrowHeadAAC;

                        Point ArrowHeadPoint1 = new Point(p0.X, p0.Y - node.CircleRadius - 20);
                        Point ArrowHeadPoint2 = new Point(p0.X, p0.Y - node.CircleRadius);
                        g.DrawLine(ArrowHeadPen, ArrowHeadPoint1, ArrowHeadPoint2);
                    }
                    Rectangle recF = new Rectangle(p0.X - subD, p0.Y - subD, d, d);
                    g.DrawEllipse(new Pen(node.CircleColor), recF);

                    // Name on the first line and Ew 17 px below it, both drawn within the circle's
                    // square.
                    g.DrawString(node.name.ToString().PadLeft(3, ' '), new Font("Verdana", 10),
                    new SolidBrush(Color.Blue), p0.X - subD - 4, p0.Y - subD + 2);
                    g.DrawString(node.Ew.ToString().PadLeft(3, ' '), new Font("Verdana", 10),
                    new SolidBrush(Color.Red), p0.X - subD - 4, p0.Y - subD + 2 + 17);

                    //画分支线
                    double SinValue = Math.Sin(Angle / 180.0);
                    int BranchOffsetX = Convert.ToInt32(BranchLength * SinValue);
                    double CosValue = Math.Cos(Angle / 180.0);
                    int BranchOffsetY = Convert.ToInt32(BranchLength * CosValue);


                    //画左子树分支
                    if (subtreeRoot.Left != null)
                    {
                        // Branch endpoints are computed as in the Huffman drawing, stopping short
                        // of both circles.
                        int x = Convert.ToInt32(subtreeRootLocation.X - node.CircleRadius * SinValue + 5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue - 5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X - BranchOffsetX + node.CircleRadius * SinValue - 5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue + 5);
                        Point p2 = new Point(x2, y2);

                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        // Left edges are labelled '1' here, the reverse of the Huffman tree.
                        g.DrawString("1".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Blue), p3.X - 19, p3.Y - 12);

                    }
                    //递归地画左子树
                    DrawingTreeAuxForBranchAndBoundLoadingProb(ref g, subtreeRoot.Left,
                        new Point(subtreeRootLocation.X - BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY), ArrowHeadNode);

                    //画右子树分支
                    if (subtreeRoot.Right != null)
                    {
                        int x = Convert.ToInt32(subtreeRootLocation.X + node.CircleRadius * SinValue - 5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue - 5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X + BranchOffsetX - node.CircleRadius * SinValue + 5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue + 5);
                        Point p2 = new Point(x2, y2);

                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        // Right edges are labelled '0'.
                        g.DrawString("0".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Blue), p3.X - 11, p3.Y - 12);

                    }//递归地画右子树
                    // ArrowHeadNode is passed down unchanged so a node at any depth can match it.
                    DrawingTreeAuxForBranchAndBoundLoadingProb(ref g, subtreeRoot.Right,
                        new Point(subtreeRootLocation.X + BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY),ArrowHeadNode);


                }
            }
            catch
            {
                throw new Exception("T不是Node类型");
            }

        }


        /**
        //<summary>
        * DrawingTree for Branch And Bound 0/1 Knapsack Problem
        * @param g,point   
        * @return void       
        * */
        public void DrawingTree_BranchAndBound0And1KProb(ref Graphics g, Point point,
            BranchAndBound0And1KProb.Node DrawingArrowHeadNode, List<BranchAndBound0And1KProb.Node> DrawingXNode)
        {
            // Entry point for the knapsack tree: draws from myRoot with the root at point, marks
            // DrawingArrowHeadNode with an arrow and crosses out branches into nodes listed in
            // DrawingXNode, which must be non-null once any node has a child.
            DrawingTreeAux_BranchAndBound0And1KProb(ref g, myRoot, point, DrawingArrowHeadNode,DrawingXNode);
        } 
        /// <summary>
        /// Top-down layout as in the other drawings, with the length and angle built from the
        /// knapsack fields. Besides its name, a node shows up, cp and cw when its isShowData is
        /// set.
        /// </summary>
        private void DrawingTreeAux_BranchAndBound0And1KProb(ref Graphics g, BinNode<T> subtreeRoot,
            Point subtreeRootLocation, BranchAndBound0And1KProb.Node DrawingArrowHeadNode, List<BranchAndBound0And1KProb.Node> DrawingXNode)
        {
            try
            {
                if (subtreeRoot != null)
                {
                    BranchAndBound0And1KProb.Node node = subtreeRoot.Data as BranchAndBound0And1KProb.Node;
                    int h = this.heightAux(subtreeRoot) - 1;

                    //根据高度值调整分支长度与角度
                    int BranchLength = BaseSpaceLength_BranchAndBound0And1KProb + h * h * BaseSpaceLength_Adder;
                    // Example: at h = 2 the length is 70 and the angle 110, and 110/180 ≈ 0.611
                    // gives offsets of 40 px sideways and 57 px down.
                    int Angle = BaseAngle_BranchAndBound0And1KProb + h * BaseAngle_Adder;

                    //画根节点
                    double R = Math.Sqrt(2) * node.CircleRadius;
                    int d = Convert.ToInt32(R); //圆的外接正方形的边长
                    int subD = Convert.ToInt32(R / 2);  //圆的外接正方形左上角的坐标值
                    Point p0 = subtreeRootLocation;  //圆心坐标

                    //ArrowHeadNode的指示箭头
                    if (node == DrawingArrowHeadNode)
                    {
                        // A 2 px red arrow 30 px long points down at the spot CircleRadius above
                        // the centre.
                        Pen ArrowHeadPen = new Pen(Color.Red,2);
                        AdjustableArrowCap ArrowHeadAAC = new AdjustableArrowCap(8, 8, false);
                        ArrowHeadPen.CustomEndCap = ArrowHeadAAC;

                        Point ArrowHeadPoint1 = new Point(p0.X, p0.Y - node.CircleRadius - 30);
                        Point ArrowHeadPoint2 = new Point(p0.X, p0.Y - node.CircleRadius);
                        g.DrawLine(ArrowHeadPen, ArrowHeadPoint1, ArrowHeadPoint2);
                    }

                    Rectangle recF = new Rectangle(p0.X - subD, p0.Y - subD, d, d);
                    g.DrawEllipse(new Pen(node.CircleColor), recF);



                    //标识结点名称oI
                    g.DrawString(node.name.ToString().PadLeft(3, ' '), new Font("Verdana", 10),
                    new SolidBrush(Color.Blue), p0.X - subD - 4, p0.Y - subD + 2);


                    // Each value is printed as a label such as "up=" and padded to eight
                    // characters.
                    if (node.isShowData)
                    {
                        //标识结点值
                        string upString = "up=" + node.up.ToString();
                        string cpString = "cp=" + node.cp.ToString();
                        string cwString = "cw=" + node.cw.ToString();
                        // Nodes with a child get the three values stacked above the circle, 11 px
                        // apart, away from the branches below; leaves get them under the name
                        // instead.
                        if (subtreeRoot.Left != null || subtreeRoot.Right != null)
                        {
                            g.DrawString(upString.PadRight(8,' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 10, p0.Y - subD - 37);
                            g.DrawString(cpString.PadRight(8, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 10, p0.Y - subD - 37+11);
                            g.DrawString(cwString.PadRight(8,' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 10, p0.Y - subD - 37+22);
                        }
                        else
                        {
                            g.DrawString(upString.PadRight(8, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 4, p0.Y - subD + 20);
                            g.DrawString(cpString.PadRight(8, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 4, p0.Y - subD + 33);
                            g.DrawString(cwString.PadRight(8, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Red), p0.X - subD - 4, p0.Y - subD + 44);
                           
                        }
                     }

                    //画分支线
                    double SinValue = Math.Sin(Angle / 180.0);
                    int BranchOffsetX = Convert.ToInt32(BranchLength * SinValue);
                    double CosValue = Math.Cos(Angle / 180.0);
                    int BranchOffsetY = Convert.ToInt32(BranchLength * CosValue);


                    //画左子树分支
                    if (subtreeRoot.Left != null)
                    {
                        // Branch endpoints are computed as in the other drawings, stopping short
                        // of both circles.
                        int x = Convert.ToInt32(subtreeRootLocation.X - node.CircleRadius * SinValue + 5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue - 5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X - BranchOffsetX + node.CircleRadius * SinValue - 5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue + 5);
                        Point p2 = new Point(x2, y2);

                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        // '1' on left edges and '0' on right edges, as in the loading-problem
                        // drawing.
                        g.DrawString("1".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Blue), p3.X - 19, p3.Y - 12);
                        //画符号"X"
                        if (DrawingXNode.FindIndex(delegate(BranchAndBound0And1KProb.Node child)
                                 { return (( subtreeRoot.Left.Data as BranchAndBound0And1KProb.Node)==child);} ) !=-1)
                        {
                            // When the left child's data is in DrawingXNode, matched with ==, two
                            // red diagonals 20 px across cross out the branch at its label point.
                            g.DrawLine(new Pen(Color.Red,1.8f), new Point(p3.X - 10, p3.Y-10), new Point(p3.X + 10, p3.Y +10));
                            g.DrawLine(new Pen(Color.Red, 1.8f), new Point(p3.X - 10, p3.Y + 10), new Point(p3.X + 10, p3.Y  - 10));
                        }
                    }
                    //递归地画左子树
                    DrawingTreeAux_BranchAndBound0And1KProb(ref g, subtreeRoot.Left,
                        new Point(subtreeRootLocation.X - BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY), DrawingArrowHeadNode,DrawingXNode);

                    //画右子树分支
                    if (subtreeRoot.Right != null)
                    {
                        int x = Convert.ToInt32(subtreeRootLocation.X + node.CircleRadius * SinValue - 5);
                        int y = Convert.ToInt32(subtreeRootLocation.Y + node.CircleRadius * CosValue - 5);
                        Point p1 = new Point(x, y);

                        int x2 = Convert.ToInt32(subtreeRootLocation.X + BranchOffsetX - node.CircleRadius * SinValue + 5);
                        int y2 = Convert.ToInt32(subtreeRootLocation.Y + BranchOffsetY - node.CircleRadius * CosValue + 5);
                        Point p2 = new Point(x2, y2);

                        Pen GreenPen = new Pen(node.CircleColor, 1);
                        AdjustableArrowCap aac1 = new AdjustableArrowCap(8, 8, false);
                        GreenPen.CustomEndCap = aac1;
                        g.DrawLine(GreenPen, p1, p2);

                        Point p3 = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
                        g.DrawString("0".PadLeft(3, ' '), new Font("Verdana", 10),
                            new SolidBrush(Color.Blue), p3.X - 11, p3.Y - 12);

                        //画符号"X"
                        if (DrawingXNode.FindIndex(delegate(BranchAndBound0And1KProb.Node child)
                                 { return (( subtreeRoot.Right.Data as BranchAndBound0And1KProb.Node)==child);} ) !=-1)
                        {
                            // Same cross for a right child listed in DrawingXNode.
                            g.DrawLine(new Pen(Color.Red, 1.8f), new Point(p3.X - 10, p3.Y - 10), new Point(p3.X + 10, p3.Y + 10));
                            g.DrawLine(new Pen(Color.Red, 1.8f), new Point(p3.X - 10, p3.Y + 10), new Point(p3.X + 10, p3.Y - 10));
                        }
                    }
                    //递归地画右子树
                    DrawingTreeAux_BranchAndBound0And1KProb(ref g, subtreeRoot.Right,
                        new Point(subtreeRootLocation.X + BranchOffsetX,
                        subtreeRootLocation.Y + BranchOffsetY), DrawingArrowHeadNode, DrawingXNode);


                }
            }
            catch
            {
                throw new Exception("T不是Node类型");
            }

        }
       
  }
}
