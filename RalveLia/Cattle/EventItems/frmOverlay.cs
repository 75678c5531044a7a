/*
 * A floating tool window that colours the rows or cells of a caller-supplied grid by event type or
 * movement direction. Preferences come from OverlayEvent.Load in the constructor, are copied into
 * the controls, and are saved when the form is shown and again when it closes. The mode drop-down
 * decides which InitializeRow handler is attached to the grid. Each change then re-fires
 * InitializeRow on every row so the new handler repaints them. A user close only hides the window,
 * so the handler stays on the grid until Dispose detaches it.
 */
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Drawing;
using ValraLin.Filter;
using ValraLin.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Cattle.EventItems.Overlay;
using RalveLia.Data.Cattle;
using RalveLia.Common;
using Infragistics.Win.Misc;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.EventItems
{
    public class frmOverlay : Form
    {
        #region Fields and Properties

        private CyvirenGrid grid;
        private Strip filter;
        private IContainer components;
        private UltraLabel lblOverlayDirection;
        private UltraLabel ultraLabel2;
        private IntDropDown ddOverlayMode;
        private UltraPanel pnlOverlayRows;
        private RadioButton radDirection;
        private RadioButton radEventType;
        private UltraPanel pnlOverlayCells;
        private UltraCheckEditor chkDirection;
        private UltraCheckEditor chkEventType;
        private UltraLabel lblOverlayUnderWithdrawalFilter;
        private UltraLabel lblOverlayDirectionOff;
        private UltraLabel lblOverlayDirectionOn;
        private UltraLabel ultraLabel3;
        private UltraPictureBox picEventType;
        /// <summary>
        /// Persisted overlay preferences, shared with the event type and direction dialogs and
        /// disposed together with the form.
        /// </summary>
        public OverlayEvent Settings { get; }

        #endregion
        #region Constructor

        public frmOverlay(CyvirenGrid grid, Strip filter)
        {
            this.InitializeComponent();

            this.Settings = OverlayEvent.Load();

            this.grid = grid;
            this.filter = filter;

            //position screen
            int x = this.Settings.LocationX;
            int y = this.Settings.LocationY;
            this.StartPosition = FormStartPosition.Manual;
            // Uses the saved position unless none was stored (x == -1) or that rectangle is off
            // every screen. Otherwise the window sits 8 px in from the primary screen's right edge
            // and 160 px down. For example, a 250 px wide window on a 1920 px screen lands at x =
            // 1920 - 250 - 8 = 1662.
            this.Location = (x == -1 || !ValraLin.Drawing.Screen.IsOnScreen(x, y, this.Width, this.Height)) ? new Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Right - this.Width - 8, 160) : new Point(x, y);

            //overlay type
            this.ddOverlayMode.Populate(RalveLia.Data.Common.Enums.OverlayMode.ValuePairs());
            // Controls are seeded before any handler is subscribed, so none of these assignments
            // touches the grid.
            this.ddOverlayMode.Value = 0;

            //overlay events
            this.chkEventType.Checked = this.Settings.EventType;
            this.chkDirection.Checked = this.Settings.Direction;
            // A stored value of 0, or any value other than 1 or 2, leaves both radios unchecked as
            // the designer created them.
            this.OverlaySetRow(this.Settings.RowOverlay);

            this.picEventType.Image = Images.Size24x24.Normal.ColourWheel;
            // Index 0 is the swatch for the "on" direction label and index 1 for the "off" label.
            this.lblOverlayDirectionOn.Appearance = this.Settings.GetDirectionAppearance(0);
            this.lblOverlayDirectionOff.Appearance = this.Settings.GetDirectionAppearance(1);

            //events
            this.chkEventType.CheckedChanged += this.OverlayCell_CheckedChanged;
            this.chkDirection.CheckedChanged += this.OverlayCell_CheckedChanged;
            this.radEventType.CheckedChanged += this.OverlayRow_CheckedChanged;
            this.radDirection.CheckedChanged += this.OverlayRow_CheckedChanged;
            this.ddOverlayMode.ValueChanged += this.ddOverlayMode_ValueChanged;

            // Assigned after the subscriptions so the saved mode goes through
            // ddOverlayMode_ValueChanged, which hooks the grid and shows the matching panel.
            this.ddOverlayMode.Value = this.Settings.Mode;
        }
        #endregion
        #region Events

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Recording visibility at show time means a restart can reopen the overlay even if the
            // application exits without closing it.
            this.Settings.Visible = true;
            this.Settings.Save();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // The form is fully opaque while active and fades to 0.65 when inactive, which matches
            // the designer's starting opacity.
            this.Opacity = 1.0;
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            try
            {
                this.Opacity = 0.65;
            }
            catch
            {
            }
        }
        /// <summary>
        /// A user close is cancelled and turned into a hide, so the form and its grid hook survive
        /// for the next time it is shown. Other close reasons proceed normally. In both cases
        /// position, visibility, mode and choices are saved.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
            this.Settings.LocationX = this.Location.X;
            this.Settings.LocationY = this.Location.Y;
            // After a user close this is already false, so the overlay is remembered as hidden.
            this.Settings.Visible = this.Visible;
            this.Settings.Mode = this.ddOverlayMode.Value;
            this.Settings.RowOverlay = this.OverlayGetRow();
            this.Settings.EventType = this.chkEventType.Checked;
            this.Settings.Direction = this.chkDirection.Checked;
            this.Settings.Save();
        }
        public void OverlayRefresh()
        {
            // The null checks keep this harmless once Dispose has cleared the grid reference.
            this.grid?.Rows?.Refresh(RefreshRow.FireInitializeRow);
        }
        private int OverlayGetRow()
        {
            // Codes are 1 for event type, 2 for direction and 0 for neither, matching what
            // OverlaySetRow reads.
            return this.radEventType.Checked ? 1 : this.radDirection.Checked ? 2 : 0;
        }
        private void OverlaySetRow(int val)
        {
            switch (val)
            {
                case 1:
                    this.radEventType.Checked = true;
                    break;
                case 2:
                    this.radDirection.Checked = true;
                    break;
            }
        }

        private void ddOverlayMode_ValueChanged(object sender, EventArgs e)
        {
            // All three handlers are removed first, since removing one that is not attached does
            // nothing. This way exactly one stays hooked and repeated selections never stack up.
            this.grid.InitializeRow -= this.grid_InitializeRow_RowMode;
            this.grid.InitializeRow -= this.grid_InitializeRow_CellMode;
            this.grid.InitializeRow -= this.grid_InitializeRow_Disabled;

            this.pnlOverlayRows.Visible = false;
            this.pnlOverlayCells.Visible = false;

            switch (this.ddOverlayMode.Value)
            {
                case 1:
                    this.grid.InitializeRow += this.grid_InitializeRow_RowMode;
                    this.pnlOverlayRows.Visible = true;
                    break;
                case 2:
                    this.grid.InitializeRow += this.grid_InitializeRow_CellMode;
                    this.pnlOverlayCells.Visible = true;
                    break;
                default:
                    this.grid.InitializeRow += this.grid_InitializeRow_Disabled;
                    break;
            }
            this.OverlayRefresh();
        }
        private void OverlayRow_CheckedChanged(object sender, EventArgs e)
        {
            // Moving the selection raises CheckedChanged on both radios. Ignoring the one being
            // unchecked means the grid refreshes only once.
            if (!(sender is RadioButton rb) || !rb.Checked)
            {
                return;
            }
            this.OverlayRefresh();
        }
        private void OverlayCell_CheckedChanged(object sender, EventArgs e)
        {
            this.OverlayRefresh();
        }

        private void picEventType_Click(object sender, EventArgs e)
        {
            using (var frm = new frmEventType(this.Settings))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The grid is repainted only when the dialog returns OK, after ClearEventType.
                this.Settings.ClearEventType();
                this.OverlayRefresh();
            }
        }

        private void lblDirection_Click(object sender, EventArgs e)
        {
            using (var frm = new frmDirection(this.Settings))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.Settings.ClearDirection();
                // The two swatches are reloaded so they show the colours chosen in the dialog.
                this.lblOverlayDirectionOn.Appearance = this.Settings.GetDirectionAppearance(0);
                this.lblOverlayDirectionOff.Appearance = this.Settings.GetDirectionAppearance(1);
                this.OverlayRefresh();
            }
        }
        private void grid_InitializeRow_Disabled(object sender, InitializeRowEventArgs e)
        {
            // Clears both the row appearance and any per-cell appearances left over from cell
            // mode.
            e.Row.CellAppearance = null;
            e.Row.DeallocateCells();
        }
        private void grid_InitializeRow_RowMode(object sender, InitializeRowEventArgs e)
        {
            // Assumes every bound row wraps an Event. The reset runs before the checks, so a row
            // with neither radio checked ends up plain.
            var ev = (Event)e.Row.ListObject;
            e.Row.CellAppearance = null;
            e.Row.DeallocateCells();

            if (this.radEventType.Checked)
            {
                e.Row.CellAppearance = this.Settings.GetEventAppearance(ev.EventType);
                return;
            }
            if (this.radDirection.Checked)
            {
                // Converts the event type to a movement direction and reuses the lookup that feeds
                // the swatch labels.
                e.Row.CellAppearance = this.Settings.GetDirectionAppearance(Data.Cattle.Enums.EventType.ToMovementDirection(ev.EventType));
            }
        }
        /// <summary>
        /// Unlike row mode, both checkboxes can apply at once, colouring only the "EventType" and
        /// "MovedTo" cells. Those column keys must exist in the grid's band.
        /// </summary>
        private void grid_InitializeRow_CellMode(object sender, InitializeRowEventArgs e)
        {
            Event ev = (Event)e.Row.ListObject;
            e.Row.CellAppearance = null;
            e.Row.DeallocateCells();
            if (this.chkEventType.Checked)
            {
                e.Row.Cells["EventType"].Appearance = this.Settings.GetEventAppearance(ev.EventType);
            }

            if (this.chkDirection.Checked)
            {
                e.Row.Cells["MovedTo"].Appearance = this.Settings.GetDirectionAppearance(Data.Cattle.Enums.EventType.ToMovementDirection(ev.EventType));
            }
        }

        #endregion
        #region Disposing

        /// <summary>
        /// The grid outlives this form, so all three handlers are detached. Otherwise it would keep
        /// calling into a disposed form and its disposed Settings.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
                this.Settings?.Dispose();
                if (this.grid != null)
                {
                    this.grid.InitializeRow -= this.grid_InitializeRow_RowMode;
                    this.grid.InitializeRow -= this.grid_InitializeRow_CellMode;
                    this.grid.InitializeRow -= this.grid_InitializeRow_Disabled;
                }

                this.grid = null;
                this.filter = null;
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer

        /// <summary>
        /// Both option panels share one location and start hidden, and the constructor shows the
        /// one that fits the mode. Both direction swatch labels open the same direction dialog.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblOverlayDirection = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddOverlayMode = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlOverlayRows = new Infragistics.Win.Misc.UltraPanel();
            this.radDirection = new System.Windows.Forms.RadioButton();
            this.radEventType = new System.Windows.Forms.RadioButton();
            this.pnlOverlayCells = new Infragistics.Win.Misc.UltraPanel();
            this.chkDirection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEventType = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblOverlayUnderWithdrawalFilter = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverlayDirectionOff = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverlayDirectionOn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.picEventType = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ddOverlayMode)).BeginInit();
            this.pnlOverlayRows.ClientArea.SuspendLayout();
            this.pnlOverlayRows.SuspendLayout();
            this.pnlOverlayCells.ClientArea.SuspendLayout();
            this.pnlOverlayCells.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOverlayDirection
            // 
            this.lblOverlayDirection.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOverlayDirection.Location = new System.Drawing.Point(40, 72);
            this.lblOverlayDirection.Name = "lblOverlayDirection";
            this.lblOverlayDirection.Size = new System.Drawing.Size(168, 23);
            this.lblOverlayDirection.StyleSetName = "DialogPanel";
            this.lblOverlayDirection.TabIndex = 661;
            this.lblOverlayDirection.Text = "Movement Direction";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(264, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 658;
            // 
            // ddOverlayMode
            // 
            this.ddOverlayMode.AutoSize = false;
            this.ddOverlayMode.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddOverlayMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddOverlayMode.Location = new System.Drawing.Point(56, 8);
            this.ddOverlayMode.Name = "ddOverlayMode";
            this.ddOverlayMode.Size = new System.Drawing.Size(176, 23);
            this.ddOverlayMode.TabIndex = 655;
            // 
            // pnlOverlayRows
            // 
            // 
            // pnlOverlayRows.ClientArea
            // 
            this.pnlOverlayRows.ClientArea.Controls.Add(this.radDirection);
            this.pnlOverlayRows.ClientArea.Controls.Add(this.radEventType);
            this.pnlOverlayRows.Location = new System.Drawing.Point(216, 47);
            this.pnlOverlayRows.Name = "pnlOverlayRows";
            this.pnlOverlayRows.Size = new System.Drawing.Size(24, 49);
            this.pnlOverlayRows.TabIndex = 659;
            this.pnlOverlayRows.Visible = false;
            // 
            // radDirection
            // 
            this.radDirection.Location = new System.Drawing.Point(4, 24);
            this.radDirection.Name = "radDirection";
            this.radDirection.Size = new System.Drawing.Size(16, 23);
            this.radDirection.TabIndex = 2;
            this.radDirection.TabStop = true;
            this.radDirection.UseVisualStyleBackColor = true;
            // 
            // radEventType
            // 
            this.radEventType.Location = new System.Drawing.Point(4, 0);
            this.radEventType.Name = "radEventType";
            this.radEventType.Size = new System.Drawing.Size(16, 23);
            this.radEventType.TabIndex = 1;
            this.radEventType.TabStop = true;
            this.radEventType.UseVisualStyleBackColor = true;
            // 
            // pnlOverlayCells
            // 
            // 
            // pnlOverlayCells.ClientArea
            // 
            this.pnlOverlayCells.ClientArea.Controls.Add(this.chkDirection);
            this.pnlOverlayCells.ClientArea.Controls.Add(this.chkEventType);
            this.pnlOverlayCells.Location = new System.Drawing.Point(216, 47);
            this.pnlOverlayCells.Name = "pnlOverlayCells";
            this.pnlOverlayCells.Size = new System.Drawing.Size(24, 57);
            this.pnlOverlayCells.TabIndex = 660;
            this.pnlOverlayCells.Visible = false;
            // 
            // chkDirection
            // 
            this.chkDirection.Checked = true;
            this.chkDirection.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDirection.Location = new System.Drawing.Point(4, 24);
            this.chkDirection.Name = "chkDirection";
            this.chkDirection.Size = new System.Drawing.Size(16, 23);
            this.chkDirection.TabIndex = 2;
            // 
            // chkEventType
            // 
            this.chkEventType.Checked = true;
            this.chkEventType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEventType.Location = new System.Drawing.Point(4, 0);
            this.chkEventType.Name = "chkEventType";
            this.chkEventType.Size = new System.Drawing.Size(16, 23);
            this.chkEventType.TabIndex = 1;
            // 
            // lblOverlayUnderWithdrawalFilter
            // 
            this.lblOverlayUnderWithdrawalFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOverlayUnderWithdrawalFilter.Location = new System.Drawing.Point(40, 48);
            this.lblOverlayUnderWithdrawalFilter.Name = "lblOverlayUnderWithdrawalFilter";
            this.lblOverlayUnderWithdrawalFilter.Size = new System.Drawing.Size(168, 23);
            this.lblOverlayUnderWithdrawalFilter.StyleSetName = "DialogPanel";
            this.lblOverlayUnderWithdrawalFilter.TabIndex = 656;
            this.lblOverlayUnderWithdrawalFilter.Text = "Event Type";
            // 
            // lblOverlayDirectionOff
            // 
            appearance.BorderColor = System.Drawing.Color.Silver;
            this.lblOverlayDirectionOff.Appearance = appearance;
            this.lblOverlayDirectionOff.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOverlayDirectionOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOverlayDirectionOff.Location = new System.Drawing.Point(19, 72);
            this.lblOverlayDirectionOff.Name = "lblOverlayDirectionOff";
            this.lblOverlayDirectionOff.Size = new System.Drawing.Size(12, 23);
            this.lblOverlayDirectionOff.StyleSetName = "Custom";
            this.lblOverlayDirectionOff.TabIndex = 672;
            this.lblOverlayDirectionOff.Click += new System.EventHandler(this.lblDirection_Click);
            // 
            // lblOverlayDirectionOn
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.lblOverlayDirectionOn.Appearance = appearance2;
            this.lblOverlayDirectionOn.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOverlayDirectionOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOverlayDirectionOn.Location = new System.Drawing.Point(8, 72);
            this.lblOverlayDirectionOn.Name = "lblOverlayDirectionOn";
            this.lblOverlayDirectionOn.Size = new System.Drawing.Size(12, 23);
            this.lblOverlayDirectionOn.StyleSetName = "Custom";
            this.lblOverlayDirectionOn.TabIndex = 671;
            this.lblOverlayDirectionOn.Click += new System.EventHandler(this.lblDirection_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(1, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 678;
            this.ultraLabel3.Text = "Mode:";
            // 
            // picEventType
            // 
            this.picEventType.BorderShadowColor = System.Drawing.Color.Empty;
            this.picEventType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEventType.Location = new System.Drawing.Point(8, 48);
            this.picEventType.Name = "picEventType";
            this.picEventType.Size = new System.Drawing.Size(23, 23);
            this.picEventType.TabIndex = 679;
            this.picEventType.Click += new System.EventHandler(this.picEventType_Click);
            // 
            // frmOverlay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(244, 113);
            this.Controls.Add(this.pnlOverlayRows);
            this.Controls.Add(this.pnlOverlayCells);
            this.Controls.Add(this.picEventType);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.lblOverlayDirectionOff);
            this.Controls.Add(this.lblOverlayDirectionOn);
            this.Controls.Add(this.lblOverlayDirection);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ddOverlayMode);
            this.Controls.Add(this.lblOverlayUnderWithdrawalFilter);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOverlay";
            this.Opacity = 0.65;
            this.ShowInTaskbar = false;
            this.Text = "Grid Overlays";
            ((System.ComponentModel.ISupportInitialize)(this.ddOverlayMode)).EndInit();
            this.pnlOverlayRows.ClientArea.ResumeLayout(false);
            this.pnlOverlayRows.ResumeLayout(false);
            this.pnlOverlayCells.ClientArea.ResumeLayout(false);
            this.pnlOverlayCells.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
