/*
 * Keeps a binary heap in Data ordered by CompareTo, with the smallest element toward start.
 * percolate_up lifts an element at end toward start, and percolate_down sinks the element at start
 * within start..end. Both hold the moving element aside, shift parents or children into the gap,
 * and write it once at its final position.
 */
namespace AlgSimulation
{
    partial class Heap<T>
    {
        /// <summary>
        /// 上滤：把位置end的元素向根start方向移动，直到不小于其父结点
        /// </summary>
        private void percolate_up(int start, int end)
        {
            T temp = Data[end];
            int k = end;
            while (k / 2 >= start && temp.CompareTo(Data[k / 2]) < 0)
            {
                Data[k] = Data[k / 2];//父结点下移
                k /= 2;
            }
            Data[k] = temp;
        }
        /// <summary>
        /// 下滤：把位置start的元素在start..end范围内向下移动，直到不大于其子结点（k的子结点为2k和2k+1）
        /// </summary>
        private void percolate_down(int start, int end)
        {
            T temp = Data[start];
            int k = start;
            while (2 * k <= end)
            {
                int child = 2 * k;
                // child < end ensures the right child 2k+1 still lies within the range before it
                // is compared.
                if (child < end && Data[child + 1].CompareTo(Data[child]) < 0)
                {
                    child++;//取较小的子结点
                }
                if (Data[child].CompareTo(temp) >= 0)
                {
                    break;
                }
                Data[k] = Data[child];//子结点上移
                k = child;
            }
            Data[k] = temp;
        }
    }
}
