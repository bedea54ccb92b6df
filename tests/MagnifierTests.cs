/*
 * Checks that a demo form's context menu opens and closes one magnifier window per control, that
 * each window is sized from its control, and that closing the demo form closes every magnifier.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlgSimulation.Tests
{
    public class MagnifierTests : FormTests
    {
        /// <summary>
        /// Right-clicks the control, opens its context menu as the control does, and returns the
        /// one item that the open menu shows.
        /// </summary>
        private static ToolStripItem RightClickMenuItem(Control control)
        {
            // The right-button press comes before the menu is shown, and exactly one item is
            // expected to be visible once pumping lets it update.
            FormDriver.Mouse(control, "OnMouseDown", MouseButtons.Right, 5);
            ContextMenuStrip menu = control.ContextMenuStrip;
            menu.Show(control, new Point(5, 5));
            FormDriver.Pump(50);
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Visible);
            menu.Close();
            return item;
        }

        private static ModuleMagnifierForm[] Magnifiers()
        {
            return Application.OpenForms.OfType<ModuleMagnifierForm>().ToArray();
        }

        [Fact]
        public void MagnifierOpensClosesAndOpensOnAnotherControl()
        {
            RecAndDivConBinSearch form = new RecAndDivConBinSearch();
            form.Show();
            ListBox code = FormDriver.Get<ListBox>(form, "listBoxCode");
            ListBox proc = FormDriver.Get<ListBox>(form, "listBoxProc");

            ToolStripItem open = RightClickMenuItem(code);
            Assert.Equal("打开放大镜", open.Text);
            open.PerformClick();
            ModuleMagnifierForm magnifier = Magnifiers().Single();
            Assert.Same(code, magnifier.magnifierControl);
            // The magnifier is 1.3 times the control's width and height, rounded; a 200 by 150
            // list gives 260 by 195.
            Assert.Equal(new Size(Convert.ToInt32(code.Width * 1.3), Convert.ToInt32(code.Height * 1.3)), magnifier.Size);
            FormDriver.Pump(200);

            ToolStripItem close = RightClickMenuItem(code);
            Assert.Equal("关闭放大镜", close.Text);
            close.PerformClick();
            // Closing is not immediate, so the test pumps for up to five seconds while the window
            // goes away.
            Assert.True(FormDriver.PumpUntil(() => Magnifiers().Length == 0, 5000));

            Assert.Equal("打开放大镜", RightClickMenuItem(code).Text);
            RightClickMenuItem(proc).PerformClick();
            Assert.Same(proc, Magnifiers().Single().magnifierControl);
            RightClickMenuItem(code).PerformClick();
            // Magnifiers on two controls can be open at the same time.
            Assert.Equal(2, Magnifiers().Length);
            FormDriver.Pump(200);

            form.Close();
            Assert.True(FormDriver.PumpUntil(() => Magnifiers().Length == 0, 5000));
        }
    }
}
