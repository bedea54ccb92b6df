using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AlgSimulation.Tests
{
    public class Sample
    {
        public string Name;
        public List<int> Values;
    }

    public class HelperTests
    {
        [Fact]
        public void KeyWordListSkipsCommentAndBlankLines()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            File.WriteAllLines(Path.Combine(dir, "Config", "KeyWord.txt"), new[] { "// keywords", "int", "", "   ", "  // indented", " for ", "int" });
            string old = Environment.CurrentDirectory;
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
                new AlterModuleBackGroundColorHelper(new AlterModuleBackGroundColorHelper.ControlColorPair(sender, receiver));
                bool dialogOpened = false;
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
                Assert.True(FormDriver.PumpUntil(() => sender.BackColor != Color.Cyan, 3000));
                Assert.True(FormDriver.PumpUntil(() => sender.BackColor == Color.Cyan, 3000));
                helper.stopTimer();
                Assert.Equal(Color.Cyan, sender.BackColor);
                Assert.False(FormDriver.PumpUntil(() => sender.BackColor != Color.Cyan, 1500));
            }
        }
    }
}
