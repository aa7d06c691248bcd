/*
 * These xUnit tests drive FrmLantador through its controls. xUnit builds a new instance for each
 * test, so each test gets its own temporary folder as the process's current directory and a
 * freshly shown form. Dispose undoes both steps. Ctl finds a control by name, and EnterCode types
 * a code and clicks the button. Encode6 calls the form's private Encodep to build the input files,
 * so the decoding tests check the form against its own encoder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lantador.Tests
{
    // One class: every test sets the process's current folder.
    public class FrmLantadorTests : IDisposable
    {
        private readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A random name keeps test folders apart. Dispose deletes the folder recursively.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// inputs[i] pairs with outputs[i]: the tests expect each input file to be decoded into the
        /// output file at the same index.
        /// </summary>
        private readonly string[] inputs = { "p1913623498p.txt", "p31201021398p.txt", "p4-1837629241p.txt", "p2-1839615550p.txt" };
        private readonly string[] outputs = { "test1b.txt", "info2018b.txt", "README2.txt", "ps07b.txt" };
        /// <summary>
        /// The field initializer builds the form before the constructor changes the current folder.
        /// </summary>
        private readonly FrmLantador form = new FrmLantador();

        public FrmLantadorTests()
        {
            Directory.CreateDirectory(dir);
            // The tests read and write bare file names, so these resolve against this folder.
            Environment.CurrentDirectory = dir;
            // PerformClick raises Click only on a visible, enabled button, so the form must be
            // shown first.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The old folder is restored first, because Windows will not delete a process's
            // current directory.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        private T Ctl<T>(string name) where T : Control
        {
            // Only direct children of the form are searched. The cast throws if the control has
            // another type.
            return (T)form.Controls[name];
        }

        private void EnterCode(string code)
        {
            Ctl<TextBox>("txbCode").Text = code;
            Ctl<Button>("BtnCode").PerformClick();
        }

        // The input format: a line encoded six times by the form's own Encodep.
        private string Encode6(string line)
        {
            // If Encodep is renamed or its signature changes, GetMethod returns null and the
            // Invoke call below throws.
            MethodInfo encodep = typeof(FrmLantador).GetMethod("Encodep", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 6; i++)
            {
                line = (string)encodep.Invoke(form, new object[] { line });
            }
            return line;
        }

        [Fact]
        public void OpensShowingTheCurrentDateAndTime()
        {
            DateTime shown = DateTime.Parse(Ctl<TextBox>("txbDt").Text);
            // This allows up to ten seconds between building the form and this check, plus one
            // second of slack.
            Assert.InRange((DateTime.Now - shown).TotalSeconds, -1, 10);
        }

        [Fact]
        public void RightCodeDecodesTheFourFiles()
        {
            for (int i = 0; i < 4; i++)
            {
                // Each second line holds its output name, so a file written to the wrong output
                // would fail.
                File.WriteAllLines(inputs[i], new[] { Encode6("line one of " + i), Encode6("Line 2, " + outputs[i]) });
            }
            EnterCode("bsc2018b");
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(new[] { "line one of " + i, "Line 2, " + outputs[i] }, File.ReadAllLines(outputs[i]));
                Assert.Contains(outputs[i], Ctl<TextBox>("txbMess").Text);
            }
            // Failures show up in txbMess as exception type names.
            Assert.DoesNotContain("Exception", Ctl<TextBox>("txbMess").Text);

            // An empty input file gives an empty output file, not an error.
            File.WriteAllText(inputs[0], "");
            EnterCode("bsc2018b");
            Assert.DoesNotContain("Exception", Ctl<TextBox>("txbMess").Text);
            Assert.Empty(File.ReadAllLines(outputs[0]));
        }

        [Fact]
        public void WrongCodesAreCountedAndTheTwelfthCloses()
        {
            File.WriteAllLines(inputs[0], new[] { Encode6("x") });
            EnterCode("");
            // After a wrong code, the code box shows the count of wrong tries. An empty code
            // counts as wrong.
            Assert.Equal("1", Ctl<TextBox>("txbCode").Text);
            EnterCode("bsc2018c");
            Assert.Equal("2", Ctl<TextBox>("txbCode").Text);
            Assert.False(File.Exists(outputs[0]));
            // Tries three to eleven leave the form open. The twelfth closes it.
            for (int n = 3; n < 12; n++)
            {
                EnterCode("wrong");
            }
            Assert.False(form.IsDisposed);
            EnterCode("wrong");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MissingInputFilesAreReported()
        {
            EnterCode("bsc2018b");
            string mess = Ctl<TextBox>("txbMess").Text;
            for (int n = 1; n <= 4; n++)
            {
                // Each missing input is reported by its number between # marks.
                Assert.Contains("#" + n + "#", mess);
            }
            Assert.Contains("FileNotFoundException", mess);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void DatePickerShowsItsDate()
        {
            DateTimePicker dtpDate = Ctl<DateTimePicker>("dtpDate");
            dtpDate.Value = new DateTime(2019, 3, 7);
            Assert.Equal(dtpDate.Text, Ctl<TextBox>("txbDt").Text);
        }

        [Fact]
        public void CalendarShowsANumberInTheCodeBox()
        {
            // Any day other than today makes the calendar's selection change.
            DateTime day = DateTime.Today.AddDays(-40);
            Ctl<MonthCalendar>("mcDate").SetDate(day);
            // The expected hash is computed in the same process, because string hashes can differ
            // between runs.
            Assert.Equal("" + day.ToLongDateString().GetHashCode(), Ctl<TextBox>("txbCode").Text);
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            Ctl<Button>("BtnClose").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
