/*
 * Collects an adjustment date, holding, flock and optional note, then shows one grid row per sheep
 * type with its current on-farm count once both holding and flock are chosen. The user ticks rows
 * and enters a target count, and each row derives the signed change from current to target.
 * Validation requires a flock and a holding and warns when nothing would change. Save turns every
 * ticked row with a non-zero change into one Adjustment event and writes them all on a single
 * connection that is committed at the end.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.AdjustmentItems
{
    public partial class frmAddAdjustment : EditForm
    {
        /// <summary>
        /// One grid row per sheep type; Change is derived, not stored. For example, Original 10 and
        /// Target 7 give Change -3 and ChangeText "-3", Target 12 gives "+2", and equal values give
        /// "0". An unticked row shows "N/A" whatever its numbers.
        /// </summary>
        public class Adjust
        {
            public bool On { get; set; }
            public int SheepTypeId { get; set; } = -1;
            public string SheepTypeName { get; set; } = String.Empty;
            public int Original { get; set; }
            public int Target { get; set; }
            public int Change { get { return Target - Original; } }
            public string ChangeText { get { return On ? Change.ToString("+#;-#;0") : "N/A"; } }
        }

        #region Constructor

        /// <summary>
        /// The grid, LoadOriginal, Validation and Save all share this list, which is filled once in
        /// the constructor in Globals.SheepTypes order and gains or loses no items afterwards.
        /// </summary>
        private readonly BindingList<Adjust> adjustments;

        public frmAddAdjustment()
        {
            InitializeComponent();

            SetHeader("Add Adjustment");

            dtpAdjustmentDate.Value = DateTime.Today;
            // The list is bound before it is filled, so each Add reaches the grid through the
            // BindingList change notification.
            gridAdjustments.DataSource = adjustments = new BindingList<Adjust>();
            foreach (var sType in Globals.SheepTypes)
            {
                adjustments.Add(new Adjust { SheepTypeId = sType.TypeId, SheepTypeName = sType.TypeName});
            }
            ActiveControl = dtpAdjustmentDate;
        }

        #endregion Constructor

        #region Validation

        protected override bool Validation()
        {
            ClearAllErrors();

            Flock_Validation();
            Holding_Validation();

            // All returns true for an empty list too, so with no sheep types the warning is still
            // raised; otherwise each ticked type being set to zero gets an information message.
            if (adjustments.All(item => !item.On || item.Change == 0))
            {
                AddError(-1, new ValidationItem("No adjustments made", ValidationError.Warning));
            }
            else
                foreach (var adjust in adjustments.Where(item => item.On && item.Change != 0 && item.Target==0))
                {
                    AddError(-1, new ValidationItem(adjust.SheepTypeName + " will be adjusted to zero", ValidationError.Information));
                }

            return CheckAllValidation();
        }

        #endregion Validation

        #region Commit Edit

        protected override void Save()
        {
            Status = "Preparing Save";

            var events = new List<Event>();
            // Unticked rows and rows whose target equals the current count produce no event.
            foreach (var adjust in adjustments.Where(item => item.On && item.Change != 0))
            {
                // Each event gets its own new GroupId, and Qty carries the signed change, so a
                // target below the current count records a negative quantity, e.g. -3.
                events.Add(new Event
                           {
                               FlockId = ddFlock.FlockId,
                               GroupId = Guid.NewGuid().ToString("N"),
                               EventType = RalveLia.Data.Sheep.Enums.EventType.Adjustment,
                               EventDate = dtpAdjustmentDate.Value,
                               SheepTypeId = adjust.SheepTypeId,
                               Qty = adjust.Change,
                               Multiplier = 1,
                               Holding = ddHolding.HoldingId,
                               Notes = txtNote.Text
                           });
            }

            // The events are built before the connection opens, and Commit is reached only if
            // every Update returns without throwing.
            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                Status = "Saving Adjustments";
                foreach (var evnt in events)
                {
                    evnt.Update();
                }
                cn.Commit();
            }
        }

        #endregion Commit Edit

        #region Methods

        /// <summary>
        /// Loads the original on-farm count for the selected holding and flock.
        /// </summary>
        private void LoadOriginal()
        {
            // Original is reset to 0 on every row first, so a type with no matching on-farm row,
            // or one left over from an earlier holding or flock, shows zero instead of a stale
            // count. Target is not reset, so a previously entered target is measured against the
            // newly loaded count.
            var drw = FlockFactory.LoadOnFarm();
            foreach (var adjust in adjustments)
            {
                adjust.Original = 0;
            }
            // Only rows whose Holding and FlockId equal the current selections are read; a sheep
            // type is copied only when a column named by its id exists. If several rows match, the
            // last one read sets the count.
            foreach (var dr in drw.Rows.OfType<DataRow>().Where(row => (int)row["Holding"] == ddHolding.HoldingId && (int)row["FlockId"] == ddFlock.FlockId))
            {
                foreach (var sheepType in Globals.SheepTypes)
                {
                    if (drw.Columns.IndexOf(sheepType.TypeId.ToString())!=-1)
                    {
                        var adjust = adjustments.FirstOrDefault(item => item.SheepTypeId == sheepType.TypeId);
                        if (adjust != null)
                        {
                            adjust.Original = (int) dr[sheepType.TypeId.ToString()];
                        }
                    }
                }
            }
        }

        #endregion Methods

        #region Adjustment Grid

        private void gridAdjustments_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("On", "SheepTypeName", "Original", "Target", "ChangeText");
            band.Columns["Target"].EditorComponent = band.CreateIntegerEditor(false, true);

            band.Columns["SheepTypeName"].Header.Caption = "Sheep Type";
            band.Columns["Original"].Header.Caption = "Current";
            band.Columns["Target"].Header.Caption = "Target";
            band.Columns["ChangeText"].Header.Caption = "Qty Change";

            band.Columns["On"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["Target"].CellAppearance.BackColor = Settings.Application.EditColour;

            band.Columns["Original"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ChangeText"].CellAppearance.TextHAlign = HAlign.Center;

            // Only On and Target stay editable, which is why just those two columns get the edit
            // colour above.
            band.ViewOnly("SheepTypeName", "Original", "ChangeText");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridAdjustments_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Ticked rows colour the change cell by sign (white for zero, lime for a rise, red for
            // a fall) and let Target be edited; unticked rows grey out both cells and disable
            // Target, so a target cannot be typed for a type that will not be saved.
            if ((bool)e.Row.GetCellValue("On"))
            {
                var change = (int)e.Row.GetCellValue("Change");

                if (change == 0)
                {
                    e.Row.Cells["ChangeText"].Appearance.BackColor = Color.White;
                    e.Row.Cells["ChangeText"].Appearance.ForeColor = Color.Black;
                }
                else if (change > 0)
                {
                    e.Row.Cells["ChangeText"].Appearance.BackColor = Color.Lime;
                    e.Row.Cells["ChangeText"].Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Row.Cells["ChangeText"].Appearance.BackColor = Color.Red;
                    e.Row.Cells["ChangeText"].Appearance.ForeColor = Color.White;
                }

                e.Row.Cells["Target"].Appearance.BackColor = Color.PaleGreen;
                e.Row.Cells["Target"].Appearance.ForeColor = Color.Black;
                e.Row.Cells["Target"].Activation = Activation.AllowEdit;
            }
            else
            {
                e.Row.Cells["ChangeText"].Appearance.BackColor = Color.LightGray;
                e.Row.Cells["ChangeText"].Appearance.ForeColor = Color.White;

                e.Row.Cells["Target"].Appearance.BackColor = Color.LightGray;
                e.Row.Cells["Target"].Appearance.ForeColor = Color.LightGray;
                e.Row.Cells["Target"].Activation = Activation.Disabled;
            }
        }

        private void gridAdjustments_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Target")
            {
                // Once a Target value is committed, reloading the row from its Adjust shows the
                // recomputed ChangeText.
                e.Cell.Row.Refresh(RefreshRow.ReloadData);
            }
        }

        private void gridAdjustments_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "On")
            {
                // CellChange fires while the checkbox is still being edited, so Update commits the
                // new On value into the Adjust before the row is reloaded; without it the row
                // would still show the old state.
                e.Cell.Row.Update();
                e.Cell.Row.Refresh(RefreshRow.ReloadData);
            }
        }

        #endregion Adjustment Grid

        #region UI Events

        /// <summary>
        /// The grid stays hidden until both holding and flock are chosen; every later change to
        /// either reloads the current counts and refreshes all rows.
        /// </summary>
        private void ddHolding_ValueChanged(object sender, EventArgs e)
        {
            if (ddHolding.Empty || ddFlock.Empty)
            {
                pnlAdjustments.Visible = false;
                return;
            }
            LoadOriginal();
            pnlAdjustments.Visible = true;
            gridAdjustments.Rows.Refresh(RefreshRow.ReloadData);
        }

        private void ddFlock_ValueChanged(object sender, EventArgs e)
        {
            if (ddHolding.Empty || ddFlock.Empty)
            {
                pnlAdjustments.Visible = false;
                return;
            }
            LoadOriginal();
            pnlAdjustments.Visible =  true;
            gridAdjustments.Rows.Refresh(RefreshRow.ReloadData);
        }

        private void ddFlock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Flock_Validation();
        }


        private void ddHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Holding_Validation();
        }

        #endregion UI Events

        #region Validation Events

        /// <summary>
        /// Any earlier flock error is cleared before re-checking, so choosing a flock removes the
        /// message. This runs both when the dropdown is left and during the full Validation pass.
        /// </summary>
        private void Flock_Validation()
        {
            ClearError(-1, ddFlock);

            if (ddFlock.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }
        }

        /// <summary>
        /// Same pattern as Flock_Validation, tying the error to the holding dropdown and its label.
        /// </summary>
        private void Holding_Validation()
        {
            ClearError(-1, ddHolding);

            if (ddHolding.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Holding"), ddHolding, lblStartHolding);
            }
        }

        #endregion Validation Events
        
        #region Key Events

        /// <summary>
        /// Shared KeyUp handler for the date, holding, flock and note editors, passing every key to
        /// the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion Key Events
    }
}
