/*
 * Runs each job of the program through the window of a fresh frmMain: start, load, move, apply,
 * save, preview and the two stored options. The private LoadScript and SaveScript are called with
 * temp files in place of the modal dialogs. Even a two-entry file loads as 2172 entries, so counts
 * and the last saved line are fixed. Two tests close the form to store settings and Reload them
 * before starting again, which relies on the assembly-wide switch that runs tests one at a time.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MOTHER1Funland.Tests.App;

namespace MOTHER1Funland.Tests
{
    /// <summary>
    /// One test for each job of the program, through the window.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Each entry is a "NNN:" line of original text and a "NNN-E:" line of translation; the
        /// "//" lines after entry 000 become its comments, and the blank lines are dropped.
        /// </summary>
        internal static readonly string[] twoEntries =
        {
            "000: orig zero", "000-E: eng zero", "", "// first", "// second", "",
            "001: orig one", "001-E: eng one"
        };

        /// <summary>
        /// Entering 0 after the load makes the boxes show entry 000 before the test acts.
        /// </summary>
        internal static frmMain Loaded(params string[] script)
        {
            frmMain form = Start();
            Call(form, "LoadScript", Script(script));
            Enter(Find<TextBox>(form, "txtLine"), "0");
            return form;
        }

        /// <summary>
        /// Whether any pixel of the row is lit.
        /// </summary>
        private static bool Lit(Bitmap bmp, int y)
        {
            return Enumerable.Range(0, bmp.Width).Any(x => bmp.GetPixel(x, y).R > 0);
        }

        [Fact]
        public void StartShowsTheCharacterSheetAndDrawsIt()
        {
            frmMain form = Start();

            string sheet = (string)typeof(frmMain).GetField("defaultString", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal(sheet, Find<TextBox>(form, "txtEnglish").Text);
            Bitmap preview = Preview(form);
            // The preview is 224 pixels wide per unit of scale, so 448 gives 2; at scale 1, rows
            // 4, 14, 24 and 34 fall inside the first four 10-pixel text lines.
            int scale = preview.Width / 224;
            for (int line = 0; line < 4; line++)
                Assert.True(Lit(preview, (line * 10 + 4) * scale));
        }

        [Fact]
        public void LoadScriptShowsEntryZero()
        {
            frmMain form = Loaded(twoEntries);

            Assert.Equal("orig zero", Find<TextBox>(form, "txtOrig").Text);
            Assert.Equal("eng zero", Find<TextBox>(form, "txtEnglish").Text);
            Assert.Equal("// first\r\n// second\r\n", Find<TextBox>(form, "txtComments").Text);
            Assert.Equal("of 2172", Find<Label>(form, "lblLineOf").Text);

            // Loading the same script again and redrawing must still give two comment lines, not
            // four, so a load replaces comments rather than adding to them.
            Call(form, "LoadScript", Script(twoEntries));
            Call(form, "DisplayText");
            Assert.Equal("// first\r\n// second\r\n", Find<TextBox>(form, "txtComments").Text);
        }

        [Fact]
        public void MovingAppliesTheEditFirst()
        {
            frmMain form = Loaded(twoEntries);
            Find<TextBox>(form, "txtEnglish").Text = "changed";

            // The edit was never applied, yet it shows after moving down and back, so a move
            // stores the boxes into the current entry before changing lines.
            Find<Button>(form, "btnLineDown").PerformClick();
            Assert.Equal("1", Find<TextBox>(form, "txtLine").Text);
            Assert.Equal("orig one", Find<TextBox>(form, "txtOrig").Text);

            Find<Button>(form, "btnLineUp").PerformClick();
            Assert.Equal("0", Find<TextBox>(form, "txtLine").Text);
            Assert.Equal("changed", Find<TextBox>(form, "txtEnglish").Text);
        }

        [Fact]
        public void ApplyStoresTheTranslationWithoutLineBreaksAndTheComments()
        {
            frmMain form = Loaded(twoEntries);
            Find<TextBox>(form, "txtEnglish").Text = "A[BREAK]\r\nB";
            Find<TextBox>(form, "txtComments").Text = "// note";

            Find<Button>(form, "btnApply").PerformClick();
            string path = Path.GetTempFileName();
            Call(form, "SaveScript", path);

            // The CRLF typed after [BREAK] is removed when stored, the comment box replaces entry
            // 000's comments, and no blank line comes before entry 001.
            Assert.Equal(new[] { "000: orig zero", "000-E: A[BREAK]B", "// note", "001: orig one" }, File.ReadAllLines(path).Take(4));
        }

        [Fact]
        public void SavedScriptLoadsBackTheSame()
        {
            frmMain form = Loaded(twoEntries);
            string path = Path.GetTempFileName();
            Call(form, "SaveScript", path);

            string[] saved = File.ReadAllLines(path);

            // Entries are numbered in hex, so index 2171 is written 87B, and an empty translation
            // is saved as its "-E: " prefix alone.
            Assert.Equal(2172, saved.Count(line => line.Contains("-E: ")));
            Assert.Equal("87B-E: ", saved.Last());
            frmMain again = Loaded(saved);
            Assert.Equal("eng zero", Find<TextBox>(again, "txtEnglish").Text);
            Assert.Equal("// first\r\n// second\r\n", Find<TextBox>(again, "txtComments").Text);
            Find<Button>(again, "btnLineDown").PerformClick();
            Assert.Equal("eng one", Find<TextBox>(again, "txtEnglish").Text);
        }

        [Fact]
        public void PreviewButtonDrawsTheTranslationBox()
        {
            frmMain form = Start();
            Find<TextBox>(form, "txtEnglish").Text = "";
            Find<Button>(form, "btnPreview").PerformClick();
            Assert.False(Lit(Preview(form), 4));

            Find<TextBox>(form, "txtEnglish").Text = "A";
            Find<Button>(form, "btnPreview").PerformClick();
            Assert.True(Lit(Preview(form), 4));
        }

        [Fact]
        public void ScaleIsSavedOnCloseAndRestored()
        {
            frmMain form = Start();
            Find<RadioButton>(form, "opt2x").PerformClick();
            Assert.Equal(448, Preview(form).Width);
            Find<RadioButton>(form, "opt1x").PerformClick();
            Assert.Equal(224, Preview(form).Width);
            form.Close();

            // Reload rereads the stored settings, so the new form sees what Close saved.
            Settings.Reload();
            frmMain again = Start();
            Assert.True(Find<RadioButton>(again, "opt1x").Checked);
            Assert.Equal(224, Preview(again).Width);
            // Choosing 2x and closing again stores 2x, so the 1x chosen above does not stay
            // stored.
            Find<RadioButton>(again, "opt2x").PerformClick();
            again.Close();
        }

        [Fact]
        public void NewlineAfterBreakIsForDisplayAndSavedOnClose()
        {
            frmMain form = Loaded("000: orig", "000-E: A[BREAK]B");
            Find<CheckBox>(form, "chkNewline").Checked = true;
            Assert.Equal("A[BREAK]\r\nB", Find<TextBox>(form, "txtEnglish").Text);
            Find<TextBox>(form, "txtEnglish").Text = "C[BREAK]\r\nD";
            // Unchecking joins the lines of the text now in the box, not only of the stored entry.
            Find<CheckBox>(form, "chkNewline").Checked = false;
            Assert.Equal("C[BREAK]D", Find<TextBox>(form, "txtEnglish").Text);
            Find<CheckBox>(form, "chkNewline").Checked = true;
            Enter(Find<TextBox>(form, "txtLine"), "1");
            Assert.Equal("", Find<TextBox>(form, "txtEnglish").Text);
            form.Close();

            Settings.Reload();
            frmMain again = Start();
            Assert.True(Find<CheckBox>(again, "chkNewline").Checked);
            // The reopened form starts checked, so the default text also shows a line break after
            // its [BREAK].
            Assert.StartsWith("@ABCDEFGHIJKLMNOPQRSTUVWXYZ[BREAK]\r\nabc", Find<TextBox>(again, "txtEnglish").Text);
            Find<CheckBox>(again, "chkNewline").Checked = false;
            again.Close();
        }
    }
}
