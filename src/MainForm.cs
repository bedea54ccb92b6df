/*
 * Builds the main window in code. It creates a menu strip with one drop-down per algorithm group,
 * and each item opens a new non-modal instance of its module form. A separate magnifier entry
 * targets this window's area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// 主窗体：通过菜单打开各算法模块
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 代码显示时高亮的关键字，来自Config\KeyWord.txt
        /// </summary>
        public static List<String> KeyWordList = KeyWordShowHelper.GetKeyWordList();

        private MenuStrip menuStrip;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            AddModuleMenu("递归与分治",
                new ToolStripMenuItem("二分搜索技术", null, delegate { new RecAndDivConBinSearch().Show(); }),
                new ToolStripMenuItem("合并排序", null, delegate { new RecAndDivConMergeSort().Show(); }),
                new ToolStripMenuItem("快速排序", null, delegate { new RecAndDivConQuickSort().Show(); }),
                new ToolStripMenuItem("汉诺塔问题", null, delegate { new RecAndDivConTowerOfHanoi().Show(); }));
            AddModuleMenu("动态规划",
                new ToolStripMenuItem("动态规划算法介绍", null, delegate { new AlgIntroDynamicProg().Show(); }),
                new ToolStripMenuItem("矩阵连乘动态规划算法演示", null, delegate { new DynamicProgMatrixChainMul().Show(); }),
                new ToolStripMenuItem("凸多边形最优三角剖分", null, delegate { new DynamicProgCPOT().Show(); }),
                new ToolStripMenuItem("0-1背包问题", null, delegate { new DynamicProg0And1KProb().Show(); }));
            AddModuleMenu("贪心算法",
                new ToolStripMenuItem("哈夫曼编码", null, delegate { new GreedyAlgHuffmanCode().Show(); }),
                new ToolStripMenuItem("单源最短路径", null, delegate { new GreedyAlgSSSPP().Show(); }));
            AddModuleMenu("回溯法",
                new ToolStripMenuItem("装载问题", null, delegate { new BackTrackLoadingProb().Show(); }),
                new ToolStripMenuItem("n皇后问题", null, delegate { new BackTrackNQueenProb().Show(); }));
            AddModuleMenu("分支限界法",
                new ToolStripMenuItem("装载问题", null, delegate { new BranchAndBoundLoadingProb().Show(); }));
            this.menuStrip.Items.Add(new ToolStripMenuItem("放大镜", null, delegate
            {
                SelectedAreaMagnifierForm magnifierForm = new SelectedAreaMagnifierForm();
                magnifierForm.selectedMagnifierArea = this;//放大主窗体所在区域
                magnifierForm.Show();
            }));
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "算法模拟演示系统";
        }

        private void AddModuleMenu(string text, params ToolStripMenuItem[] moduleItems)
        {
            ToolStripMenuItem groupItem = new ToolStripMenuItem(text);
            groupItem.DropDownItems.AddRange(moduleItems);
            this.menuStrip.Items.Add(groupItem);
        }
    }
}
