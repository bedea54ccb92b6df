/*
 * Drives the four recursion and divide-and-conquer forms through FormDriver. Each test opens a
 * form, types a count, generates the grid and fills cells, then runs or clicks and asserts on the
 * returned message-box texts and the process list lines. A successful run expects no message box
 * at all. The input tests walk the checks in order, and each refused click returns exactly one
 * message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AlgSimulation.Tests.FormDriver;

namespace AlgSimulation.Tests
{
    public class DivideAndConquerTests : FormTests
    {
        [Fact]
        public void BinarySearchFindsTheIndexInTheSortedRow()
        {
            RecAndDivConBinSearch form = Open<RecAndDivConBinSearch>();
            Type(form, "textBoxSum", "5");
            Click(form, "buttonGetData");
            // The row is entered unsorted (40, 10, 30, 20, 50), yet 30 is reported at position 2
            // on the first comparison: in the ordered row 10..50, the middle of 0..4 is index 2.
            Fill(form, "dataGridView", 0, 1, "40", "10", "30", "20", "50");
            Type(form, "textBoxNum", "30");
            Assert.Empty(RunToEnd(form));
            Assert.Contains("当前比较元素位置：2, 当前位置的值：30  查找次数：1", Proc(form));
            Assert.Equal("查找成功!!!", Proc(form).Last());

            // Stop clears the grid (zero columns, as checked further down), which lets
            // buttonGetData fetch again; 35 is absent from 10, 30 and 40, so the run must end in
            // failure.
            Click(form, "buttonStop");
            Type(form, "textBoxSum", "3");
            Click(form, "buttonGetData");
            Fill(form, "dataGridView", 0, 1, "40", "10", "30");
            Type(form, "textBoxNum", "35");
            RunToEnd(form);
            Assert.Equal("查找失败!!!", Proc(form).Last());
        }

        [Fact]
        public void BinarySearchRegeneratesFromEmptyAfterARefusedStart()
        {
            RecAndDivConBinSearch form = Open<RecAndDivConBinSearch>();
            Type(form, "textBoxSum", "4");
            Click(form, "buttonGetData");
            Fill(form, "dataGridView", 0, 1, "abc");
            // A cell that is not a number refuses the start. The next fetch must then succeed
            // without the already-fetched refusal and rebuild the grid as 4 data columns plus the
            // label column, 5 in all.
            Assert.Equal(new[] { "亲，请输入正确的数据" }, Click(form, "buttonStart"));
            Assert.Empty(Click(form, "buttonGetData"));
            Assert.Equal(5, Get<DataGridView>(form, "dataGridView").Columns.Count);
            Type(form, "textBoxNum", "1");
            RunToEnd(form);
            // l = 0, r = 3 shows the search spans all four freshly generated cells.
            Assert.Contains("l = 0, r = 3", Proc(form));
        }

        [Fact]
        public void BinarySearchChecksItsInput()
        {
            RecAndDivConBinSearch form = Open<RecAndDivConBinSearch>();
            // Each check is reached only after the earlier ones pass: fetch first, then the count
            // (empty and 0 invalid, 13 too many), then a second fetch, then the cell range, then
            // the target.
            Assert.Equal(new[] { "亲，请先获取数据!" }, Click(form, "buttonStart"));
            Type(form, "textBoxSum", "");
            Assert.Equal(new[] { "亲，请正确填写元素个数!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "0");
            Assert.Equal(new[] { "亲，请正确填写元素个数!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "13");
            Assert.Equal(new[] { "亲，个数太多了!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "3");
            Click(form, "buttonGetData");
            Assert.Equal(new[] { "亲，已经获取数据!" }, Click(form, "buttonGetData"));
            Fill(form, "dataGridView", 0, 1, "100");
            Assert.Equal(new[] { "亲，数据过大或过小" }, Click(form, "buttonStart"));
            Fill(form, "dataGridView", 0, 1, "99");
            Type(form, "textBoxNum", "");
            Assert.Equal(new[] { "亲，请正确填写要查找的元素!" }, Click(form, "buttonStart"));
            // A cell left in edit mode with empty text must not keep buttonStop from clearing the
            // grid to zero columns.
            EditCell(form, "dataGridView", 2, 0, "");
            Assert.Empty(Click(form, "buttonStop"));
            Assert.Equal(0, Get<DataGridView>(form, "dataGridView").Columns.Count);
        }

        [Fact]
        public void MergeSortMergesIntoTheSortedRow()
        {
            RecAndDivConMergeSort form = Open<RecAndDivConMergeSort>();
            Type(form, "textBoxSum", "5");
            Click(form, "buttonGetData");
            Fill(form, "dataGridView", 0, 1, "50", "20", "40", "10", "30");
            Assert.Empty(RunToEnd(form));
            // Picks the last merge line, which is the merge over the whole row.
            Assert.EndsWith("合并数据：10  20  30  40  50  ", Proc(form).Last(line => line.Contains("合并数据")));
            Assert.Equal("位置0--4排序完成", Proc(form).Last());
        }

        [Fact]
        public void MergeSortSortsTwoElements()
        {
            RecAndDivConMergeSort form = Open<RecAndDivConMergeSort>();
            Type(form, "textBoxSum", "2");
            Assert.Empty(Click(form, "buttonGetData"));
            Fill(form, "dataGridView", 0, 1, "30", "10");
            RunToEnd(form);
            Assert.EndsWith("合并数据：10  30  ", Proc(form).Last(line => line.Contains("合并数据")));
        }

        /// <summary>
        /// The input checks that both sorting forms share, ending with a refused start on the bad
        /// cell and a regenerated grid.
        /// </summary>
        private static void CheckSortInput(Form form, string badCell, string refusal)
        {
            Assert.Equal(new[] { "亲，请先获取数据!" }, Click(form, "buttonStart"));
            Type(form, "textBoxSum", "");
            Assert.Equal(new[] { "亲，请正确填写元素个数!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "1");
            Assert.Equal(new[] { "亲，个数太少了!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "13");
            Assert.Equal(new[] { "亲，个数太多了!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxSum", "3");
            Click(form, "buttonGetData");
            // Row 0, column 2 gets the bad value: merge sort refuses 0 as out of range, while
            // quick sort refuses an empty cell as not a number, hence the two parameters.
            Fill(form, "dataGridView", 0, 2, badCell);
            Assert.Equal(new[] { refusal }, Click(form, "buttonStart"));
            Click(form, "buttonGetData");
            // 3 elements plus the label column gives 4 columns, showing the grid was rebuilt
            // rather than the fetch refused.
            Assert.Equal(4, Get<DataGridView>(form, "dataGridView").Columns.Count);
        }

        [Fact]
        public void MergeSortChecksItsInput()
        {
            CheckSortInput(Open<RecAndDivConMergeSort>(), "0", "亲，数据过大或过小");
        }

        [Fact]
        public void QuickSortSortsTheRow()
        {
            RecAndDivConQuickSort form = Open<RecAndDivConQuickSort>();
            Type(form, "textBoxSum", "5");
            Click(form, "buttonGetData");
            Fill(form, "dataGridView", 0, 1, "50", "20", "40", "10", "30");
            Assert.Empty(RunToEnd(form));
            // Reads the private dataArray by reflection, so the sorted values are checked and not
            // only the process text.
            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, (int[])Field(form, "dataArray"));
            Assert.Equal("位置0到位置4排序完成!", Proc(form).Last());
        }

        [Fact]
        public void QuickSortChecksItsInput()
        {
            CheckSortInput(Open<RecAndDivConQuickSort>(), "", "亲，请输入正确的数据");
        }

        [Fact]
        public void TowerOfHanoiMovesTwoPlates()
        {
            RecAndDivConTowerOfHanoi form = Open<RecAndDivConTowerOfHanoi>();
            Type(form, "textBoxNum", "2");
            Assert.Empty(RunToEnd(form));
            // Two plates take 2^2 - 1 = 3 moves from A to B: the small plate to C, the large one
            // to B, then the small one onto it.
            Assert.Equal(new[] { "把A最上面的盘子移到C上", "把A最上面的盘子移到B上", "把C最上面的盘子移到B上" },
                Proc(form).Where(line => line.StartsWith("把")));
            Assert.Equal("移动任务完成!!!", Proc(form).Last());
        }

        [Fact]
        public void TowerOfHanoiChecksItsInput()
        {
            RecAndDivConTowerOfHanoi form = Open<RecAndDivConTowerOfHanoi>();
            Type(form, "textBoxNum", "");
            Assert.Equal(new[] { "亲，请正确填写盘子个数!" }, Click(form, "buttonStart"));
            Type(form, "textBoxNum", "0");
            Assert.Equal(new[] { "亲，请正确填写盘子个数!" }, Click(form, "buttonStart"));
            // 0 is refused as an invalid count before 9 is refused as too many.
            Type(form, "textBoxNum", "9");
            Assert.Equal(new[] { "亲，个数太多了!" }, Click(form, "buttonStart"));
        }
    }
}
