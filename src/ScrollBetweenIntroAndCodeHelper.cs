/*
 * Makes a Panel act as a draggable splitter between an intro RichTextBox above it and a code
 * ListBox below it. The constructor stores the three controls and the allowed vertical range of
 * the panel, then hooks the panel's mouse events. A press sets isMouseDown, which gates MouseMove,
 * and a release clears it. While dragging, each move shifts the panel and the ListBox by the same
 * step s, grows one box and shrinks the other by s, and keeps the panel between TopLocationY and
 * BottomLocationY.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AlgSimulation
{
    class ScrollBetweenIntroAndCodeHelper
    {
        private bool isMouseDown = false;
        private Point LastMouseLocation;
        private Point CurrentMouseLocation;
        /// <summary>
        /// Heights are kept in these fields and written back to the controls. The constructor seeds
        /// them from the controls' current sizes.
        /// </summary>
        private int LastRichTextBoxHeight = 0;
        private int LastListBoxHeight = 0;

        private RichTextBox richTextBoxAlgIntro = null;
        private Panel panelScroll = null;
        private ListBox listBoxCode = null;

        private int TopLocationY = 0;
        private int BottomLocationY = 0;

        public ScrollBetweenIntroAndCodeHelper(RichTextBox richTextBoxAlgIntro, Panel panelScroll, ListBox listBoxCode, int TopLocationY, int BottomLocationY)
        {
            this.richTextBoxAlgIntro = richTextBoxAlgIntro;
            this.panelScroll = panelScroll;
            this.listBoxCode = listBoxCode;
            this.TopLocationY = TopLocationY;
            this.BottomLocationY = BottomLocationY;
            LastRichTextBoxHeight = this.richTextBoxAlgIntro.Size.Height;
            LastListBoxHeight = this.listBoxCode.Size.Height;
            this.panelScroll.MouseDown += new MouseEventHandler(panelScroll_MouseDown);
            this.panelScroll.MouseUp += new MouseEventHandler(panelScroll_MouseUp);
            this.panelScroll.MouseMove += new MouseEventHandler(panelScroll_MouseMove);
        }

        private void panelScroll_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // The coordinates are relative to the panel. Because the panel moves along with the
            // pointer, the press point stays a valid reference, and LastMouseLocation never needs
            // updating during the drag.
            LastMouseLocation = new Point(e.X, e.Y);
        }

        private void panelScroll_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void panelScroll_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                CurrentMouseLocation = new Point(e.X, e.Y);
                int s = 0;
                if (CurrentMouseLocation.Y > LastMouseLocation.Y)
                {
                    // One large step is cut short so the panel stops at BottomLocationY.
                    if (panelScroll.Location.Y < BottomLocationY)
                    {
                        // Example: the panel is at Y=300, BottomLocationY is 320, and the pointer
                        // moves 30 down. Then s = min(30, 20) = 20, and the panel lands exactly at
                        // 320.
                        s = System.Math.Min(CurrentMouseLocation.Y - LastMouseLocation.Y, BottomLocationY - panelScroll.Location.Y);
                        if (s == 0) return;
                        // The box above grows by the amount the box below shrinks, so their
                        // combined height stays constant.
                        LastRichTextBoxHeight += s;
                        richTextBoxAlgIntro.Size = new Size(richTextBoxAlgIntro.Size.Width,LastRichTextBoxHeight);
                        panelScroll.Location = new Point(panelScroll.Location.X,panelScroll.Location.Y+s);
                        listBoxCode.Location = new Point(listBoxCode.Location.X,listBoxCode.Location.Y+s);
                        LastListBoxHeight -= s;
                        listBoxCode.Size = new Size(listBoxCode.Size.Width,LastListBoxHeight);
                    }
                }
                else
                {
                    // This branch also handles moves with no vertical change. In that case s works
                    // out to 0 and the handler returns at the next check.
                    if (panelScroll.Location.Y > TopLocationY)
                    {
                        // The step is clamped so the panel never rises above TopLocationY.
                        s = System.Math.Min(LastMouseLocation.Y-CurrentMouseLocation.Y, panelScroll.Location.Y - TopLocationY);
                        if (s == 0) return;
                        LastRichTextBoxHeight -= s;
                        richTextBoxAlgIntro.Size = new Size(richTextBoxAlgIntro.Size.Width, LastRichTextBoxHeight);
                        panelScroll.Location = new Point(panelScroll.Location.X, panelScroll.Location.Y - s);
                        listBoxCode.Location = new Point(listBoxCode.Location.X, listBoxCode.Location.Y - s);
                        LastListBoxHeight += s;
                        listBoxCode.Size = new Size(listBoxCode.Size.Width, LastListBoxHeight);
                    }
                }
                if (s != 0)
                {
                    // All three controls are repainted right away so the splitter and both boxes
                    // redraw together while the drag is in progress.
                    richTextBoxAlgIntro.Refresh();
                    panelScroll.Refresh();
                    listBoxCode.Refresh();
                }
            }
        }
    }
}
