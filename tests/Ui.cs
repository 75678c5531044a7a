using System;
using System.Linq;
using System.Windows.Forms;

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
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (o, e) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(item => item.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    steps(dialog);
                };
                timer.Start();
                open();
            }
        }

        /// <summary>Clicks the named button and lets the window work until it closes (at most 5 s).</summary>
        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            for (var until = DateTime.Now.AddSeconds(5); form.Visible && DateTime.Now < until;)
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
    }
}
