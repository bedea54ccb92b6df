/*
 * Drives the dynamic programming forms for matrix chain product, convex polygon triangulation and
 * 0-1 knapsack. It checks filled tables against hand-computed values and process lines against
 * those tables. Several runs switch the cross-thread check on, so a worker that writes a grid
 * without Invoke breaks the run. The input tests walk each form's refusals in order and end with a
 * successful fetch that rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static AlgSimulation.Tests.FormDriver;

namespace AlgSimulation.Tests
{
    public class DynamicProgrammingTests : FormTests
    {
        /// <summary>
        /// RunToEnd with Mono's cross-thread check on: the worker may touch the tables only
        /// through Invoke, else it throws and the run breaks.
        /// </summary>
        private static List<string> RunOnUiThreadOnly(Form form)
        {
            // Set back to false in finally, so later tests run with the check off however this run
            // ends.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                return RunToEnd(form);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void MatrixChainFillsTheTablesAndBracketsTheProduct()
        {
            DynamicProgMatrixChainMul form = Open<DynamicProgMatrixChainMul>();
            Type(form, "textBoxMatrixNum", "3");
            Click(form, "buttonGetData");
            // Dimensions 10×20, 20×5 and 5×30, laid out as three cells per matrix with × as plain
            // text.
            Fill(form, "dataGridViewMatrix", 0, 0, "10", "×", "20", "20", "×", "5", "5", "×", "30");
            Assert.Empty(RunOnUiThreadOnly(form));
            // Cells are read as column j, row i: m[1,2] = 10*20*5 = 1000, m[2,3] = 20*5*30 = 3000,
            // m[1,3] = min(0 + 3000 + 10*20*30 = 9000, 1000 + 0 + 10*5*30 = 2500) = 2500.
            Assert.Equal(new[] { "1000", "3000", "2500" }, new[] { Cell(form, "dataGridViewM", 2, 1), Cell(form, "dataGridViewM", 3, 2), Cell(form, "dataGridViewM", 3, 1) });
            // Split points s[1,2] = 1, s[2,3] = 2 and s[1,3] = 2 give the bracketing ((A1*A2)*A3).
            Assert.Equal(new[] { "1", "2", "2" }, new[] { Cell(form, "dataGridViewS", 2, 1), Cell(form, "dataGridViewS", 3, 2), Cell(form, "dataGridViewS", 3, 1) });
            Assert.Equal("最优值计算表达式：((A1*A2)*A3)", Proc(form).Last());
        }

        [Fact]
        public void MatrixChainChecksItsInput()
        {
            DynamicProgMatrixChainMul form = Open<DynamicProgMatrixChainMul>();
            Assert.Equal(new[] { "亲，请先获取矩阵维数!" }, Click(form, "buttonStart"));
            Type(form, "textBoxMatrixNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxMatrixNum", "1");
            Assert.Equal(new[] { "亲!个数太少!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxMatrixNum", "7");
            Assert.Equal(new[] { "亲!个数太多!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxMatrixNum", "2");
            Click(form, "buttonGetData");
            // With two matrices, columns 2 and 3 of row 0 hold the first matrix's column count and
            // the second's row count; 20 against 21 cannot multiply.
            Fill(form, "dataGridViewMatrix", 0, 2, "20", "21");
            Assert.Equal(new[] { "亲，矩阵不可乘!" }, Click(form, "buttonStart"));
            // Equal values pass the multiply check, so 50 and 50 reach and fail the range check
            // instead.
            Fill(form, "dataGridViewMatrix", 0, 2, "50", "50");
            Assert.Equal(new[] { "亲，矩阵维数过大或过小" }, Click(form, "buttonStart"));
            Assert.Empty(Click(form, "buttonGetData"));
            Assert.Equal(6, Get<DataGridView>(form, "dataGridViewMatrix").Columns.Count);
            Pump(100);
        }

        /// <summary>
        /// Triangle weight is its perimeter rounded once, e.g. points (0,0), (3,0), (0,4) have
        /// sides 3, 4 and 5 and weigh 12.
        /// </summary>
        private static int Weight(List<Point> v, int a, int b, int c)
        {
            Func<Point, Point, double> length = (p, q) => Math.Sqrt(Math.Pow(p.X - q.X, 2) + Math.Pow(p.Y - q.Y, 2));
            return Convert.ToInt32(length(v[b], v[c]) + length(v[a], v[c]) + length(v[a], v[b]));
        }

        [Fact]
        public void PolygonTriangulationDrawsTheOptimumOfItsTables()
        {
            DynamicProgCPOT form = Open<DynamicProgCPOT>();
            Type(form, "textBoxVertexNum", "5");
            Click(form, "buttonGetVertex");
            Assert.Empty(RunOnUiThreadOnly(form));

            List<string> expected = new List<string>();
            Action<int, int> traceBack = null;
            // Rebuilds the expected triangles from table s: for vertices i-1..j, k = s[i,j] gives
            // the triangle i-1, k, j, then the recursion goes on over i..k and k+1..j;
            // traceBack(1, 4) covers vertices 0 to 4.
            traceBack = (i, j) =>
            {
                if (i == j) return;
                int k = int.Parse(Cell(form, "dataGridViewS", j, i));
                expected.Add((i - 1) + "," + k + "," + j);
                traceBack(i, k);
                traceBack(k + 1, j);
            };
            traceBack(1, 4);
            // Each drawn line names the two edge vertices and then the apex; the groups are
            // reordered to first, apex, second so they match the i-1,k,j strings built above.
            List<int[]> drawn = Proc(form).Select(line => Regex.Match(line, "与顶点(\\d)和顶点(\\d)之间构成三角形的是顶点(\\d)")).Where(m => m.Success)
                .Select(m => new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[2].Value) }).ToList();
            Assert.Equal(expected, drawn.Select(t => string.Join(",", t)));

            List<Point> vertices = (List<Point>)Field(form, "VertexPointList");
            // The optimum in t[1,4] must equal the sum of the drawn triangles' weights, each
            // rounded on its own.
            Assert.Equal(Cell(form, "dataGridViewT", 4, 1), drawn.Sum(t => Weight(vertices, t[0], t[1], t[2])).ToString());
        }

        [Fact]
        public void PolygonTriangulationChecksItsInputAndStillPaints()
        {
            DynamicProgCPOT form = Open<DynamicProgCPOT>();
            Panel panel = Get<Panel>(form, "panel");
            Assert.Equal(new[] { "亲!请先生成多边形!" }, Click(form, "buttonStart"));
            Type(form, "textBoxVertexNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetVertex"));
            Type(form, "textBoxVertexNum", "2");
            Assert.Equal(new[] { "亲!个数太少!" }, Click(form, "buttonGetVertex"));
            // Painting the panel after a refused count must open no modal box.
            Assert.Empty(WhileModal(() => panel.Refresh()));
            Type(form, "textBoxVertexNum", "9");
            Assert.Equal(new[] { "亲!个数太多!" }, Click(form, "buttonGetVertex"));
            Assert.Empty(WhileModal(() => panel.Refresh()));
            Type(form, "textBoxVertexNum", "3");
            Assert.Empty(Click(form, "buttonGetVertex"));
            // A count of 3 is accepted and yields exactly three vertices.
            Assert.Equal(3, ((List<Point>)Field(form, "VertexPointList")).Count);
        }

        /// <summary>
        /// Fills row 0 with weights and row 1 with values from column 1 on, after generating the
        /// grid and before typing the capacity.
        /// </summary>
        private static DynamicProg0And1KProb Knapsack(string capacity, string[] weights, string[] values)
        {
            DynamicProg0And1KProb form = Open<DynamicProg0And1KProb>();
            Type(form, "textBoxItemNum", weights.Length.ToString());
            Click(form, "buttonGetData");
            Fill(form, "dataGridViewItem", 0, 1, weights);
            Fill(form, "dataGridViewItem", 1, 1, values);
            Type(form, "textBoxKnapsackVolume", capacity);
            return form;
        }

        [Fact]
        public void KnapsackChoosesTheBestItems()
        {
            // Capacity 5 with (weight, value) pairs (2,3), (1,2), (3,4): items 1 and 3 weigh 5 and
            // give 7, beating items 1 and 2 (5) and items 2 and 3 (6); all three weigh 6 and do
            // not fit.
            DynamicProg0And1KProb form = Knapsack("5", new[] { "2", "1", "3" }, new[] { "3", "2", "4" });
            Assert.Empty(RunOnUiThreadOnly(form));
            Assert.Equal("7", Cell(form, "dataGridViewM", 6, 1));
            DataGridViewRow result = Get<DataGridView>(form, "dataGridViewItem").Rows.Cast<DataGridViewRow>().Single(row => "结果".Equals(row.Cells[0].Value));
            // The cells after the result row's label give x = 1, 0, 1.
            Assert.Equal(new[] { "1", "0", "1" }, result.Cells.Cast<DataGridViewCell>().Skip(1).Select(cell => cell.Value.ToString()));
        }

        [Fact]
        public void KnapsackTracebackShowsTheCellsItCompared()
        {
            DynamicProg0And1KProb form = Knapsack("4", new[] { "2", "3" }, new[] { "3", "1" });
            RunToEnd(form);
            // Capacity 4 with items (2,3) and (3,1): m[2,4] = 1 (item 2 alone), and m[1,4] =
            // max(1, m[2,2] + 3 = 3) = 3, so the two differ and item 1 is taken.
            Assert.Contains("m[1,4] = 3,m[2,4] = 1,二者不相等物品1装入,x[1] = 1", Proc(form));
        }

        [Fact]
        public void KnapsackStopsWhileAWeightIsBeingEdited()
        {
            DynamicProg0And1KProb form = Knapsack("5", new[] { "2", "1" }, new[] { "3", "2" });
            // Leaves the first weight cell in edit mode with empty text; start then stop must
            // still clear the grid with no message box from stop.
            EditCell(form, "dataGridViewItem", 1, 0, "");
            Click(form, "buttonStart");
            Assert.Empty(Click(form, "buttonStop"));
            Assert.Equal(0, Get<DataGridView>(form, "dataGridViewItem").Columns.Count);
        }

        [Fact]
        public void KnapsackChecksItsInput()
        {
            DynamicProg0And1KProb form = Open<DynamicProg0And1KProb>();
            Assert.Equal(new[] { "亲，请先获取物品数据!" }, Click(form, "buttonStart"));
            Type(form, "textBoxItemNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxItemNum", "1");
            Assert.Equal(new[] { "亲!个数太少!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxItemNum", "7");
            Assert.Equal(new[] { "亲!个数太多!" }, Click(form, "buttonGetData"));
            Type(form, "textBoxItemNum", "2");
            Click(form, "buttonGetData");
            // After a good fetch the capacity is checked before the weights: empty is invalid, 0
            // too small, 16 too large.
            Assert.Equal(new[] { "亲!请填写正确的背包容量!" }, Click(form, "buttonStart"));
            Type(form, "textBoxKnapsackVolume", "0");
            Assert.Equal(new[] { "亲!背包容量过小!" }, Click(form, "buttonStart"));
            Type(form, "textBoxKnapsackVolume", "16");
            Assert.Equal(new[] { "亲!背包容量过大!" }, Click(form, "buttonStart"));
            Fill(form, "dataGridViewItem", 0, 1, "100");
            Assert.Equal(new[] { "亲，重量过大或过小" }, Click(form, "buttonStart"));
            Fill(form, "dataGridViewItem", 0, 1, "x");
            Assert.Equal(new[] { "亲，请输入正确的频率数值" }, Click(form, "buttonStart"));
            Assert.Empty(Click(form, "buttonGetData"));
            // Two items plus the label column gives 3 columns, showing the fetch rebuilt the grid.
            Assert.Equal(3, Get<DataGridView>(form, "dataGridViewItem").Columns.Count);
        }
    }
}
