/*
 * Lets the user pick a new background colour for one control by clicking another control paired
 * with it. The constructor stores each sender–receiver pair and hooks the sender's Click event. A
 * click finds the pair for that sender and stores the receiver's current colour in the shared
 * getBGColor field. It then opens a modal colour dialog whose callback overwrites that field. When
 * the dialog closes, the field's value goes to the receiver, and a DataGridView also gets its
 * BackgroundColor set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AlgSimulation
{
    /// <summary>
    /// 用于修改模块窗体背景颜色帮助类
    /// </summary>
    class AlterModuleBackGroundColorHelper
    {
        private Color getBGColor;//获取到的背景颜色
        /// <summary>
        /// 存储句柄对
        /// </summary>
        public class ControlColorPair
        {
            public Control sender = null;
            public Control receiver = null;
            public ControlColorPair(Control sender, Control receiver)
            {
                this.sender = sender;
                this.receiver = receiver;
            }
        }
        /// <summary>
        /// 句柄对
        /// </summary>
        private List<ControlColorPair> controlPairList = new List<ControlColorPair>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public AlterModuleBackGroundColorHelper(params ControlColorPair[] controlPairList)
        {
            foreach (ControlColorPair pair in controlPairList)
            {
                this.controlPairList.Add(pair);
                pair.sender.Click += new EventHandler(senderControlClick);
            }
        }
        /// <summary>
        /// 发送者句柄单击事件
        /// </summary>
        private void senderControlClick(object sender, EventArgs e)
        {
            // Find compares each pair's sender with the clicked control by reference, so a sender
            // listed in several pairs always uses its first pair's receiver.
            Control receiver = controlPairList.Find(x => x.sender == sender).receiver;
            ChangeControlBackGroudColor(receiver);
        }
        /// <summary>
        /// 改变句柄的背景颜色
        /// </summary>
        private void ChangeControlBackGroudColor(Control control)
        {
            // Starting from the current colour means that if the dialog closes without calling
            // back, the receiver keeps its colour.
            getBGColor = control.BackColor;
            AlterBackGroudColorForm form = new AlterBackGroudColorForm();
            form.getColor = new GetColor(GetBackGroudColor);
            // ShowDialog blocks until the form closes, so getBGColor is read below only after any
            // callback has run.
            form.ShowDialog();
            form.Dispose();
            control.BackColor = getBGColor;
            //如果是表格，则设置表格背景颜色
            if (control is DataGridView)
            {
                (control as DataGridView).BackgroundColor = getBGColor;
            }
            control.Refresh();
        }
        /// <summary>
        /// 获取背景颜色
        /// </summary>
        private void GetBackGroudColor(Color color)
        {
            getBGColor = color;
        }
    }
}
