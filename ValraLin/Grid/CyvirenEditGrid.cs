/*
 * Attaches validation and tip messages to grid rows and shows them as hover tooltips. Each row has
 * a marker cell, keyed "Errors" by default, whose Tag holds an UltraToolTipInfo, and that
 * tooltip's Tag holds the message list. AddError and AddTip append to the list and rebuild the
 * tooltip text, while GetRowWarnings and CountErrors read the list back. Hovering a cell shows
 * whatever tooltip its Tag carries. Arrow keys can optionally move between cells while keeping
 * edit mode, and Dispose releases the tooltip manager, the created tooltips and the shared
 * appearances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Appearance = Infragistics.Win.Appearance;

namespace ValraLin.Grid
{
    public class CyvirenEditGrid : CyvirenGrid
    {
        /// <summary>
        /// A single manager serves the whole grid, so the tooltip bound to the grid is swapped on
        /// each hover.
        /// </summary>
        protected UltraToolTipManager toolTipManager;
        /// <summary>
        /// Every tooltip created by AddError or AddTip is kept here so that Dispose can release it.
        /// </summary>
        protected List<UltraToolTipInfo> toolTips;

        [DefaultValue(true)]
        [Description("Indicates whether the arrow keys should move to the next cell (based on direction)")]
        public bool ArrowKeyMovement { get; set; } = true;

        /// <summary>
        /// One entry in a cell's message list. Severity 0 counts as an error and 1 as a warning.
        /// The default of 2 counts as neither, and AddTip entries keep that default.
        /// </summary>
        public new class CyvirenToolTipMessage
        {
            public CyvirenToolTipMessage()
            {
                Severity = 2;
                Message = string.Empty;
                Identity = -1;
            }

            public int Severity { get; set; }
            public string Message { get; set; }
            public int Identity { get; set; }
        }

        #region Error Items
        /// <summary>
        /// Each appearance is built on first use and then shared by every flagged cell of this
        /// grid, so Dispose releases only the ones that were created.
        /// </summary>
        private readonly Lazy<Appearance> errorAppearance = new Lazy<Appearance>(CreateErrorApperance);
        private readonly Lazy<Appearance> warningAppearance = new Lazy<Appearance>(CreateWarningApperance);
        #endregion

        public CyvirenEditGrid()
        {
            this.toolTipManager = new UltraToolTipManager();
            this.toolTips = new List<UltraToolTipInfo>();
            // The values are in milliseconds, so a tooltip appears after 40 ms and stays up to 30
            // s.
            this.toolTipManager.InitialDelay = 40;
            this.toolTipManager.AutoPopDelay = 30000;
        }
        
        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            // This re-raises InitializeRow for the edited row, so its handlers run again after
            // each committed cell change.
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Each arrow key ends editing, moves one cell and re-enters edit mode. Left and Right
            // follow tab order rather than strict columns. Other keys, or ArrowKeyMovement being
            // false, pass to the base unchanged.
            if (this.ArrowKeyMovement)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        PerformAction(UltraGridAction.ExitEditMode, false, false);
                        PerformAction(UltraGridAction.AboveCell, false, false);
                        // Handled is set before base.OnKeyDown runs, so the base sees the key as
                        // already handled.
                        e.Handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Down:
                        PerformAction(UltraGridAction.ExitEditMode, false, false);
                        PerformAction(UltraGridAction.BelowCell, false, false);
                        e.Handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Right:
                        PerformAction(UltraGridAction.ExitEditMode, false, false);
                        PerformAction(UltraGridAction.NextCellByTab, false, false);
                        e.Handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Left:
                        PerformAction(UltraGridAction.ExitEditMode, false, false);
                        PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        e.Handled = true;
                        PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                }
            }

            base.OnKeyDown(e);
        }

        #region ToolTip related overrides
        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            base.OnMouseEnterElement(e);
            // Only cell elements whose cell Tag holds an UltraToolTipInfo show anything, and other
            // elements and cells are ignored.
            if (!(e.Element is CellUIElement)) return;

            var tt = (e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell)?.Tag as UltraToolTipInfo;
            if (tt == null) return;

            toolTipManager.SetUltraToolTip(this, tt);
            toolTipManager.ShowToolTip(this);
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);
            // The binding is cleared on leaving any element, so the previous cell's tooltip does
            // not carry over to the next element.
            toolTipManager.SetUltraToolTip(this, null);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Messages added through this overload get Identity -1, which CountErrors(identity) can
        /// match.
        /// </summary>
        public void AddError(UltraGridRow row, int severity, string message, string columnKey = "Errors")
        {
            AddError(row, severity, message, -1, columnKey);
        }

        /// <summary>
        /// Reusing the cell's existing tooltip makes messages accumulate. The text is all messages,
        /// one per line, and the image is Error if any message has severity 0, otherwise Warning.
        /// The columnKey cell must exist in the row.
        /// </summary>
        public void AddError(UltraGridRow row, int severity, string message, int indentity, string columnKey = "Errors")
        {
            var cell = row.Cells[columnKey];
            var tt = cell.Tag as UltraToolTipInfo;
            if (tt == null)
            {
                tt = new UltraToolTipInfo();
                this.toolTips.Add(tt);
            }

            var messages = (tt.Tag as List<CyvirenToolTipMessage>) ?? new List<CyvirenToolTipMessage>();
            messages.Add(new CyvirenToolTipMessage { Severity = severity, Message = message, Identity=indentity});

            tt.ToolTipText = string.Join(Environment.NewLine, messages.Select(item => item.Message));
            tt.ToolTipImage = messages.Exists(item => item.Severity == 0)
                ? ToolTipImage.Error
                : ToolTipImage.Warning;
            tt.ToolTipTitle = " Validation";
            tt.Tag = messages;

            // The lowest severity picks the look. For example, severities {1, 0} give a minimum of
            // 0 and the error appearance. A minimum of 2 or more matches no case and leaves the
            // appearance unchanged.
            var minimum = messages.Min(item => item.Severity);

            switch (minimum)
            {
                case 0:
                    cell.Appearance = errorAppearance.Value;
                    break;
                case 1:
                    cell.Appearance = warningAppearance.Value;
                    break;
            }

            cell.Tag = tt;
        }

        /// <summary>
        /// This accumulates into the same list as AddError, but with severity 2. The image becomes
        /// Info and the title is replaced on every call, while the cell appearance is not changed.
        /// </summary>
        public void AddTip(UltraGridRow row, string title, string message, string columnKey = "Errors")
        {
            var cell = row.Cells[columnKey];
            var tt = cell.Tag as UltraToolTipInfo;
            if (tt == null)
            {
                tt = new UltraToolTipInfo();
                this.toolTips.Add(tt);
            }

            var messages = (tt.Tag as List<CyvirenToolTipMessage>) ?? new List<CyvirenToolTipMessage>();
            messages.Add(new CyvirenToolTipMessage { Message = message});

            tt.ToolTipText = string.Join(Environment.NewLine, messages.Select(item => item.Message));
            tt.ToolTipImage = ToolTipImage.Info;
            tt.ToolTipTitle = " " + title;
            tt.Tag = messages;

            cell.Tag = tt;
        }

        public List<CyvirenToolTipMessage> GetRowWarnings(UltraGridRow row, string columnKey="Errors")
        {
            // This returns null when the cell has no tooltip or no message list, and the
            // CountErrors queries filter on that null.
            var messages = (((row.Cells[columnKey]?.Tag as UltraToolTipInfo)?.Tag) as List<CyvirenToolTipMessage>);

            return messages;
        }

        /// <summary>
        /// Disposing the tooltip and clearing Tag and Appearance removes the messages and restores
        /// the cell's default look. ClearRowErrors does the same.
        /// </summary>
        public void RemoveTip(UltraGridRow row, string columnKey="Errors")
        {
            var cell = row.Cells[columnKey];
            (cell.Tag as UltraToolTipInfo)?.Dispose();
            cell.Tag = null;
            cell.Appearance = null;
        }

        /// <summary>
        /// This applies the same reset as RemoveTip to the marker cell of every row in Rows.
        /// </summary>
        public void ClearErrors(string key = "Errors")
        {
            foreach (var row in this.Rows)
            {
                var cell = row.Cells[key];
                (cell.Tag as UltraToolTipInfo)?.Dispose();
                cell.Tag = null;
                cell.Appearance = null;
            }
        }

        public void ClearRowErrors(UltraGridRow row, string key = "Errors")
        {
            var cell = row.Cells[key];
            (cell.Tag as UltraToolTipInfo)?.Dispose();
            cell.Tag = null;
            cell.Appearance = null;
        }

        public int CountErrors(string key="Errors")
        {
            // This counts rows, not messages. A row with three errors counts once, and a row with
            // only severity-2 tips counts zero.
            return (from UltraGridRow row in this.Rows let items = GetRowWarnings(row, key) where items != null where items.Any(er => er.Severity == 1 || er.Severity == 0) select row).Count();
        }

        public int CountErrors(int identity, string key="Errors")
        {
            // This counts only rows with an error or warning carrying the given identity, and -1
            // matches messages added without one.
            return (from UltraGridRow row in this.Rows let items = GetRowWarnings(row, key) where items != null where items.Any(er => er.Identity==identity && (er.Severity == 1 || er.Severity == 0)) select row).Count();
        }
        #endregion

        #region External events
        /// <summary>
        /// Lets another control forward its key events so the same arrow-key movement applies.
        /// </summary>
        public void ExternalKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        public void ExternalUpdateData(object sender, EventArgs e)
        {
            // UpdateData commits pending cell edits to the bound data source.
            UpdateData();
        }
        #endregion

        #region FactoryMethod
        /// <summary>
        /// This is the factory for errorAppearance. It uses a skin background, a centered error
        /// icon and the Help cursor.
        /// </summary>
        static Appearance CreateErrorApperance()
        {
            var appearance = new Appearance();
            appearance.BackColor = Skins.Runtime.GetResourceBackColor("R1Background");
            appearance.Image = Images.Size16x16.Normal.Error;
            appearance.ImageHAlign = HAlign.Center;
            appearance.Cursor = Cursors.Help;
            return appearance;
        }

        static Appearance CreateWarningApperance()
        {
            var appearance = new Appearance();
            appearance.BackColor = Skins.Runtime.GetResourceBackColor("Y2Background");
            appearance.Image = Images.Size16x16.Normal.Warning;
            appearance.ImageHAlign = HAlign.Center;
            appearance.Cursor = Cursors.Help;
            return appearance;
        }
        #endregion

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            // The base is disposed first, then the tooltip manager, any appearances actually
            // created, and the tracked tooltips. The ToList snapshot is taken before any tooltip
            // is disposed.
            base.Dispose(disposing);
            this.toolTipManager?.Dispose();

            if (errorAppearance.IsValueCreated) errorAppearance.Value?.Dispose();
            if (warningAppearance.IsValueCreated) warningAppearance?.Value?.Dispose();
            foreach (var item in this.toolTips.Where(item=>item !=null).ToList()) item.Dispose();
        }
        #endregion
    }
}
