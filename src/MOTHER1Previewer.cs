/*
 * Draws script text as 8×8 pixel glyphs on a black picture box, at one or two screen pixels per
 * glyph pixel. The host form supplies the font bytes, the tile lookup and the text table, then
 * sets Text, Scale or DrawHeight, each of which redraws through UpdateView. UpdateView walks the
 * string and turns plain characters and bracketed tags into table codes. It turns codes into tile
 * numbers through the lookup, and hands each tile to DrawLetter to be plotted. The two methods
 * share the pen position by ref, and they also share prevX and neutralCol, which handle line
 * wrapping, pause marks and glyph colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace MOTHER1Funland
{
    /// <summary>
    /// One row of the text table, pairing a byte code with the character or tag name it stands for;
    /// rows are searched in order and the first match wins.
    /// </summary>
    public struct TextTable {

        public byte value;
        public string text;

    }

    public partial class MOTHER1Previewer : UserControl
    {
        /// <summary>
        /// Width of the text area in unscaled pixels; the bitmap and the control are this times
        /// scale wide, for example 448 at 2x.
        /// </summary>
        private const int drawWidth = 224;
        /// <summary>
        /// Height in unscaled pixels, recomputed from the control height on every resize.
        /// </summary>
        private int drawHeight = 100;

        private byte[] fontData;
        private byte[] tileLookup;
        private TextTable[] textTable;

        /// <summary>
        /// Held here instead of in the base Control.Text so the override's setter can trigger a
        /// redraw.
        /// </summary>
        private string text = "";

        private int scale = 1;

        private Bitmap bmpDraw;

        /// <summary>
        /// Colour given to pixels of index 3: white at the start of a redraw and after [BREAK], red
        /// after an automatic wrap, so wrapped text stays red until the next [BREAK].
        /// </summary>
        private Color neutralCol = Color.White;

        /// <summary>
        /// Pen x at the end of the line before the latest break or wrap; a [PAUSE] mark is drawn up
        /// to this point.
        /// </summary>
        private int prevX;

        

        /// <summary>
        /// Setting the data properties does not redraw, so they must be set before Text for the
        /// next redraw to use them.
        /// </summary>
        public byte[] FontData
        {
            get { return fontData; }
            set { fontData = value; }
        }


        public byte[] TileLookup
        {
            get { return tileLookup; }
            set { tileLookup = value; }
        }


        public TextTable[] TextTable
        {
            get { return textTable; }
            set { textTable = value; }
        }

        public override string Text
        {
            get { return text; }
            set { text = value; UpdateView(); }
        }


        public int Scale
        {
            get { return scale; }
            set { scale = value; UpdateView(); }
        }


        public int DrawHeight
        {
            get { return drawHeight; }
            set { drawHeight = value; UpdateView(); }
        }






        public MOTHER1Previewer()
        {
            InitializeComponent();
            this.Resize += new EventHandler(MOTHER1Previewer_Resize);
        }

        /// <summary>
        /// Only the logical height changes here and nothing is redrawn; a 173-pixel-high control at
        /// scale 2 gives 86.
        /// </summary>
        void MOTHER1Previewer_Resize(object sender, EventArgs e)
        {
            drawHeight = this.Height / scale;
        }

        /// <summary>
        /// Does nothing until all three data arrays and the text are set. Otherwise it builds a
        /// fresh bitmap, resizes the control to fit it, and draws the whole string from the
        /// top-left.
        /// </summary>
        public void UpdateView()
        {
            if (fontData == null || tileLookup == null || textTable == null || text == null)
                return;

            Bitmap oldBmp = bmpDraw;
            // A new bitmap is swapped into the picture box before the old one is disposed, so the
            // box never shows a disposed image.
            bmpDraw = new Bitmap(drawWidth * scale, drawHeight * scale, PixelFormat.Format32bppRgb);
            Graphics g = Graphics.FromImage(bmpDraw);

            g.FillRectangle(Brushes.Black, 0, 0, drawWidth * scale, drawHeight * scale);

            neutralCol = Color.White;
            this.Width = pMain.Width = drawWidth * scale;
            pMain.Height = drawHeight * scale;
            pMain.Image = bmpDraw;
            if (oldBmp != null)
                oldBmp.Dispose();

            int strCount = 0;
            // Text starts one glyph width in from the left edge, and every line break returns the
            // pen here.
            int currX = 8 * scale;
            int currY = 0;
            prevX = 0;

            while (strCount < text.Length)
            {
                char curChar = text[strCount++];

                if (curChar == '[')
                {

                    // The length check keeps Substring in range near the end of the string; tag
                    // names are matched regardless of case.
                    if (text.Length - strCount >= 6 && text.Substring(strCount, 6).ToUpper().Equals("BREAK]"))
                    {
                        prevX = currX;

                        currX = 8 * scale;
                        // Lines are 10 pixels apart, which leaves 2 blank rows under each 8-pixel
                        // glyph.
                        currY += 10 * scale;

                        strCount += 6;
                        neutralCol = Color.White;
                    }
                    else if (text.Length - strCount >= 6 && text.Substring(strCount, 6).ToUpper().Equals("PAUSE]"))
                    {

                        // Draws a yellow bar scale pixels thick, 2 rows above the current line,
                        // from the left edge to where the previous line ended; the pen does not
                        // move.
                        for (int i = 0; i < scale; i++)
                            g.DrawLine(Pens.Yellow, 0, currY - 2*scale + i, prevX - scale, currY - 2*scale + i);

                        strCount += 6;

                    }
                    else
                    {
                        // Any other tag is looked up by name; if the tag has no closing bracket,
                        // the rest of the string is not drawn.
                        int tagEnd = text.IndexOf(']', strCount);

                        if (tagEnd < 0)
                            break;

                        string cTag = text.Substring(strCount, tagEnd - strCount);

                        // A tag matching no table row draws nothing and leaves the pen where it
                        // is.
                        for (int i = 0; i < textTable.Length; i++)
                        {

                            if (textTable[i].text.ToUpper().Equals(cTag.ToUpper()))  // not case sensitive
                            {

                                byte val = textTable[i].value;

                                // Each code owns two lookup bytes, low byte first: code 0x05 reads
                                // bytes 10 and 11, and the bytes 0x34, 0x01 give tile 0x134.
                                DrawLetter(bmpDraw, ref currX, ref currY, tileLookup[val * 2] + (tileLookup[val * 2 + 1] << 8));

                                break;
                            }

                        }

                        strCount = tagEnd + 1;

                    }
                }
                else
                {

                    // Single characters must match a row's text exactly, case included; unmatched
                    // characters, such as the CR and LF added for display, are skipped.
                    for (int i = 0; i < textTable.Length; i++)
                    {

                        if (textTable[i].text.Equals(curChar.ToString()))
                        {

                            byte val = textTable[i].value;

                            DrawLetter(bmpDraw, ref currX, ref currY, tileLookup[val * 2] + (tileLookup[val * 2 + 1] << 8));

                            break;
                        }

                    }

                }
            }

            g.Dispose();

        }

        /// <summary>
        /// Plots one tile at the pen position and advances x by one glyph width. If the glyph would
        /// pass the right edge, it first wraps to a new line.
        /// </summary>
        private void DrawLetter(Bitmap bmp, ref int x, ref int y, int tile)
        {
            const int numColors = 17;

            int xAmt = 8 * scale;

            // Wrap test in unscaled pixels: at scale 1, pen x runs 8, 16, … 216, and x = 224 fails
            // since 232 > 224, so each row holds 27 glyphs.
            if ((x + xAmt) / scale > drawWidth)
            {
                prevX = x;

                x = 8 * scale;
                y += 10 * scale;
                neutralCol = Color.Red;
            }

            // Tile 192 is drawn one cell back, over the previous glyph, so with the advance below
            // its net width is zero.
            if (tile == 192)
                x -= 8 * scale;



            // Any exception while plotting, such as a tile past the end of fontData or pixels
            // below the bitmap, is swallowed; the glyph may be partly drawn, but x still advances.
            try
            {

                // Each tile takes 32 bytes, so tile 0x134 starts at 0x2680.
                int dataLocation = tile << 5; // multiply by 32

                Color[] tileColors = new Color[numColors];
                // Only slot 3 is given a colour, because only that index is ever plotted.
                tileColors[3] = neutralCol;

                
                // Each row is 4 bytes holding two 4-bit pixel indices each, the low nibble on the
                // left.
                for (int i = 0; i < 8; i++)  // for each row of pixels
                {

                    for (int j = 0; j < 8; j += 2)
                    {
                        Int32 col1 = 0;
                        Int32 col2 = 0;

                        byte b = fontData[dataLocation++];

                        col1 = b & 0x0F;
                        col2 = ((b & 0xF0) >> 4) & 0x0F;


                        // Pixels of any other index are left as the black background.
                        if (col1 == 0x03)
                        {
                            // Each source pixel becomes a scale × scale block.
                            for (int m = 0; m < scale; m++)
                                for (int n = 0; n < scale; n++)
                                    bmp.SetPixel(x + j*scale + n, y + i*scale + m, tileColors[ col1]);

                        }


                        if (col2 == 0x03)
                        {
                            for (int m = 0; m < scale; m++)
                                for (int n = 0; n < scale; n++)
                                    bmp.SetPixel(x + (j + 1)*scale + n, y + i*scale + m, tileColors[col2]);
                        }

                    }

                }


            }
            catch
            {

            }


            x += xAmt;


        }


    }
}
