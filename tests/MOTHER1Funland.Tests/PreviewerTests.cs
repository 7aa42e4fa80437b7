/*
 * Reads the preview's drawing rules off the bitmap it shows, with a fresh form per test at scale
 * 1, so one bitmap pixel is one font pixel. Cell turns an 8x8 character cell into a string, so
 * glyphs from different texts compare as strings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using Xunit;
using static MOTHER1Funland.Tests.App;

namespace MOTHER1Funland.Tests
{
    /// <summary>
    /// The drawing rules of the preview, read from the bitmap it shows, with the shipped data files.
    /// </summary>
    public class PreviewerTests
    {
        private readonly frmMain form = Start();
        private readonly MOTHER1Previewer preview;

        public PreviewerTests()
        {
            preview = Find<MOTHER1Previewer>(form, "mText");
            preview.Scale = 1;
        }

        private Bitmap Draw(string text)
        {
            preview.Text = text;
            return Preview(form);
        }

        /// <summary>
        /// The 8x8 cell at a column and line at scale 1, a letter a pixel: '.' black, 'R' red,
        /// 'W' white.
        /// </summary>
        private static string Cell(Bitmap bmp, int col, int line)
        {
            StringBuilder cell = new StringBuilder();
            for (int y = 0; y < 8; y++)
                for (int x = 0; x < 8; x++)
                {
                    Color c = bmp.GetPixel(8 + col * 8 + x, line * 10 + y);
                    cell.Append(c.R == 0 ? '.' : c.G == 0 ? 'R' : 'W');
                }
            return cell.ToString();
        }

        [Fact]
        public void TagsMatchWithoutCaseAndWhatIsNotInTheTableTakesNoSpace()
        {
            Assert.Contains('W', Cell(Draw("[ALPHA]"), 0, 0));
            Assert.Equal(Cell(Draw("[ALPHA]"), 0, 0), Cell(Draw("[alpha]"), 0, 0));

            // "~" and the unknown tag take no column, so B still lands in column 1.
            Assert.Equal(Cell(Draw("AB"), 1, 0), Cell(Draw("A~[NOSUCH]B"), 1, 0));

            // An unclosed '[' ends the drawing.
            Assert.DoesNotContain('W', Cell(Draw("A[B"), 1, 0));
        }

        [Fact]
        public void BreakStartsALineAndAWrappedLineIsRedUntilTheNextBreak()
        {
            string a = Cell(Draw("A"), 0, 0);

            Bitmap bmp = Draw(new string('A', 28) + "[break]A");

            Assert.Equal(a, Cell(bmp, 26, 0));
            Assert.Equal(a.Replace('W', 'R'), Cell(bmp, 0, 1));
            Assert.Equal(a, Cell(bmp, 0, 2));
        }

        [Fact]
        public void PauseUnderlinesThePreviousLineInYellow()
        {
            Bitmap bmp = Draw("AB[BREAK][PAUSE]");

            Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(0, 8).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(23, 8).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(24, 8).ToArgb());
        }

        [Fact]
        public void Tile192DrawsOverThePreviousCell()
        {
            string a = Cell(Draw("A"), 0, 0);
            string b = Cell(Draw("B"), 0, 0);
            string c = Cell(Draw("C"), 0, 0);

            // B's byte value is pointed at tile 192, which gets B's glyph.
            int value = preview.TextTable.First(entry => entry.text == "B").value;
            byte[] lookup = (byte[])preview.TileLookup.Clone();
            byte[] font = (byte[])preview.FontData.Clone();
            // FontData holds 32 bytes per tile and TileLookup two bytes per value; the edited
            // copies are set back through the properties.
            Array.Copy(font, value * 32, font, 192 * 32, 32);
            lookup[value * 2] = 192;
            lookup[value * 2 + 1] = 0;
            preview.TileLookup = lookup;
            preview.FontData = font;

            Bitmap bmp = Draw("ABC");

            // Cell 0 holds the union of A's and B's white pixels and C lands in column 1, so tile
            // 192 takes no column of its own.
            Assert.Equal(new string(a.Zip(b, (p, q) => p == 'W' || q == 'W' ? 'W' : '.').ToArray()), Cell(bmp, 0, 0));
            Assert.Equal(c, Cell(bmp, 1, 0));
        }

        [Fact]
        public void ScaleTwoDrawsEachPixelAsTwoByTwo()
        {
            Bitmap one = new Bitmap(Draw("Ag"));
            preview.Scale = 2;
            Bitmap two = Draw("Ag");

            Assert.Equal(448, two.Width);
            for (int y = 0; y < 10; y++)
                for (int x = 0; x < 24; x++)
                    for (int n = 0; n < 4; n++)
                        Assert.Equal(one.GetPixel(x, y), two.GetPixel(2 * x + n % 2, 2 * y + n / 2));
        }
    }
}
