/*
 * A panel that paints through an off-screen buffer, with all painting done by the control itself
 * in WM_PAINT.
 */
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// 双缓冲绘图面板，避免动画闪烁
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }
    }
}
