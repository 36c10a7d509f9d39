/*
 * Exercises the shingle form through its real controls by setting text boxes, clicking buttons and
 * reading the Notes box and written files. Each Form1Tests instance gets its own temporary folder
 * and visible form, and Dispose tears both down. Answering runs a button click while a timer
 * answers the modal dialogs the click opens, so tests need no user. ExitTests instead launches the
 * built program under mono and sends it a key with xdotool. Parallel runs are disabled because
 * Answering takes any visible form other than its own as the dialog, and a parallel test's form
 * would be picked up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shingles.Tests
{
    // Drives the real Form1, shown as Main shows it. Modal dialogs are answered from a
    // WinForms timer: a file dialog gets the next path and Save/Open, a message box gets OK.
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form;
        private readonly string folder;

        public Form1Tests()
        {
            // A fresh folder per test keeps one test's files out of another's, so
            // GenerateStopsOnANonNumericField can assert that the folder is empty.
            this.folder = Path.Combine(Path.GetTempPath(), "shingles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.folder);
            this.form = new Form1();
            this.form.Show();
            // Runs the queued show messages before any test reads the form's starting text.
            Application.DoEvents();
        }

        public void Dispose()
        {
            this.form.Close();
            this.form.Dispose();
            // Lets Mono hand the window's destruction to X, so no test window stays on screen.
            Application.DoEvents();
            // Deletes recursively, which also removes any files the test saved.
            Directory.Delete(this.folder, true);
        }

        // Runs the action and answers each dialog it opens; returns the message texts and
        // the file dialogs' titles in the order they opened.
        private List<string> Answering(Action action, params string[] paths)
        {
            List<string> seen = new List<string>();
            int next = 0;
            // This is a WinForms timer, so Tick runs on the UI thread inside the modal dialog's
            // own message loop while action is blocked in it.
            Timer timer = new Timer();
            // Ticks that fire before a dialog is visible return without doing anything, so polling
            // every 100 ms is harmless.
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                // Assumes at most one dialog is open at a time.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this.form && f.Visible);
                if (dialog == null)
                    return;
                // Mono's MessageBox form keeps its text in this field; file dialogs have none.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (message != null)
                    seen.Add((string)message.GetValue(dialog));
                else
                {
                    seen.Add(dialog.Text);
                    // The exact-type check skips ComboBox subclasses, and DropDown style picks the
                    // editable box. Each file dialog uses the next path, so a test must pass one
                    // path for every file dialog it expects.
                    ComboBox fileName = dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    fileName.Text = paths[next++];
                }
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps a failed action from leaving the timer answering
                // dialogs in later tests.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        // The parameter boxes: every TextBox but Notes.
        private IEnumerable<TextBox> ParameterBoxes()
        {
            return this.form.Controls.OfType<TextBox>().Where(t => t.Name != "Notes");
        }

        private Dictionary<string, string> Boxes()
        {
            Dictionary<string, string> boxes = this.ParameterBoxes().ToDictionary(t => t.Name, t => t.Text);
            // Stored as bool.ToString, "True" or "False", so snapshots compare the checkbox
            // alongside the boxes.
            boxes["CheckBox1"] = this.form.CheckBox1.Checked.ToString();
            return boxes;
        }

        [Fact]
        public void StartShowsVersionAndPlateHeight()
        {
            Assert.Equal("Version 0.04  22JUL22", this.form.Label11.Text);
            Assert.Equal("Shingle Plate Height will be 41.90", this.form.Notes.Text);
        }

        [Fact]
        public void PreviewFollowsRowsLengthAndOffset()
        {
            this.form.TextBox2.Text = "3";
            // Notes is read right after each assignment, so the preview has to update
            // synchronously when the text changes.
            Assert.Equal("Shingle Plate Height will be 16.90", this.form.Notes.Text);
            this.form.TextBox5.Text = "7.00";
            Assert.Equal("Shingle Plate Height will be 17.00", this.form.Notes.Text);
            this.form.TextBox7.Text = "4";
            Assert.Equal("Shingle Plate Height will be 15.00", this.form.Notes.Text);
        }

        [Fact]
        public void PreviewRejectsNonNumericValues()
        {
            List<string> seen = this.Answering(() =>
            {
                // Only the three "x" values should raise messages; "8" and "6.90" in between must
                // stay silent.
                this.form.TextBox2.Text = "x";
                this.form.TextBox2.Text = "8";
                this.form.TextBox5.Text = "x";
                this.form.TextBox5.Text = "6.90";
                this.form.TextBox7.Text = "x";
            });
            Assert.Equal(new[] { "ERROR: Number of Rows value is not numeric", "ERROR: Maximum Shingle Length value is not numeric", "ERROR: Vertical Offset value is not numeric" }, seen);
        }

        [Fact]
        public void GenerateWritesTheRoofPlate()
        {
            string path = Path.Combine(this.folder, "roof.SCAD");
            this.form.TextBox1.Text = "40";
            this.form.TextBox2.Text = "3";
            // The only dialog expected is the save dialog, titled "Save As".
            Assert.Equal(new[] { "Save As" }, this.Answering(() => this.form.Button4.PerformClick(), path));
            string[] lines = File.ReadAllLines(path);
            Assert.Contains("//Shingle Plate Width = 40", lines);
            Assert.Contains("//Number of Rows = 3", lines);
            Assert.Contains("//Substrate Thickness = 0.60", lines);
            Assert.Contains("//Shingles Ragged Right Check Status = False", lines);
            Assert.Contains("translate([0, 3.45, 0])", lines);
            Assert.Contains("{cube([40, 13.45, 0.60]);}", lines);
            Assert.Equal(3, lines.Count(l => l.StartsWith("//Row Number ")));
            List<decimal> ends = new List<decimal>();
            // Stopping at i + 2 keeps lines[i + 2] inside the array.
            for (int i = 0; i + 2 < lines.Length; i++)
            {
                if (lines[i].StartsWith("translate([") && lines[i + 1].StartsWith("rotate([83,0,0])"))
                {
                    // Substring(11) skips "translate([", leaving the x position as the first
                    // comma-separated value.
                    decimal left = decimal.Parse(lines[i].Substring(11).Split(',')[0], CultureInfo.CurrentCulture);
                    decimal width = decimal.Parse(lines[i + 2].Trim().Substring(7).Split(',')[0], CultureInfo.CurrentCulture);
                    ends.Add(left + width);
                }
            }
            string notes = this.form.Notes.Text;
            // The count reported in Notes must match the number of rotated blocks found in the
            // file.
            Assert.Contains(this.form.crlf + "Shingle Count = " + ends.Count + this.form.crlf + "Process completed", notes);
            Assert.True(ends.Count >= 3);
            // With the plate width at 40, no block's right edge (left + width) may go past it.
            Assert.All(ends, end => Assert.True(end <= 40m, end + " ends past the plate"));

            string ragged = Path.Combine(this.folder, "ragged.SCAD");
            this.form.CheckBox1.Checked = true;
            // Writes to a second file, so the first run's output is left unchanged.
            this.Answering(() => this.form.Button4.PerformClick(), ragged);
            Assert.Contains("//Shingles Ragged Right Check Status = True", File.ReadAllLines(ragged));
        }

        [Fact]
        public void GenerateStopsOnANonNumericField()
        {
            this.form.TextBox1.Text = "wide";
            List<string> seen = this.Answering(() => this.form.Button4.PerformClick(), Path.Combine(this.folder, "roof.SCAD"));
            // Only the error appears and no "Save As" title follows, so generation stops before
            // the save dialog opens.
            Assert.Equal(new[] { "ERROR: Shingle Row Width value is not numeric." }, seen);
            Assert.Equal("Process Aborted due to data entry errors", this.form.Notes.Text);
            Assert.Empty(Directory.GetFiles(this.folder));
        }

        [Fact]
        public void SaveWritesNameValueLines()
        {
            string path = Path.Combine(this.folder, "roof.CFG");
            // An empty box is expected to be saved as NULL, not as an empty value.
            this.form.TextBox10.Text = "";
            this.form.CheckBox1.Checked = true;
            Dictionary<string, string> boxes = this.Boxes();
            this.Answering(() => this.form.Button3.PerformClick(), path);
            // Each line is split at '|' into name and value; a line without a bar would make p[1]
            // throw, and a repeated name would make ToDictionary throw.
            Dictionary<string, string> saved = File.ReadAllLines(path).Select(l => l.Split('|')).ToDictionary(p => p[0], p => p[1]);
            // Equal counts mean one line for every parameter box plus the checkbox.
            Assert.Equal(boxes.Count, saved.Count);
            Assert.Equal("NULL", saved["TextBox10"]);
            Assert.Equal("Checked", saved["CheckBox1"]);
            Assert.All(boxes.Keys.Where(k => k.StartsWith("TextBox") && k != "TextBox10"), k => Assert.Equal(boxes[k], saved[k]));
            Assert.Equal("Parameters Saved to " + path, this.form.Notes.Text);
        }

        [Fact]
        public void LoadSetsBoxesAndCheckBox()
        {
            string path = Path.Combine(this.folder, "roof.CFG");
            // Names only three controls, so the file can be a subset of what Save writes.
            File.WriteAllLines(path, new[] { "TextBox1|55", "TextBox17|0.75", "CheckBox1|Checked" });
            this.Answering(() => this.form.Button1.PerformClick(), path);
            Assert.Equal("55", this.form.TextBox1.Text);
            Assert.Equal("0.75", this.form.TextBox17.Text);
            Assert.True(this.form.CheckBox1.Checked);
            Assert.Equal("Parameters Reloaded", this.form.Notes.Text);
        }

        [Fact]
        public void LoadReportsALineWithoutBar()
        {
            string path = Path.Combine(this.folder, "roof.CFG");
            File.WriteAllLines(path, new[] { "TextBox1 55" });
            List<string> seen = this.Answering(() => this.form.Button1.PerformClick(), path);
            // The open dialog's title comes first, then the message, and TextBox1 keeps its
            // starting "100".
            Assert.Equal(new[] { "Open", "Illegal Configuration Input Line TextBox1 55." }, seen);
            Assert.Equal("100", this.form.TextBox1.Text);
        }

        [Fact]
        public void RestorePutsBackTheStartingValues()
        {
            // The snapshot is taken before any box changes, so it holds the starting values that
            // Button5 must restore.
            Dictionary<string, string> start = this.Boxes();
            foreach (TextBox box in this.ParameterBoxes())
                box.Text = "9";
            this.form.CheckBox1.Checked = true;
            this.form.Button5.PerformClick();
            Assert.Equal(start, this.Boxes());
        }
    }

    // Starts the built program as the README does; this class shows no window of its own for
    // xdotool to find instead.
    public class ExitTests
    {
        [Fact]
        public void ExitEndsTheProgram()
        {
            // Expects the built program next to the test assembly.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shingles.exe");
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                // Waits for the visible window with that title, focuses it and presses space; the
                // test counts on that keypress ending the program.
                using (Process key = Process.Start("xdotool", "search --sync --onlyvisible --name \"Shake Shingle Generator\" windowfocus --sync key space"))
                {
                    key.WaitForExit(30000);
                }
                bool ended = program.WaitForExit(30000);
                // Killing on timeout keeps a hung program from outliving the test before the
                // assertion fails it.
                if (!ended)
                    program.Kill();
                Assert.True(ended, "the program did not end");
                Assert.Equal(0, program.ExitCode);
            }
        }
    }
}
