using System;

namespace AlgSimulation
{
    /// <summary>
    /// 小根堆类
    /// </summary>
    partial class Heap<T> where T:IComparable//类的定义，T为元素类型，但必须定义比较函数
    {
        /// <summary>
        /// Slot 0 is never used; the root is Data[1] and node k has children 2k and 2k+1, so Size
        /// items need Size+1 slots.
        /// </summary>
        private T[] Data = null;//T类型的数组
        private int Size = 0;//表示数据的数量

        /// <summary>
        /// 构造函数
        /// </summary>
        public Heap()
        {
            // This array has only slot 0; Insert grows it when it is full.
            Data = new T[1];//初始化大小为1
            Size = 0;//行列化0为当前数据个数
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Heap(int n)//构造函数
        {
            // The capacity is n, for example Heap(5) allocates 6 slots and holds items in 1..5; a
            // sixth Insert grows the array.
            Data = new T[n + 1];//数组还可以存储N个数据
            Size = 0;//数组中存储的数据为0
        }
        /// <summary>
        /// 判断堆是否为空
        /// </summary>
        public bool Empty//堆是否为空
        {
            get
            {
                return Size == 0;
            }
        }
        /// <summary>
        /// 获取堆中存储的最小值
        /// </summary>
        public T MinData//获得最小数据
        {
            get
            {
                if (Size == 0)
                {
                    throw new Exception("获取最小数据失败，堆为空");
                }
                return Data[1];
            }
        }
        /// <summary>
        /// 删除最小数据
        /// </summary>
        public void DeleteMin()//删除最小数据
        {
            if (Size == 0)//如果为空,抛出异常
            {
                throw new Exception("删除最小数据失败，堆为空");
            }
            // The last item fills the root, and percolate_down restores heap order over the
            // remaining 1..Size range.
            Data[1] = Data[Size];
            Size--;//元素减1
            percolate_down(1, Size);//下滤堆元素
        }
        /// <summary>
        /// 向堆中插入数据
        /// </summary>
        public void Insert(T data)//插入一个数据
        {
            Size++;//SIZE+1
            if (Size == Data.Length)//数组已满则扩容
            {
                Array.Resize(ref Data, Data.Length * 2);
            }
            Data[Size] = data;
            // The new item is sifted up from position Size towards the root at 1.
            percolate_up(1, Size);
        }
        /// <summary>
        /// 转化为字符串（算法SSSPP 单源最短路径）
        /// </summary>
        public string ToString_BranchAndBoundSSSPP()
        {
            string str = "[";
            // Items are listed in array order, which is level order and not sorted order; only the
            // first entry is sure to be the minimum.
            for (int i = 1; i <= Size; i++)
            {
                // The cast with "as" gives null for any other element type, so this method is only
                // for heaps of MinHeapNode.
                str += "(" + (Data[i] as BranchAndBoundSSSPP.MinHeapNode).i + "," + (Data[i] as BranchAndBoundSSSPP.MinHeapNode).length + ")";
                if (i != Size)
                {
                    str += ",";
                }
            }
            str += "]";
            return str;
        }
        /// <summary>
        /// 转化为字符串（算法0And1K 0/1背包）
        /// </summary>
        public string ToString_BranchAndBound0And1KProb()
        {
            string str = "[";
            for (int i = 1; i <= Size; i++)
            {
                str += (Data[i] as BranchAndBound0And1KProb.HeapNode).name;
                if (i != Size)
                {
                    str += ",";
                }
            }
            str += "]";
            return str;
        }
    }
}
