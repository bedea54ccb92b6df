/*
 * Drives the greedy, backtracking and branch-and-bound demo forms through typed input and button
 * clicks, then checks their tables, logs and refusal messages against results worked out in the
 * tests. Each test opens a fresh form with Open and enters values with Type or Fill. It then
 * either clicks a button and compares the messages returned, or calls RunToEnd, which is asserted
 * empty when a run should finish without any. Both loading forms share LoadContainers for data
 * entry and CheckLoadingInput for the validation sequence, since they are expected to refuse the
 * same inputs in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AlgSimulation.Tests.FormDriver;

namespace AlgSimulation.Tests
{
    public class GreedyAndBacktrackingTests : FormTests
    {
        [Fact]
        public void HuffmanCodesArePrefixFreeAndOptimalForTheTable()
        {
            GreedyAlgHuffmanCode form = Open<GreedyAlgHuffmanCode>();
            Type(form, "textBoxCharNum", "5");
            Click(form, "buttonGetCodeTable");
            Assert.Empty(RunToEnd(form));
            // Row 0 of the code table is its header, so the characters sit in rows 1 to 5, with
            // the rate in column 0 and the code in column 1.
            int[] rates = Enumerable.Range(1, 5).Select(i => int.Parse(Cell(form, "dataGridViewCodeTable", i, 0))).ToArray();
            string[] codes = Enumerable.Range(1, 5).Select(i => Cell(form, "dataGridViewCodeTable", i, 1)).ToArray();
            Assert.Equal("编码", Cell(form, "dataGridViewCodeTable", 0, 1));
            Assert.All(codes, code => Assert.Matches("^[01]+$", code));
            // Prefix-free means no code is the start of another, distinct code; otherwise decoding
            // a bit stream would be ambiguous.
            Assert.DoesNotContain(codes, a => codes.Any(b => b != a && b.StartsWith(a)));

            // The optimal weighted length is recomputed by merging the two smallest weights each
            // round and summing the merged values, which equals the sum of rate times code length
            // for a Huffman tree. For rates 1, 2, 3: merge 1+2=3 (total 3), then 3+3=6 (total 9);
            // codes of lengths 2, 2, 1 give 1*2+2*2+3*1=9.
            List<int> weights = rates.ToList();
            int optimum = 0;
            while (weights.Count > 1)
            {
                weights.Sort();
                int merged = weights[0] + weights[1];
                optimum += merged;
                weights.RemoveRange(0, 2);
                weights.Add(merged);
            }
            Assert.Equal(optimum, rates.Zip(codes, (rate, code) => rate * code.Length).Sum());
        }

        [Fact]
        public void HuffmanChecksItsInput()
        {
            GreedyAlgHuffmanCode form = Open<GreedyAlgHuffmanCode>();
            // Starting before a table exists is refused, and an empty count, 0 and 9 each get
            // their own message, so accepted counts run from 1 to 8; a second fetch after a valid
            // one is also refused.
            Assert.Equal(new[] { "亲，请先获取字符编码表" }, Click(form, "buttonStart"));
            Type(form, "textBoxCharNum", "");
            Assert.Equal(new[] { "亲，请填写正确的个数!" }, Click(form, "buttonGetCodeTable"));
            Type(form, "textBoxCharNum", "0");
            Assert.Equal(new[] { "亲，个数不能小于1" }, Click(form, "buttonGetCodeTable"));
            Type(form, "textBoxCharNum", "9");
            Assert.Equal(new[] { "亲，个数太多了" }, Click(form, "buttonGetCodeTable"));
            Type(form, "textBoxCharNum", "3");
            Click(form, "buttonGetCodeTable");
            Assert.Equal(new[] { "亲，已经获取编码字符" }, Click(form, "buttonGetCodeTable"));
        }

        [Fact]
        public void ShortestPathsMatchTheGraphTheFormMade()
        {
            GreedyAlgSSSPP form = Open<GreedyAlgSSSPP>();
            Type(form, "textBoxNum", "5");
            Click(form, "buttonGetGraph");
            Type(form, "textBoxSourceVertex", "0");
            Assert.Empty(RunToEnd(form));

            // The form's own cost matrix is read so the check uses the same random graph;
            // int.MaxValue in it marks a missing edge.
            int[,] c = (int[,])Field(form, "c");
            // Distances are long so dist[u] + c[u, v] cannot overflow, and five Bellman-Ford
            // rounds over five vertices are enough for every shortest path to settle.
            long[] dist = Enumerable.Range(0, 5).Select(i => i == 0 ? 0L : long.MaxValue).ToArray();
            for (int round = 0; round < 5; round++)
                for (int u = 0; u < 5; u++)
                    for (int v = 0; v < 5; v++)
                        if (dist[u] != long.MaxValue && c[u, v] != int.MaxValue)
                            dist[v] = Math.Min(dist[v], dist[u] + c[u, v]);
            DataGridView table = Get<DataGridView>(form, "dataGridView");
            // Only the last filled row matters: its step column reads 4, and its per-vertex
            // columns hold the final distances, with ∞ for vertices the source cannot reach.
            DataGridViewRow last = table.Rows.Cast<DataGridViewRow>().Last(row => row.Cells[0].Value != null);
            Assert.Equal("4", last.Cells[0].Value);
            for (int v = 1; v < 5; v++)
            {
                Assert.Equal(dist[v] == long.MaxValue ? "∞" : dist[v].ToString(), last.Cells["ColumnDist" + v].Value);
            }
            Assert.Equal("查找结束!", Proc(form).Last());
        }

        [Fact]
        public void ShortestPathsNumberTheLogFromZeroAfterStop()
        {
            GreedyAlgSSSPP form = Open<GreedyAlgSSSPP>();
            Type(form, "textBoxNum", "3");
            Click(form, "buttonGetGraph");
            Type(form, "textBoxSourceVertex", "0");
            // Stopping a run partway and rebuilding the graph must reset the step counter, so the
            // next run's first log line is numbered 0 again.
            Click(form, "buttonStart");
            Click(form, "buttonStop");
            Type(form, "textBoxNum", "3");
            Click(form, "buttonGetGraph");
            Type(form, "textBoxSourceVertex", "0");
            RunToEnd(form);
            Assert.Equal("0: 开始查找\n", Get<ListBox>(form, "listBoxProc").Items[0]);
        }

        [Fact]
        public void ShortestPathsCheckTheirInputAndStillPaint()
        {
            GreedyAlgSSSPP form = Open<GreedyAlgSSSPP>();
            Panel panel = Get<Panel>(form, "panel");
            // Empty, negative, too small (2) and too large (9) counts are refused in turn, so
            // accepted counts run from 3 to 8.
            Type(form, "textBoxNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetGraph"));
            Type(form, "textBoxNum", "-1");
            Assert.Equal(new[] { "亲!顶点个数不能为0!" }, Click(form, "buttonGetGraph"));
            Type(form, "textBoxNum", "2");
            Assert.Equal(new[] { "亲!顶点个数太少!" }, Click(form, "buttonGetGraph"));
            // Repainting after a refused count, both before any graph and after an accepted one,
            // must raise no dialog.
            Assert.Empty(WhileModal(() => panel.Refresh()));
            Type(form, "textBoxNum", "3");
            Click(form, "buttonGetGraph");
            Type(form, "textBoxNum", "9");
            Assert.Equal(new[] { "亲!顶点个数太多!" }, Click(form, "buttonGetGraph"));
            Assert.Empty(WhileModal(() => panel.Refresh()));
            Type(form, "textBoxSourceVertex", "");
            Assert.Equal(new[] { "亲!请填写正确的源头顶点!" }, Click(form, "buttonStart"));
            // With three vertices numbered 0 to 2, source 3 is out of range and gets the same
            // message as an empty field.
            Type(form, "textBoxSourceVertex", "3");
            Assert.Equal(new[] { "亲!请填写正确的源头顶点!" }, Click(form, "buttonStart"));
        }

        /// <summary>
        /// Types the container count, builds the weight grid, fills its first row from column 1
        /// with the weights and types the capacity; an empty capacity is passed through so callers
        /// can test its refusal.
        /// </summary>
        private static void LoadContainers(Form form, string capacity, params string[] weights)
        {
            Type(form, "textBoxContainerNum", weights.Length.ToString());
            Click(form, "buttonGetContainerData");
            Fill(form, "dataGridViewContainer", 0, 1, weights);
            Type(form, "textBoxFirstSteamerLoadWeight", capacity);
        }

        [Fact]
        public void BacktrackingLoadsTheBestSubset()
        {
            BackTrackLoadingProb form = Open<BackTrackLoadingProb>();
            // Capacity 7 with weights 3, 5, 2: 3+5=8 is too heavy and 3+2=5 is lighter, so the
            // best load is 5+2=7 with choice vector 0, 1, 1.
            LoadContainers(form, "7", "3", "5", "2");
            Assert.Empty(RunToEnd(form));
            Assert.Equal("7", Get<TextBox>(form, "textBoxCurrentBestLoadWeight").Text);
            Assert.Equal(new[] { "0", "1", "1" }, Enumerable.Range(1, 3).Select(i => Cell(form, "dataGridViewBestSolution", i, 0)));
            Assert.Equal("搜索结束", Proc(form).Last());
        }

        [Fact]
        public void BacktrackingListingSetsXToOneOnTheLeftBranch()
        {
            BackTrackLoadingProb form = Open<BackTrackLoadingProb>();
            List<string> code = Get<ListBox>(form, "listBoxCode").Items.Cast<string>().ToList();
            // The listing must show the assignment two lines below the marker comment for the left
            // branch.
            int left = code.FindIndex(line => line.Contains("//尝试x[i] = 1"));
            Assert.Equal("\tx[i] = 1;", code[left + 2]);
        }

        /// <summary>
        /// The input checks shared by both loading forms, ending with a refused start and a
        /// regenerated grid.
        /// </summary>
        private static void CheckLoadingInput(Form form, string tooMany)
        {
            Assert.Equal(new[] { "亲，请先获取集装箱数据!" }, Click(form, "buttonStart"));
            Type(form, "textBoxContainerNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetContainerData"));
            Type(form, "textBoxContainerNum", "0");
            Assert.Equal(new[] { "亲!个数太少!" }, Click(form, "buttonGetContainerData"));
            Type(form, "textBoxContainerNum", tooMany);
            Assert.Equal(new[] { "亲!个数太多!" }, Click(form, "buttonGetContainerData"));
            // Two valid weights are entered with an empty capacity, so the next refusals come from
            // the capacity alone: empty, 0 and 101.
            LoadContainers(form, "", "3", "5");
            Assert.Equal(new[] { "亲!输入正确的载重量!" }, Click(form, "buttonStart"));
            Type(form, "textBoxFirstSteamerLoadWeight", "0");
            Assert.Equal(new[] { "亲!载重量过小!" }, Click(form, "buttonStart"));
            Type(form, "textBoxFirstSteamerLoadWeight", "101");
            Assert.Equal(new[] { "亲!载重量过大!" }, Click(form, "buttonStart"));
            // The capacity is still the refused 101 here, yet the message concerns the weight, so
            // the grid is checked before the capacity.
            Fill(form, "dataGridViewContainer", 0, 1, "100");
            Assert.Equal(new[] { "亲，重量过大或过小" }, Click(form, "buttonStart"));
            Fill(form, "dataGridViewContainer", 0, 1, "abc");
            Assert.Equal(new[] { "亲，请输入正确的频率数值" }, Click(form, "buttonStart"));
            // Rebuilding the grid for the two containers still typed raises no message and yields
            // three columns, one more than the container count.
            Assert.Empty(Click(form, "buttonGetContainerData"));
            Assert.Equal(3, Get<DataGridView>(form, "dataGridViewContainer").Columns.Count);
        }

        [Fact]
        public void BacktrackingLoadingChecksItsInput()
        {
            // The backtracking form refuses 7 containers while the branch-and-bound form refuses
            // 5, so each run passes its own limit.
            CheckLoadingInput(Open<BackTrackLoadingProb>(), "7");
        }

        [Fact]
        public void NQueensFindsBothSolutionsForFour()
        {
            BackTrackNQueenProb form = Open<BackTrackNQueenProb>();
            Type(form, "textBoxQueenNum", "4");
            Click(form, "buttonGetQueenNum");
            Assert.Empty(RunToEnd(form));
            DataGridView solutions = Get<DataGridView>(form, "dataGridViewSolution");
            // Row 0 is skipped as the header; each solution row starts with its label, followed by
            // the four queen positions.
            Assert.Equal(new[] { "方案1 2 4 1 3", "方案2 3 1 4 2" }, solutions.Rows.Cast<DataGridViewRow>().Skip(1).Where(row => row.Cells[0].Value != null)
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))));
            Assert.Equal("解决方案查找完毕!一共有2种解决方案", Proc(form).Last());
        }

        [Fact]
        public void NQueensChecksItsInput()
        {
            BackTrackNQueenProb form = Open<BackTrackNQueenProb>();
            Assert.Equal(new[] { "亲!请先获取皇后个数!" }, Click(form, "buttonStart"));
            Type(form, "textBoxQueenNum", "");
            Assert.Equal(new[] { "亲!请填写正确的个数!" }, Click(form, "buttonGetQueenNum"));
            Type(form, "textBoxQueenNum", "1");
            Assert.Equal(new[] { "亲!个数太少!" }, Click(form, "buttonGetQueenNum"));
            Type(form, "textBoxQueenNum", "9");
            Assert.Equal(new[] { "亲!个数太多!" }, Click(form, "buttonGetQueenNum"));
            Assert.Equal(0, Field(form, "QueenNum"));//a refused size is not drawn
            Type(form, "textBoxQueenNum", "4");
            Click(form, "buttonGetQueenNum");
            Assert.Equal(new[] { "亲!已经得到皇后个数!" }, Click(form, "buttonGetQueenNum"));
        }

        [Fact]
        public void BranchAndBoundFindsTheBestLoad()
        {
            BranchAndBoundLoadingProb form = Open<BranchAndBoundLoadingProb>();
            LoadContainers(form, "7", "3", "5", "2");
            Assert.Empty(RunToEnd(form));
            Assert.Equal("7", Get<TextBox>(form, "textBoxCurrentBestLoadWeight").Text);
            // The final log line reports the same best load, 7, that backtracking found for this
            // data.
            Assert.Equal("搜索结束,result=7", Proc(form).Last());
        }

        [Fact]
        public void BranchAndBoundLoadingChecksItsInput()
        {
            CheckLoadingInput(Open<BranchAndBoundLoadingProb>(), "5");
        }
    }
}
