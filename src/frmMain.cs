/*
 * Edits a dialogue script of fixed size, one entry per index, each holding original text,
 * translated text and optional comment lines. On load, the form reads the text table and the font
 * files from the working directory and passes them to the previewer. Load and save turn the script
 * file into the tEntry array and back. curEntry selects the entry shown in the text boxes. Every
 * navigation path calls ApplyChanges before changing curEntry, so that edits are stored into the
 * entry being left, and then calls DisplayText to fill the boxes and the preview.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MOTHER1Funland
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Indices run 0 to 2171, and 2171 is 0x87B, so every index fits the three hex digits used
        /// in the script file.
        /// </summary>
        private const int numText = 2172;

        private byte[] tileLookup;
        private byte[] fontData;
        private TextTable[] textTable;

        private TextEntry[] tEntry = new TextEntry[numText];

        /// <summary>
        /// -1 means no entry is selected; DisplayText then shows the sample string instead.
        /// </summary>
        private int curEntry = -1;

        /// <summary>
        /// Sample text shown before a script is loaded, built from table characters and tag names.
        /// </summary>
        private string defaultString = "@ABCDEFGHIJKLMNOPQRSTUVWXYZ[BREAK]" + "abcdefghijklmnopqrstuvwxyz[BREAK]" + "@0123456789[BREAK]" + "!?.,*/()\"':;$[NOTE][ALPHA]" +
                                        "[BETA][GAMMA][PI][OMEGA][DOUBLEZERO]‥";

        public frmMain()
        {
            InitializeComponent();

            this.txtLine.KeyPress += new KeyPressEventHandler(txtLine_KeyPress);
            this.FormClosed += new FormClosedEventHandler(frmMain_FormClosed);
        }

        void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the zoom and newline choices, which are bound to these settings, for the
            // next run.
            Properties.Settings.Default.Save();
        }

        void txtLine_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {
                int num = 0;

                try
                {
                    // Input that does not parse becomes 0, and the result is then clamped to the
                    // valid range: "5000" gives 2171 and "-3" gives 0.
                    num = Int32.Parse(txtLine.Text);
                }
                catch
                {
                    num = 0; 
                }

                if (num >= numText)
                    num = numText - 1;

                if (num < 0)
                    num = 0;

                ApplyChanges();

                curEntry = num;
                DisplayText();
                
            }



        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Each table line is two hex digits, one separator character and then the text, so a
            // line "1F xyz" gives code 0x1F and the text "xyz".
            string[] lines = File.ReadAllLines("eng_table.txt");

            textTable = new TextTable[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                textTable[i].value = byte.Parse(lines[i].Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                
                // Code 0x01 always maps to a space, whatever follows on its line.
                if (textTable[i].value == 0x01)
                    textTable[i].text = " ";
                else
                    textTable[i].text = lines[i].Substring(3);

            }

            tileLookup = File.ReadAllBytes("m1_tilelookup.bin");
            fontData = File.ReadAllBytes("m1_mainfont.bin");

            // Aligns the radio pair with the restored ZoomAmount setting before the scale is
            // applied.
            opt2x.Checked = !opt1x.Checked;

            // The previewer's data is still null here, so this scale change does not draw; the
            // DisplayText call below does.
            DoScale();

            mText.TileLookup = tileLookup;
            mText.TextTable = textTable;
            mText.FontData = fontData;


            this.Controls.Add(mText);

            txtEnglish.Text = defaultString;

            DisplayText();
        }

        private void LoadScript(string filename)
        {
            // Reads entries in order until either all indices are filled or the file runs out;
            // entries past the end keep their old values. Blank lines are skipped anywhere. A line
            // shorter than its prefix makes Substring throw.
            string[] lines = File.ReadAllLines(filename);
            int currentLine = 0;

            for (int i = 0; i < numText; i++)
            {
                if (currentLine >= lines.Length)
                    break;

                // original text
                string s = GetLine(lines, ref currentLine);
                // Strips the "XXX: " prefix that SaveScript writes.
                tEntry[i].orig = s.Substring(5);
                currentLine++;

                // english text
                s = GetLine(lines, ref currentLine);
                // Strips the "XXX-E: " prefix.
                tEntry[i].english = s.Substring(7);

                currentLine++;

                // check for comments
                tEntry[i].comment = null;
                while (currentLine < lines.Length)
                {
                    s = GetLine(lines, ref currentLine);


                    // The comment text keeps its own "//" line, because GetLine returns the same
                    // non-blank line again while currentLine has not moved.
                    if (s.StartsWith("//"))
                    {
                        // Comments read for this entry are appended, each followed by CRLF.
                        tEntry[i].comment += GetLine(lines, ref currentLine) + "\r\n";
                        currentLine++;
                    }
                    else
                    {
                        break;
                    }



                }

            }




        }

        /// <summary>
        /// Moves count forward past empty lines but not past the line it returns, so the caller
        /// must advance it. Past the end of the array it returns "".
        /// </summary>
        private string GetLine(string[] s, ref int count)
        {
            while (count < s.Length && s[count].Equals(""))
                count++;

            return count < s.Length ? s[count] : "";
        }

        private void SaveScript(string filename)
        {

            StreamWriter o = new StreamWriter(filename);

            for (int i = 0; i < numText; i++)
            {
                // The index is written as three uppercase hex digits, matching the prefix lengths
                // that LoadScript strips.
                o.WriteLine("{0:X3}: {1}", i, tEntry[i].orig);
                o.WriteLine("{0:X3}-E: {1}", i, tEntry[i].english);

                if (tEntry[i].comment != null && !tEntry[i].comment.Equals(""))
                    o.WriteLine(tEntry[i].comment);


            }

            o.Close();



        }

        private void btnLoadScript_Click(object sender, EventArgs e)
        {

            if (dlgLoadScript.ShowDialog() == DialogResult.OK)
            {

                LoadScript(dlgLoadScript.FileName);

                curEntry = 0;
                DisplayText();

            }






        }

        private void DisplayText()
        {
            if (curEntry >= 0)
            {
                txtOrig.Text = tEntry[curEntry].orig;
                
                // Line breaks after [BREAK] are added for display only; ApplyChanges removes them
                // again.
                if(chkNewline.Checked)
                    txtEnglish.Text = tEntry[curEntry].english?.Replace("[BREAK]", "[BREAK]\r\n");
                else
                    txtEnglish.Text = tEntry[curEntry].english;

                txtComments.Text = tEntry[curEntry].comment;

                txtLine.Text = curEntry.ToString();
                lblLineOf.Text = "of " + numText.ToString(); 

            }
            else
            {

                if (chkNewline.Checked)
                    txtEnglish.Text = defaultString.Replace("[BREAK]", "[BREAK]\r\n");
                else
                    txtEnglish.Text = defaultString;

            }

            // The preview always mirrors the text box, including any display line breaks, which
            // the previewer skips.
            mText.Text = txtEnglish.Text;
        }

        private void btnLineUp_Click(object sender, EventArgs e)
        {
            if (curEntry == 0)
                return;

            ApplyChanges();

            curEntry--;
            DisplayText();

        }

        private void btnLineDown_Click(object sender, EventArgs e)
        {
            if (curEntry == numText - 1)
                return;

            ApplyChanges();

            curEntry++;
            DisplayText();

        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            mText.Text = txtEnglish.Text;
        }

        /// <summary>
        /// A change to opt1x fires in both directions, so choosing 2x also rescales through here.
        /// </summary>
        private void opt1x_CheckedChanged(object sender, EventArgs e)
        {
            DoScale();
        }

        private void DoScale()
        {
            if (opt1x.Checked)
                mText.Scale = 1;
            else
                mText.Scale = 2;
        }

        private void ApplyChanges()
        {
            if (curEntry < 0)
                return;

            // All CRLFs are removed, so stored text never holds display line breaks.
            tEntry[curEntry].english = txtEnglish.Text.Replace("\r\n", "");
            tEntry[curEntry].comment = txtComments.Text;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }

        private void btnSaveScript_Click(object sender, EventArgs e)
        {

            if (dlgSaveScript.ShowDialog() == DialogResult.OK)
            {

                // Applying first makes the saved file include the edit currently on screen.
                ApplyChanges();
                SaveScript(dlgSaveScript.FileName);

            }

        }

        private void chkNewline_CheckedChanged(object sender, EventArgs e)
        {
            // The edit is stored before the text is redisplayed with or without line breaks after
            // each [BREAK].
            ApplyChanges();
            DisplayText();
        }

        private struct TextEntry
        {
            public string orig;
            public string english;
            public string comment;
        }
    }
}
