/*
 * Makes a set of controls blink so the user notices them. The constructor records each control's
 * starting back color, then a 500 ms timer toggles every control between a darkened copy of that
 * color and the color itself. The timer is disposed when the given form closes, and stopTimer
 * halts it and puts every recorded color back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// 发送者控件闪烁帮助类：窗体打开期间定时交替改变发送者控件的颜色，提示用户单击它们修改背景颜色
    /// </summary>
    class AlterSenderControlColorHelper
    {
        private Timer timer = new Timer();
        private Dictionary<Control, Color> senderColorDictionary = new Dictionary<Control, Color>();//发送者控件及其原来的颜色
        private bool isFlashing = false;

        public AlterSenderControlColorHelper(Form form, params Control[] senderControlArray)
        {
            foreach (Control control in senderControlArray)
            {
                // Indexer assignment, so a control passed twice keeps one entry holding its color
                // at construction time.
                senderColorDictionary[control] = control.BackColor;
            }
            timer.Interval = 500;
            timer.Tick += delegate
            {
                isFlashing = !isFlashing;
                foreach (KeyValuePair<Control, Color> pair in senderColorDictionary)
                {
                    pair.Key.BackColor = isFlashing ? ControlPaint.Dark(pair.Value) : pair.Value;
                }
            };
            form.FormClosed += delegate { timer.Dispose(); };
            timer.Start();
        }

        /// <summary>
        /// 停止闪烁，发送者控件恢复原来的颜色
        /// </summary>
        public void stopTimer()
        {
            timer.Stop();
            foreach (KeyValuePair<Control, Color> pair in senderColorDictionary)
            {
                pair.Key.BackColor = pair.Value;
            }
        }
    }
}
