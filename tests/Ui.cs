using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Viewer.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Print;

namespace RalveLia.Tests
{
    /// <summary>Drives the program's windows as a user would, under Xvfb.</summary>
    internal static class Ui
    {
        /// <summary>Runs the action while answering each modal dialog of type T that it opens;
        /// returns how many were answered.</summary>
        public static int Answering<T>(DialogResult answer, Action action) where T : Form
        {
            int answered = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<T>().Where(item => item.Modal).ToList())
                    {
                        answered++;
                        dialog.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }

        /// <summary>Runs the action that opens a modal dialog of type T and, once it shows, works that
        /// dialog with the given steps.</summary>
        public static void Working<T>(Action<T> steps, Action open) where T : Form
        {
            Exception failed = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (o, e) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(item => item.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    // A failing step closes its dialog, so the dialog's modal loop ends as it should.
                    try { steps(dialog); }
                    catch (Exception error) { failed = error; dialog.Close(); }
                };
                timer.Start();
                open();
            }
            if (failed != null) throw new InvalidOperationException("A step in " + typeof(T).Name + " failed", failed);
        }

        /// <summary>Clicks the named button and lets the window work until it closes or has its
        /// result (at most 5 s).</summary>
        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            for (var until = DateTime.Now.AddSeconds(5); form.Visible && form.DialogResult == DialogResult.None && DateTime.Now < until;)
                Application.DoEvents();
        }

        /// <summary>Shows a section's screen as frmRalveLia.LoadSubForm does: a docked MDI child of a
        /// main window, which the caller disposes.</summary>
        public static Form ShowAsSection(Form screen)
        {
            var main = new Form { Width = 1024, Height = 768, IsMdiContainer = true };
            main.Show();
            screen.MdiParent = main;
            screen.FormBorderStyle = FormBorderStyle.None;
            screen.WindowState = FormWindowState.Normal;
            screen.ControlBox = false;
            screen.Show();
            screen.Dock = DockStyle.Fill;
            return main;
        }

        /// <summary>Clicks a menu item of the window's menus and toolbars, opening the menus on the way
        /// (the captions from the top menu down).</summary>
        public static void Menu(Control form, params string[] captions)
        {
            IEnumerable<ToolStripItem> items = (form is ToolStrip strip ? new[] { strip } : Find<ToolStrip>(form)).SelectMany(s => s.Items.Cast<ToolStripItem>());
            ToolStripItem item = null;
            foreach (var caption in captions)
            {
                item = items.FirstOrDefault(i => i.Text == caption) ?? throw new InvalidOperationException(caption + " is not among: " + string.Join(" | ", items.Select(i => i.Text)));
                if (item is ToolStripDropDownItem menu)
                    items = menu.DropDownItems.Cast<ToolStripItem>().ToList();
            }
            item.PerformClick();
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found) yield return found;
                foreach (var inner in Find<T>(child)) yield return inner;
            }
        }

        /// <summary>Double-clicks a cell of the grid's row (index in the rows shown).</summary>
        public static void DoubleClickRow(UltraGrid grid, int row) =>
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));

        /// <summary>Clicks the header of the grid's column that has this caption.</summary>
        public static void ClickHeader(UltraGrid grid, string caption) =>
            Raise(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(Column(grid, caption), -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

        private static int Column(UltraGrid grid, string caption)
        {
            Application.DoEvents();
            var columns = Find<DataGridView>(grid).First().Columns.Cast<DataGridViewColumn>();
            return (columns.FirstOrDefault(c => c.HeaderText == caption) ?? throw new InvalidOperationException(caption + " is not among: " + string.Join(" | ", columns.Select(c => c.HeaderText)))).Index;
        }

        private static void Raise(UltraGrid grid, string handler, EventArgs e)
        {
            Application.DoEvents();
            var view = Find<DataGridView>(grid).First();
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });
        }

        /// <summary>Lets the window work until the condition holds (at most 10 s).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (var until = DateTime.Now.AddSeconds(10); !condition() && DateTime.Now < until;)
                Application.DoEvents();
        }

        /// <summary>Runs the action that opens a report's preview, waits for the report, exports it to
        /// PDF as the preview's PDF button does, closes the preview and gives the PDF's text (laid out
        /// as on the page when asked).</summary>
        public static string Printed(Action print, bool layout = false)
        {
            var pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            print();
            var preview = Application.OpenForms.OfType<Preview>().Single();
            var viewer = (Viewer)typeof(Preview).GetField("viewer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
            WaitFor(() => viewer.Document != null);
            using (var export = new PdfExport())
                export.Export(viewer.Document, pdf);
            preview.Close();
            return Process.Start(new ProcessStartInfo("pdftotext", (layout ? "-layout " : "") + $"\"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
        }

        /// <summary>The text of every cell of an exported workbook's sheet (the first, or the one
        /// named), read back with NPOI.</summary>
        public static List<string> WorkbookCells(string file, string sheetName = null)
        {
            using (var stream = File.OpenRead(file))
            {
                var workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
                var sheet = sheetName == null ? workbook.GetSheetAt(0) : workbook.GetSheet(sheetName);
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
            }
        }
    }
}
