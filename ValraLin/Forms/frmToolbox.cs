namespace ValraLin.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ValraLin.Filter;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;

    /// <summary>
    /// Floating window beside a listing that switches its grid between the saved layouts and opens
    /// the grid's setup and layout list; it returns where the listing last left it.
    /// </summary>
    public class frmToolbox : Form
    {
        private readonly CyvirenGrid grid;
        private readonly Strip filter;
        private readonly Func<GridLayoutTable> defaultLayout;
        private readonly ListBox lstLayouts = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private bool refreshing;

        public frmToolbox(CyvirenGrid grid, Strip filter, Func<GridLayoutTable> defaultLayout)
        {
            this.grid = grid;
            this.filter = filter;
            this.defaultLayout = defaultLayout;

            Text = "Layouts";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Size = new Size(180, 240);
            var btnSetup = new Button { Dock = DockStyle.Bottom, Text = "Setup..." };
            var btnLayouts = new Button { Dock = DockStyle.Bottom, Text = "Manage Layouts..." };
            btnSetup.Click += (sender, e) => Setup();
            btnLayouts.Click += (sender, e) => ManageLayouts();
            lstLayouts.SelectedIndexChanged += (sender, e) =>
            {
                if (!refreshing && lstLayouts.SelectedItem != null) grid.ChangeLayout((string)lstLayouts.SelectedItem, false);
            };
            Controls.Add(lstLayouts);
            Controls.Add(btnLayouts);
            Controls.Add(btnSetup);

            // -1 means the position was never saved, so the window opens where Windows puts it.
            if (grid.CyvirenLayout != null && grid.CyvirenLayout.ToolboxX != -1)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(grid.CyvirenLayout.ToolboxX, grid.CyvirenLayout.ToolboxY);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) RefreshLayouts();
        }

        /// <summary>Closing only hides the toolbox, so the listing can show it again.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void RefreshLayouts()
        {
            refreshing = true;
            lstLayouts.BeginUpdate();
            lstLayouts.Items.Clear();
            foreach (var layout in grid.CyvirenLayout.Layouts)
            {
                lstLayouts.Items.Add(layout.LayoutName);
            }

            // Marking the current layout must not load it again.
            int current = lstLayouts.Items.IndexOf(grid.CyvirenLayout.CurrentName);
            if (current >= 0) lstLayouts.SetSelected(current, true);
            lstLayouts.EndUpdate();
            refreshing = false;
        }

        private void Setup()
        {
            using (var dlg = new frmSetup(grid, filter, defaultLayout))
            {
                dlg.ShowDialog(this);
            }
        }

        private void ManageLayouts()
        {
            using (var dlg = new frmLayouts(grid.CyvirenLayout))
            {
                dlg.ShowDialog(this);
            }

            RefreshLayouts();
        }
    }
}
