/*
 * Edits a holding's number and copies the new number onto the locations linked to that holding.
 * The constructor loads the current number into the editor. It also picks out the global locations
 * whose Holding matches the holding's id and binds them to the grid, hiding the locations panel
 * when none match. The number is checked when the editor loses focus and again in Validation
 * before the base form's check. Save writes the holding and then each listed location within one
 * connection, calling Commit after all updates.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Contacts.HoldingItems
{
    public class frmEditHoldingNumber : EditForm
    {
        private readonly Data.Contacts.Holding holding;

        /// <summary>
        /// A list built in the constructor; Save updates exactly these objects, so locations added
        /// to Globals.Locations afterwards are not touched.
        /// </summary>
        private readonly System.Collections.Generic.List<RalveLia.Data.Contacts.Location> locations;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlHolding;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private ValraLin.Grid.PhsGrid gridLocations;
        private Infragistics.Win.Misc.UltraPanel pnlLocations;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        public frmEditHoldingNumber(Data.Contacts.Holding holding)
        {
            InitializeComponent();
            SetHeader("Edit Holding Number");
            this.holding = holding;
            txtHoldingNumber.Formatted = holding.HoldingNumber;
            var holdingLocations = Globals.Locations.Where(item => item.Holding == holding.HoldingId);
            // ToList materialises the filter once, so the grid, the panel visibility test and Save
            // all share the same objects.
            gridLocations.DataSource = locations = holdingLocations.ToList();
            pnlLocations.Visible = locations.Any();
            ActiveControl = txtHoldingNumber;
        }
        protected override bool Validation()
        {
            // Earlier errors are cleared first so only the result of this run's check is seen by
            // CheckAllValidation.
            ClearAllErrors();
            HoldingNumber_Validation();
            return base.CheckAllValidation();
        }
        protected override void Save()
        {
            Status = "Saving";
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // The cleaned number is stored, and the country is taken from the editor at the
                // same moment so the two stay consistent.
                holding.HoldingNumber = txtHoldingNumber.Clean;
                holding.Country = txtHoldingNumber.Country;
                holding.Update();
                foreach (var location in locations)
                {
                    // Copies the value just assigned to the holding, so each location ends up with
                    // the same number.
                    location.HoldingNumber = holding.HoldingNumber;
                    location.Update();
                }
                // If any Update throws, this Commit is not reached.
                connection.Commit();
            }
        }

        private void gridLocations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shows only LocationName in band 0, read-only and without headers, stretching the
            // last column to the grid width.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeadersVisible = false;
            band.ColumnsShowInOrder("LocationName");
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void txtHoldingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        private void HoldingNumber_Validation()
        {
            // Clearing slot -1 first lets this run on every Validating event without stacking
            // duplicate messages.
            ClearError(-1, txtHoldingNumber);
            // An empty editor reports a missing value; otherwise a ToCountry result of 999 on the
            // cleaned number is reported as unrecognised.
            if (txtHoldingNumber.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Holding number"), txtHoldingNumber, lblHoldingNumber);
            }
            else if (UkCounties.ToCountry(txtHoldingNumber.Clean) == 999)
            {
                AddError(-1, new ValidationItem("The holding number is not recognised as valid"), txtHoldingNumber, lblHoldingNumber);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditHoldingNumber));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridLocations = new ValraLin.Grid.PhsGrid();
            this.pnlHolding = new Infragistics.Win.Misc.UltraPanel();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlLocations = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).BeginInit();
            this.pnlHolding.ClientArea.SuspendLayout();
            this.pnlHolding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            this.pnlLocations.ClientArea.SuspendLayout();
            this.pnlLocations.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 407);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLocations);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlHolding);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 360);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // gridLocations
            // 
            this.gridLocations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocations.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridLocations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocations.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridLocations.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocations.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLocations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLocations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLocations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocations.LayoutName = null;
            this.gridLocations.Location = new System.Drawing.Point(0, 88);
            this.gridLocations.Name = "gridLocations";
            this.gridLocations.PhsLayout = null;
            this.gridLocations.Size = new System.Drawing.Size(368, 208);
            this.gridLocations.TabIndex = 626;
            this.gridLocations.Text = "grid1";
            this.gridLocations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocations_InitializeLayout);
            // 
            // pnlHolding
            // 
            this.pnlHolding.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.pnlHolding.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.pnlHolding.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHolding.Location = new System.Drawing.Point(0, 24);
            this.pnlHolding.Name = "pnlHolding";
            this.pnlHolding.Size = new System.Drawing.Size(368, 40);
            this.pnlHolding.TabIndex = 1;
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 8);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 1;
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 8);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 590;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 623;
            this.hdrPedigree.Title = "Holding";
            // 
            // pnlLocations
            // 
            this.pnlLocations.ClientArea.Controls.Add(this.gridLocations);
            this.pnlLocations.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlLocations.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlLocations.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocations.Location = new System.Drawing.Point(0, 64);
            this.pnlLocations.Name = "pnlLocations";
            this.pnlLocations.Size = new System.Drawing.Size(368, 296);
            this.pnlLocations.TabIndex = 627;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.TabIndex = 630;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 64);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 631;
            this.dialogSectionHeader1.Title = "Locations";
            // 
            // frmEditHoldingNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 455);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditHoldingNumber";
            this.Text = "Edit Holding Number";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).EndInit();
            this.pnlHolding.ClientArea.ResumeLayout(false);
            this.pnlHolding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            this.pnlLocations.ClientArea.ResumeLayout(false);
            this.pnlLocations.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
