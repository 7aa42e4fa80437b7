/*
 * Checks two frmMain rules that moving and loading depend on: the line box is held inside the
 * entries' index range, with text that is not a number read as 0, and a shorter script overwrites
 * only the entries it holds.
 */
using System.Windows.Forms;
using Xunit;
using static MOTHER1Funland.Tests.App;
using static MOTHER1Funland.Tests.JobTests;

namespace MOTHER1Funland.Tests
{
    /// <summary>
    /// The rules of frmMain that moving and loading rest on.
    /// </summary>
    public class EditorTests
    {
        [Fact]
        public void LineNumbersAreClampedAndMovesStopAtTheEnds()
        {
            frmMain form = Loaded(twoEntries);
            TextBox line = Find<TextBox>(form, "txtLine");

            Find<Button>(form, "btnLineUp").PerformClick();
            Assert.Equal("0", line.Text);
            // With 2172 entries the last index is 2171, so 99999 is pulled back to it, and line
            // down there stays put.
            Enter(line, "99999");
            Assert.Equal("2171", line.Text);
            Find<Button>(form, "btnLineDown").PerformClick();
            Assert.Equal("2171", line.Text);
            Enter(line, "-5");
            Assert.Equal("0", line.Text);
            // Moving to 1 first makes the later reset to 0 visible.
            Enter(line, "1");
            Enter(line, "one");
            Assert.Equal("0", line.Text);
        }

        [Fact]
        public void AShorterScriptLeavesLaterEntriesAsTheyWere()
        {
            frmMain form = Start();
            Call(form, "LoadScript", Script(twoEntries));
            Call(form, "LoadScript", Script("000: new orig", "000-E: new eng"));

            Enter(Find<TextBox>(form, "txtLine"), "1");
            Assert.Equal("orig one", Find<TextBox>(form, "txtOrig").Text);
            Find<Button>(form, "btnLineUp").PerformClick();
            Assert.Equal("new eng", Find<TextBox>(form, "txtEnglish").Text);
        }
    }
}
