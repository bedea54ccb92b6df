/*
 * Exercises the helper classes in isolation: keyword loading from a config file, XML round trips,
 * the colour dialog and flashing, log appending, the draggable splitter on a demo form, and the
 * colouring of one drawn code line. Tests that need controls build a bare Form or open a demo
 * form, and they drive modal dialogs and timers through FormDriver's WhileModal and PumpUntil.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AlgSimulation.Tests
{
    /// <summary>
    /// A public type with public fields and an implicit parameterless constructor, the shape XML
    /// serialization can read and write.
    /// </summary>
    public class Sample
    {
        public string Name;
        public List<int> Values;
    }

    public class HelperTests : FormTests
    {
        [Fact]
        public void KeyWordListSkipsCommentAndBlankLines()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            // The file mixes comment lines, blank and whitespace-only lines, padded words and a
            // repeated word. The expected list drops comments (even indented ones) and blanks,
            // trims words and keeps duplicates.
            File.WriteAllLines(Path.Combine(dir, "Config", "KeyWord.txt"), new[] { "// keywords", "int", "", "   ", "  // indented", " for ", "int" });
            string old = Environment.CurrentDirectory;
            // The list is read from the relative path Config/KeyWord.txt, so the current directory
            // is switched to the temp folder and restored in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                Assert.Equal(new[] { "int", "for", "int" }, KeyWordShowHelper.GetKeyWordList());
            }
            finally
            {
                Environment.CurrentDirectory = old;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void XmlUtilityReadsBackWhatItWrote()
        {
            string file = Path.GetTempFileName();
            // A non-ASCII name and an unsorted list check that text and element order survive the
            // round trip.
            XmlUtility.Serialize(new Sample { Name = "二分搜索", Values = new List<int> { 3, 1, 2 } }, file);
            Sample back = (Sample)XmlUtility.Deserialize(typeof(Sample), file);
            File.Delete(file);
            Assert.Equal("二分搜索", back.Name);
            Assert.Equal(new[] { 3, 1, 2 }, back.Values);
        }

        [Fact]
        public void ClickOnSenderColoursItsReceiverWithTheChosenColour()
        {
            using (Form form = new Form())
            {
                PictureBox sender = new PictureBox();
                Panel receiver = new Panel { BackColor = Color.White };
                form.Controls.Add(sender);
                form.Controls.Add(receiver);
                form.Show();
                // The helper is not kept; the test relies on its constructor having hooked the
                // sender's click.
                new AlterModuleBackGroundColorHelper(new AlterModuleBackGroundColorHelper.ControlColorPair(sender, receiver));
                bool dialogOpened = false;
                // WhileModal raises the click, and the callback fills and confirms the colour
                // dialog so the modal call returns.
                FormDriver.WhileModal(() => FormDriver.RaiseClick(sender), dialog =>
                {
                    dialogOpened = dialog is AlterBackGroudColorForm;
                    FormDriver.Get<TextBox>(dialog, "textBoxRed").Text = "200";
                    FormDriver.Get<TextBox>(dialog, "textBoxGreen").Text = "50";
                    FormDriver.Get<TextBox>(dialog, "textBoxBlue").Text = "100";
                    FormDriver.Get<Button>(dialog, "buttonConfirm").PerformClick();
                });
                Assert.True(dialogOpened);
                Assert.Equal(Color.FromArgb(200, 50, 100), receiver.BackColor);
            }
        }

        [Fact]
        public void SendersFlashUntilStopTimer()
        {
            using (Form form = new Form())
            {
                PictureBox sender = new PictureBox { BackColor = Color.Cyan };
                form.Controls.Add(sender);
                form.Show();
                AlterSenderControlColorHelper helper = new AlterSenderControlColorHelper(form, sender);
                // Seeing the colour leave cyan and come back, each within three seconds, shows the
                // timer alternating it.
                Assert.True(FormDriver.PumpUntil(() => sender.BackColor != Color.Cyan, 3000));
                Assert.True(FormDriver.PumpUntil(() => sender.BackColor == Color.Cyan, 3000));
                // After stopTimer the original colour is back at once and holds through a further
                // 1.5 seconds of pumping.
                helper.stopTimer();
                Assert.Equal(Color.Cyan, sender.BackColor);
                Assert.False(FormDriver.PumpUntil(() => sender.BackColor != Color.Cyan, 1500));
            }
        }

        [Fact]
        public void WriteLogAppendsOneLine()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");
            // The log may already hold lines from earlier runs, so only the increase by one is
            // asserted.
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            LogRecordHelper.WriteLog("获取顶点个数出错：测试");
            string[] lines = File.ReadAllLines(log);
            Assert.Equal(before + 1, lines.Length);
            Assert.EndsWith("->获取顶点个数出错：测试", lines[lines.Length - 1]);
        }

        [Fact]
        public void DraggingTheBarMovesHeightBetweenIntroAndCode()
        {
            RecAndDivConBinSearch form = FormDriver.Open<RecAndDivConBinSearch>();
            RichTextBox intro = FormDriver.Get<RichTextBox>(form, "richTextBoxAlgIntro");
            ListBox code = FormDriver.Get<ListBox>(form, "listBoxCode");
            Panel bar = FormDriver.Get<Panel>(form, "panelScroll");
            int introHeight = intro.Height, codeTop = code.Top, codeHeight = code.Height, barTop = bar.Top;

            // Dragging from y 5 to y 35 moves the bar down by 30: the intro grows by 30, bar and
            // code list shift down by 30, and the code list gets shorter.
            FormDriver.Mouse(bar, "OnMouseDown", MouseButtons.Left, 5);
            FormDriver.Mouse(bar, "OnMouseMove", MouseButtons.Left, 35);
            FormDriver.Mouse(bar, "OnMouseUp", MouseButtons.Left, 35);
            Assert.Equal(introHeight + 30, intro.Height);
            Assert.Equal(barTop + 30, bar.Top);
            Assert.Equal(codeTop + 30, code.Top);
            Assert.True(code.Height < codeHeight);

            // A second drag from 5 to -15 moves the bar up by 20, leaving a net +10 from the
            // starting layout.
            FormDriver.Mouse(bar, "OnMouseDown", MouseButtons.Left, 5);
            FormDriver.Mouse(bar, "OnMouseMove", MouseButtons.Left, -15);
            FormDriver.Mouse(bar, "OnMouseUp", MouseButtons.Left, -15);
            Assert.Equal(introHeight + 10, intro.Height);
            Assert.Equal(codeTop + 10, code.Top);
        }

        [Fact]
        public void CodeLineDrawsKeyWordsBlueAndCommentGreen()
        {
            using (ListBox list = new ListBox())
            using (Bitmap bitmap = new Bitmap(400, 20))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                list.Items.Add("int m = 0;   // 注释 comment");
                g.Clear(Color.White);
                Rectangle bounds = new Rectangle(0, 0, 400, 20);
                CodeShowHelper.drawingSingleLineCode(list, new DrawItemEventArgs(g, new Font("Verdana", 9), bounds, 0, DrawItemState.None), 0, MainForm.KeyWordList);
                Func<int, int, Func<Color, bool>, int> count = (from, to, match) =>
                {
                    int n = 0;
                    for (int x = from; x < to; x++)
                        for (int y = 0; y < 20; y++)
                            if (match(bitmap.GetPixel(x, y))) n++;
                    return n;
                };
                // Loose channel thresholds let antialiased glyph edges still count toward a
                // colour.
                Func<Color, bool> blue = c => c.B > 150 && c.R < 100 && c.G < 100;
                Func<Color, bool> green = c => c.G > 80 && c.R < 60 && c.B < 60;
                Func<Color, bool> black = c => c.R < 60 && c.G < 60 && c.B < 60;
                Func<Color, bool> highlight = c => c.ToArgb() == Color.FromArgb(255, 255, 128).ToArgb();
                // Pixel bands: 0-20 holds the keyword in blue, 25-60 the plain text in black, and
                // 75-250 the comment in green, each with none of the other colour; the light
                // yellow fill must cover more than 1000 pixels.
                Assert.True(count(0, 20, blue) > 5);
                Assert.Equal(0, count(0, 20, green));
                Assert.True(count(25, 60, black) > 5);
                Assert.Equal(0, count(25, 60, blue));
                Assert.True(count(75, 250, green) > 10);
                Assert.Equal(0, count(75, 250, blue));
                Assert.True(count(0, 400, highlight) > 1000);
            }
        }
    }
}
