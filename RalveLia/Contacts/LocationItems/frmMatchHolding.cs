/*
 * Checks that each location linked to a holding carries that holding's number, and lets the user
 * fix any that don't. RunCheck scans the global lists. It clears links to holdings that no longer
 * exist, and it wraps each mismatched location in a LocationLine before opening the form modally.
 * The grid edits only the LocationLine copies. Validation refuses while any linked row still
 * mismatches. Save then writes every line back to its Location under one connection and commits.
 * Each edit, copy or unlink refreshes its row so that InitializeRow redraws the tick or cross.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using Images = ValraLin.Images;

namespace RalveLia.Contacts.LocationItems
{
    public partial class frmMatchHolding : EditForm
    {
        /// <summary>
        /// Wraps a Location so the grid edits LocationNumber and HoldingLink on this object,
        /// leaving the Location unchanged until Save copies the values across.
        /// </summary>
        protected class LocationLine
        {
            /// <summary>
            /// Starts the editable values from the location's current holding number and link.
            /// </summary>
            public LocationLine(Location location)
            {
                Location = location;
                LocationNumber = location.HoldingNumber;
                HoldingLink = location.Holding;
            }

            public Location Location { get; }

            public string LocationNumber { get; set; }
            public int HoldingLink { get; set; }
            /// <summary>
            /// Read-only pass-through, so the bound LocationName column has no setter to edit.
            /// </summary>
            public string LocationName => Location.LocationName;
        }
        private readonly List<LocationLine> locationList;
        private readonly List<Holding> holdings;

        /// <summary>
        /// Reached through RunCheck. The Tick and Cross appearances are registered before binding
        /// because InitializeRow looks them up by name. holdings is also assigned before
        /// DataSource, since binding raises InitializeRow, which reads it.
        /// </summary>
        protected frmMatchHolding(List<LocationLine> locations)
        {
            InitializeComponent();
            SetHeader("Important");
            var tick = gridLocation.DisplayLayout.Appearances.Add("Tick");
            tick.BackColor = Color.PaleGreen;
            tick.Image = Images.Size24x24.Normal.Tick;
            var cross = gridLocation.DisplayLayout.Appearances.Add("Cross");
            cross.BackColor = Color.FromArgb(255, 160, 160);
            cross.Image = Images.Size24x24.Normal.Delete;
            holdings = Globals.Holdings;
            gridLocation.DataSource = locationList = locations;
        }


        /// <summary>
        /// A row fails only when its link finds a holding and the cleaned typed number differs from
        /// that holding's number. A link of -1, or an id with no matching holding, passes. For
        /// example, link 7 with typed text that cleans to holding 7's number passes.
        /// </summary>
        protected override bool Validation()
        {
            var exception = new List<string>();
            foreach (var line in locationList)
            {
                var holding = holdings.Find(item => item.HoldingId == line.HoldingLink);
                if ((holding != null) && (HoldingNumber.Clean(line.LocationNumber) != holding.HoldingNumber))
                {
                    exception.Add(line.LocationName);
                }
            }

            if (exception.Any())
            {
                // Reuses the description panel to report the failure: a new title, a pinker
                // background and the HTML-encoded names of the failing locations.
                hdrDescriptionHeader.Title = "Validation";
                lblDescription.Appearance.BackColor = Color.FromArgb(255, 200, 200);
                lblDescription.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\"><span style=\"font-size:9pt;\"><br/>" +
                                       
                                       "<u>Please correct the holding numbers for the locations below</u><br/>" +
                                       string.Join("<br/>", exception.Select(WebUtility.HtmlEncode)) +
                                       "<br/></span><br/></span></p>";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies each line's link and cleaned number into its Location and calls Update for every
        /// line, not just the changed ones. Commit runs only after the loop, so an exception from
        /// Update skips it.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving";
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var line in locationList)
                {
                    line.Location.Holding = line.HoldingLink;
                    line.Location.HoldingNumber = HoldingNumber.Clean(line.LocationNumber);
                    line.Location.Update();
                }

                connection.Commit();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The skip timer starts once the form is shown. The 8000 ms interval means the Skip
            // Now label appears eight seconds later.
            tmrSkip.Start();
        }

        /// <summary>
        /// Closes the dialog with OK straight from the label. Neither Validation nor Save is called
        /// here, so RunCheck reports true.
        /// </summary>
        private void lblSkip_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void tmrSkip_Tick(object sender, EventArgs e)
        {
            // Stopped on the first tick so it acts as a one-shot delay.
            tmrSkip.Stop();
            lblSkip.Visible = true;
        }

        private void gridLocation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The three added columns are unbound, typed EmptyType and not editable. They exist
            // only to show the status image and the clickable copy and unlink icons.
            var band = e.Layout.Bands[0];
            var imageCol = band.Columns.Add("StatusImg", "");
            imageCol.DataType = typeof(EmptyType);
            imageCol.StaticWidth(24);
            imageCol.CellActivation = Activation.NoEdit;
            imageCol.TabStop = false;
            imageCol.CellAppearance.ImageHAlign = HAlign.Center;

            var copyCol = band.Columns.Add("CopyButton", "");
            copyCol.DataType = typeof(EmptyType);
            copyCol.StaticWidth(24);
            copyCol.CellActivation = Activation.NoEdit;
            copyCol.TabStop = false;
            copyCol.CellAppearance.Cursor = Cursors.Hand;
            copyCol.CellAppearance.Image = Common.Images.Size20x20.Normal.Copy;
            copyCol.CellAppearance.ImageHAlign = HAlign.Center;

            var unlinkCol = band.Columns.Add("UnlinkButton", "");
            unlinkCol.DataType = typeof(EmptyType);
            unlinkCol.StaticWidth(24);
            unlinkCol.CellActivation = Activation.NoEdit;
            unlinkCol.TabStop = false;
            unlinkCol.CellAppearance.Cursor = Cursors.Hand;
            unlinkCol.CellAppearance.Image = Common.Images.Size20x20.Normal.BreakLink;
            unlinkCol.CellAppearance.ImageHAlign = HAlign.Center;
            band.ColumnsShowInOrder("StatusImg", "LocationName", "LocationNumber", "HoldingLink", "CopyButton",
                "UnlinkButton");

            //Holding Dropdown list

            var oldValue = Settings.Application.HoldingUserFormat;
            // HoldingUserFormat is set to 0 only while the UserFormat texts are read into the
            // list, then restored, so the global setting is left as it was.
            Settings.Application.HoldingUserFormat = 0;
            { //Holding List
                var holdingList = band.Columns["HoldingLink"].Layout.ValueLists.Add();
                holdingList.SortStyle = ValueListSortStyle.Ascending;
                // The -1 entry matches the value Unlink and RunCheck use for no holding.
                holdingList.ValueListItems.Add(-1, "(none)");
                foreach (Holding item in Globals.Holdings)
                {
                    holdingList.ValueListItems.Add(item.HoldingId, item.UserFormat);
                }

                band.Columns["HoldingLink"].ValueList = holdingList;
            }
            Settings.Application.HoldingUserFormat = oldValue;
            band.Columns["HoldingLink"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            band.Columns["LocationName"].Header.Caption = "Location Name";
            band.Columns["LocationNumber"].Header.Caption = "Holding Number";
            band.Columns["HoldingLink"].Header.Caption = "Holding";
            band.Columns["LocationNumber"].StaticWidth(140);
            band.Columns["HoldingLink"].StaticWidth(300);
            band.Columns["LocationNumber"].EditorComponent = band.CreateHoldingNumberEditor();
            band.ViewOnly("LocationName");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridLocation_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs on binding and after every refresh below. The status uses the same test as
            // Validation, so Cross rows are exactly the ones Validation would list.
            e.Row.Cells["CopyButton"].ToolTipText = $@"Copy Holding Number from Holding";
            e.Row.Cells["UnlinkButton"].ToolTipText = $@"Delink the location and holding";
            var line = (LocationLine)e.Row.ListObject;
            var holding = holdings.Find(item => item.HoldingId == line.HoldingLink);
            // No matching holding, including -1, counts as correct and shows a tick.
            if ((holding == null) || (HoldingNumber.Clean(line.LocationNumber) == holding.HoldingNumber))
            {
                e.Row.Cells["StatusImg"].Appearance =  gridLocation.DisplayLayout.Appearances["Tick"];
            }
            else
            {
                e.Row.Cells["StatusImg"].Appearance = gridLocation.DisplayLayout.Appearances["Cross"];
            }
        }

        private void gridLocation_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // Copy does nothing to the number if the link finds no holding, but the row is
                // still refreshed.
                case "CopyButton":
                {
                    var line = (LocationLine)e.Cell.Row.ListObject;
                    var holding = holdings.Find(item => item.HoldingId == line.HoldingLink);
                    if (holding != null) {
                        line.LocationNumber = holding.HoldingNumber;
                    }

                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                    break;
                }
                case "UnlinkButton":
                {
                    var line = (LocationLine)e.Cell.Row.ListObject;
                    // Unlinking sets -1, which both Validation and the status image accept.
                    line.HoldingLink = -1;
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                    break;
                }
            }
        }

        private void gridLocation_AfterCellUpdate(object sender, CellEventArgs e)
        {
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void gridLocation_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Leaving edit mode commits the chosen dropdown value to HoldingLink before the row
            // re-runs InitializeRow.
            gridLocation.PerformAction(UltraGridAction.ExitEditMode);
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void gridLocation_MouseEnterElement(object sender, UIElementEventArgs e)
        {
        }

        private void gridLocation_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when nothing needs fixing or the dialog ends with OK, and false otherwise.
        /// Links to missing holdings are reset to -1 and saved immediately, without the form.
        /// </summary>
        public static bool RunCheck()
        {
            var holdings = Globals.Holdings;
            var locations = Globals.Locations;

            var lines = new List<LocationLine>();

            foreach (var location in locations)
            {
                if (location.Holding != -1)
                {
                    var holding = holdings.Find(item => item.HoldingId == location.Holding);
                    if (holding == null)
                    {
                        location.Holding = -1;
                        location.Update();
                    }
                    else if (location.HoldingNumber != holding.HoldingNumber)
                    {
                        // Stored numbers are compared here without Clean, whereas the form
                        // compares cleaned values.
                        lines.Add(new LocationLine(location));
                    }
                }
            }

            if (lines.Any())
            {
                // The form is disposed after its modal result is read.
                using (var form = new frmMatchHolding(lines))
                {
                    return (form.ShowDialog() == DialogResult.OK); 
                }
            }

            return true;
        }

    }
}
