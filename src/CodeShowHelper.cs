/*
 * Paints one ListBox row as a line of source code with simple syntax coloring. It fills the
 * background pale yellow when the row is the highlighted one, then scans the text from left to
 * right. Whole-word matches from KeyWordList are drawn in blue, the plain text between them in
 * black, and everything from the first "//" onward in green. Each piece's on-screen width is
 * estimated from its character count rather than measured, and the drawing position advances by
 * that amount after each piece.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    class CodeShowHelper
    {
        /// <summary>
        /// count is the row index to highlight; only the row whose e.Index equals it gets the
        /// yellow fill, and other rows get no background fill here.
        /// </summary>
        public static void drawingSingleLineCode(ListBox sender, DrawItemEventArgs e, Int32 count,List<String> KeyWordList)
        {
            if (count == e.Index)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 255, 128)), e.Bounds);
            }
            string ItemToString = sender.Items[e.Index].ToString();
            // Expanding tabs to spaces keeps the fixed per-character width estimate roughly in
            // step with what DrawString actually renders.
            ItemToString = ItemToString.Replace("\t", "        ");//八个空格替代制表符
            int index = 0;
            RectangleF ReF = e.Bounds;
            PointF location = ReF.Location;
            SizeF size = ReF.Size;
            // lastKeyWordLocation marks the start of text not yet drawn, and everything before it
            // has already been painted.
            int lastKeyWordLocation = 0;
            int lastLength = 0;
            float width = 0;

            while (index < ItemToString.Length)
            {
                bool isKeyWord = false;
                int keyWordLength = 0;

                // The length check keeps Substring from throwing when only one character is left.
                if (index + 2<=ItemToString.Length&&ItemToString.Substring(index, 2) == "//")
                {
                    if (lastKeyWordLocation < index)
                    {
                        lastLength = index - lastKeyWordLocation;
                        // Width is guessed at 6.1 px per character. The rectangle gets 8 px of
                        // slack so the last glyph is not clipped, but location advances by the
                        // unpadded width.
                        width = lastLength * 6.1f;
                        ReF = new RectangleF(location, new SizeF(width+8, size.Height));
                        e.Graphics.DrawString(ItemToString.Substring(lastKeyWordLocation, lastLength), e.Font, Brushes.Black, ReF);
                        location = new PointF(location.X + width, location.Y);
                    }
                    // The comment takes whatever width remains in the row, and the early return
                    // means no keyword coloring happens inside a comment.
                    width = e.Bounds.Size.Width - (location.X - e.Bounds.Location.X);
                    ReF = new RectangleF(location, new SizeF(width, size.Height));
                    e.Graphics.DrawString(ItemToString.Substring(index), e.Font, Brushes.Green, ReF);
                    return;
                }

                // Keywords are tried in list order, and the first whole-word match wins.
                for (int i = 0; i < KeyWordList.Count; i++)
                {
                    keyWordLength = KeyWordList[i].Length;
                    // A match counts only if letters, digits or '_' do not touch it on either
                    // side. For example, with "int" in the list, the text "print(x)" matches at
                    // index 2, but the preceding 'r' rejects it.
                    if (index + keyWordLength <= ItemToString.Length && ItemToString.Substring(index, keyWordLength) == KeyWordList[i])
                    {
                        //确定出现的字符串是关键字
                        if (index - 1 >= 0 && (Char.IsLetterOrDigit(ItemToString[index - 1]) || ItemToString[index - 1] == '_'))
                            continue;
                        else if (index + keyWordLength < ItemToString.Length && (Char.IsLetterOrDigit(ItemToString[index + keyWordLength]) || ItemToString[index + keyWordLength] == '_'))
                            continue;
                        else
                        {
                            isKeyWord = true;//出现的该子串是关键字
                            break;
                        }
                    }
                }

                if (isKeyWord == true)
                {
                    // Any pending plain run is flushed in black before the keyword, so the pieces
                    // stay in text order.
                    if (lastKeyWordLocation < index)
                    {
                        lastLength = index - lastKeyWordLocation;
                        width = lastLength * 6.1f;
                        ReF = new RectangleF(location, new SizeF(width+8, size.Height));
                        e.Graphics.DrawString(ItemToString.Substring(lastKeyWordLocation, lastLength), e.Font, Brushes.Black, ReF);
                        location = new PointF(location.X + width, location.Y);
                    }
                    lastKeyWordLocation = index;//更新后一个关键字的索引
                    index += keyWordLength;
                    lastLength = keyWordLength;
                    width = lastLength * 6.1f;
                    ReF = new RectangleF(location, new SizeF(width+8, size.Height));
                    e.Graphics.DrawString(ItemToString.Substring(lastKeyWordLocation, lastLength), e.Font, Brushes.Blue, ReF);
                    location = new PointF(location.X + width, location.Y);
                    // After this, lastKeyWordLocation equals index again, so nothing is pending.
                    lastKeyWordLocation += keyWordLength;
                }
                else
                {
                    //保证while语句循环递增，不陷入死循环
                    index++;
                }
            }
            // Trailing plain text after the last keyword is drawn with the remaining row width.
            if (lastKeyWordLocation < index)
            {
                width = e.Bounds.Size.Width - (location.X - e.Bounds.Location.X);
                ReF = new RectangleF(location, new SizeF(width, size.Height));
                e.Graphics.DrawString(ItemToString.Substring(lastKeyWordLocation), e.Font, Brushes.Black, ReF);
            }
        }
    }
}
