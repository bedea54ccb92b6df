/*
 * Adds a right-click menu to each given control that opens or closes a floating magnifier form for
 * it, and tracks for each control whether its form is shown. The constructor builds one shared
 * menu with open and close items and creates one pair per control, with no form and a cleared
 * flag. It also hooks MouseDown on each control, and MouseDown records the pressed control in
 * rightClickControl. The menu item handlers use that field to find the control's pair. Opening
 * creates a form and sets the flag, and closing, the form's callback or
 * closeAllOpenedMagnifierForm clear it or close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// 显示模块放大镜形体帮助类
    /// </summary>
    public class ShowModuleMagnifierFormHelper
    {
        /// <summary>
        /// 单击设置控件是否显示放大镜窗体事件委托
        /// </summary>
        public delegate void SetControlIsShowMagnifierFormEvent(ModuleMagnifierForm magnifierForm);
        /// <summary>
        /// 控件-放大镜窗体对（为控件标记能否显示模块内码窗体或模块外码窗体）
        /// </summary>
        private class ControlMagnifierFormPair
        {
            public Control control = null;
            public ModuleMagnifierForm magnifierForm = null;
            /// <summary>
            /// The flag is set when the open item creates a form and cleared by the close item or
            /// the form's callback; MouseDown reads it to choose which menu item to show.
            /// </summary>
            public bool isShowMagnifierForm = false;

            public ControlMagnifierFormPair(Control control, ModuleMagnifierForm magnifierForm, bool isShowMagnifierForm)
            {
                this.control = control;
                this.magnifierForm = magnifierForm;
                this.isShowMagnifierForm = isShowMagnifierForm;
            }
        }
        /// <summary>
        /// 控件-放大镜窗体对列表
        /// </summary>
        private List<ControlMagnifierFormPair> controlMagnifierFormPairList = null;
        /// <summary>
        /// 右键点击上下文菜单
        /// </summary>
        private ContextMenuStrip rightClickContextMenuStrip = null;
        /// <summary>
        /// 打开菜单子项
        /// </summary>
        private ToolStripMenuItem openToolStripMenuItem = null;
        /// <summary>
        /// 关闭菜单子项
        /// </summary>
        private ToolStripMenuItem closeToolStripMenuItem = null;
        /// <summary>
        /// 右键点击控件
        /// </summary>
        private Control rightClickControl = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ShowModuleMagnifierFormHelper(params Control[] controlArray)
        {
            openToolStripMenuItem = new ToolStripMenuItem();
            openToolStripMenuItem.Text = "打开放大镜";
            openToolStripMenuItem.Click += new EventHandler(delegate(Object sender, EventArgs args)
            {
                try
                {
                    // rightClickControl holds the control from the latest MouseDown, which is the
                    // control the menu opened on; any exception here is discarded by the empty
                    // catch.
                    ControlMagnifierFormPair pair = controlMagnifierFormPairList.Find(x => x.control == rightClickControl);
                    pair.isShowMagnifierForm = true;
                    // Each open creates a fresh form and stores it in the pair, replacing any
                    // earlier reference, so setControlIsShowMagnifierForm can find the pair by
                    // this form.
                    ModuleMagnifierForm magnifierForm = pair.magnifierForm = new ModuleMagnifierForm();
                    // The form gets this callback; when it is called with the form, the pair's
                    // flag is cleared, so the next right-click offers open again.
                    magnifierForm.setControlIsShowMagnifierFormEvent = new SetControlIsShowMagnifierFormEvent(setControlIsShowMagnifierForm);
                    magnifierForm.magnifierControl = rightClickControl;
                    magnifierForm.Show();
                }
                catch (Exception)
                {
                }
            });
            closeToolStripMenuItem = new ToolStripMenuItem();
            closeToolStripMenuItem.Text = "关闭放大镜";
            closeToolStripMenuItem.Click += new EventHandler(delegate(Object sender, EventArgs args)
            {
                try
                {
                    ControlMagnifierFormPair pair = controlMagnifierFormPairList.Find(x => x.control == rightClickControl);
                    // The flag is cleared before Close, so the next right-click offers open even
                    // if Close throws.
                    pair.isShowMagnifierForm = false;
                    pair.magnifierForm.Close();
                }
                catch (Exception)
                {
                }
            });
            // One menu holds both items for good; a right-click only shows the one that fits.
            rightClickContextMenuStrip = new ContextMenuStrip();
            rightClickContextMenuStrip.Items.AddRange(new ToolStripItem[] { openToolStripMenuItem, closeToolStripMenuItem });
            // The list holds one pair per control in argument order, and every Find below returns
            // the first pair that matches.
            controlMagnifierFormPairList = new List<ControlMagnifierFormPair>();
            foreach (Control control in controlArray)
            {
                controlMagnifierFormPairList.Add(new ControlMagnifierFormPair(control, null, false));

                // MouseDown happens before the context menu opens, so the item chosen here is the
                // one shown for this right-click.
                control.MouseDown += new MouseEventHandler(delegate(Object sender, MouseEventArgs args)
                {
                    try
                    {
                        // This is set on any mouse button, not only the right one, so it always
                        // names the last listed control that was pressed.
                        rightClickControl = sender as Control;
                        if (args.Button == MouseButtons.Right)
                        {
                            // Which single item the menu shows depends on the flag, so a control
                            // never offers open and close at the same time.
                            bool isShowMagnifierForm = controlMagnifierFormPairList.Find(x => x.control == sender).isShowMagnifierForm;
                            openToolStripMenuItem.Available = !isShowMagnifierForm;
                            closeToolStripMenuItem.Available = isShowMagnifierForm;
                            (sender as Control).ContextMenuStrip = rightClickContextMenuStrip;
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
            }
        }
        /// <summary>
        /// 设置控件是否显示放大镜窗体
        /// </summary>
        private void setControlIsShowMagnifierForm(ModuleMagnifierForm magnifierForm)
        {
            // The match is by form reference, and each open creates a new form, so this finds the
            // pair whose form is calling back.
            ControlMagnifierFormPair pair = controlMagnifierFormPairList.Find(x => x.magnifierForm == magnifierForm);
            pair.isShowMagnifierForm = false;
        }
        /// <summary>
        /// 关闭所有打开的放大镜窗体
        /// </summary>
        public void closeAllOpenedMagnifierForm()
        {
            foreach (ControlMagnifierFormPair pair in controlMagnifierFormPairList)
            {
                // Only pairs whose flag is still set are closed; a pair that was never opened has
                // a false flag and a null form, so it is skipped.
                if (pair.isShowMagnifierForm == true)
                {
                    pair.magnifierForm.Close();
                }
            }
        }
    }
}
