/*
 * Checks the main form's menu and that every entry opens a titled form with an introduction. Also
 * checks that the dynamic programming introduction swaps its text per tab.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlgSimulation.Tests
{
    public class MainFormTests : FormTests
    {
        [Fact]
        public void MenuHoldsEveryModuleAndKeyWordsAreLoaded()
        {
            using (MainForm form = new MainForm())
            {
                string menu = string.Join(" | ", form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Select(group =>
                    group.Text + ": " + string.Join(", ", group.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text))));
                // The last group has no drop-down entries, so nothing follows its colon.
                Assert.Equal("递归与分治: 二分搜索技术, 合并排序, 快速排序, 汉诺塔问题 | "
                    + "动态规划: 动态规划算法介绍, 矩阵连乘动态规划算法演示, 凸多边形最优三角剖分, 0-1背包问题 | "
                    + "贪心算法: 哈夫曼编码, 单源最短路径 | 回溯法: 装载问题, n皇后问题 | 分支限界法: 装载问题 | 放大镜: ", menu);
            }
            Assert.Contains("int", MainForm.KeyWordList);
            Assert.Contains("template", MainForm.KeyWordList);
            // The static keyword list must be loaded without the config file's comment lines.
            Assert.DoesNotContain(MainForm.KeyWordList, word => word.StartsWith("//"));
        }

        [Fact]
        public void EveryMenuItemOpensItsFormWithItsText()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                foreach (ToolStripMenuItem group in main.MainMenuStrip.Items)
                {
                    // A group with no drop-down entries is clicked itself.
                    foreach (ToolStripMenuItem item in group.DropDownItems.Count == 0 ? new[] { group } : group.DropDownItems.Cast<ToolStripMenuItem>().ToArray())
                    {
                        item.PerformClick();
                        // The newest open form is taken as the one just opened, which is why each
                        // is closed and awaited before the next click.
                        Form opened = Application.OpenForms.Cast<Form>().Last();
                        Assert.NotSame(main, opened);
                        FormDriver.Pump(100);
                        if (opened is SelectedAreaMagnifierForm)
                        {
                            Assert.NotNull(opened.Icon);
                        }
                        else
                        {
                            Assert.Equal(item.Text, opened.Text);
                            // Each demo has exactly one introduction box under one of two names,
                            // and its text must contain a full-width colon.
                            Control intro = opened.Controls.Find("richTextBoxAlgIntro", true).Concat(opened.Controls.Find("richTextBox", true)).Single();
                            Assert.Contains("：", intro.Text);
                        }
                        opened.Close();
                        Assert.True(FormDriver.PumpUntil(() => !Application.OpenForms.Cast<Form>().Contains(opened), 5000));
                    }
                }
            }
        }

        [Fact]
        public void DynamicProgrammingIntroShowsEachDocOnItsTab()
        {
            using (AlgIntroDynamicProg form = new AlgIntroDynamicProg())
            {
                form.Show();
                TabControl tabs = FormDriver.Get<TabControl>(form, "tabControl");
                RichTextBox text = FormDriver.Get<RichTextBox>(form, "richTextBox");
                // Tabs are selected from 3 down to 0 so that each assignment changes the
                // selection, including the final return to tab 0, which is selected at first.
                for (int i = 3; i >= 0; i--)
                {
                    tabs.SelectedIndex = i;
                    // Tab 0 starts with a fixed heading; every other tab's text starts with that
                    // tab's title.
                    Assert.StartsWith(i == 0 ? "动态规划(Dynamic Programming)" : tabs.TabPages[i].Text, text.Text);
                }
            }
        }
    }
}
