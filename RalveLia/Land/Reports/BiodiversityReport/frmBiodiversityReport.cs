/*
 * Shows a print dialog with one holding drop-down and builds biodiversity lines for the chosen
 * holding when Preview, the base form's save action, is pressed. Save loads the holding's stored
 * lines and appends a new line for each habitat value that has none. It then keeps only that
 * holding's lines, sorts them by habitat and publishes them in Lines for the caller to read.
 */
using RalveLia.Contacts.HoldingItems;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Land.Reports.BiodiversityReport
{
    public class frmBiodiversityReport : ValraLin.Forms.EditForm
    {
        #region Private Members

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private HoldingDropDown ddHolding;
        #endregion

        #region Constructors

        public frmBiodiversityReport()
        {
            InitializeComponent();
            SetHeader("Biodiversity Report");
            // Preselects the first holding and gives the drop-down focus.
            ddHolding.SelectFirst();
            ActiveControl = ddHolding;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays null until Save runs, and each Save replaces the list.
        /// </summary>
        public List<RalveLia.Data.Land.Biodiversity> Lines { get; private set; }

        #endregion

        #region Save

        protected override void Save()
        {
            var holdingId = ddHolding.HoldingId;
            Lines = RalveLia.Data.Land.BiodiversityFactory.LoadHolding(holdingId);

            //Add habitats
            var habitats = RalveLia.Data.Land.Enums.BiodiversityHabitat.ToArray();
            // Fills gaps so every habitat appears: if stored lines cover two of five habitats,
            // three new lines are appended, giving five.
            for (int i = 0; i < habitats.Length; i++)
            {
                var habitat = habitats[i];
                //make sure the biodiversity map is complete
                if (Lines.All(item => item.Habitat != habitat))
                {
                    Lines.Add(new RalveLia.Data.Land.Biodiversity(holdingId, habitat));
                }
            }
            //keep the selected holding's lines, ordered by habitat
            Lines = Lines.Where(item => item.Holding == ddHolding.HoldingId).OrderBy(item => item.Habitat).ToList();
        }

        #endregion

        #region Tabbing Methods and Save

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Routes the drop-down's KeyUp to the base form's NavigateControl.
            NavigateControl(sender, e);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Initialise Component

        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 255);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 208);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 2;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ddHolding);
            this.panel6.ClientArea.Controls.Add(this.lblFrom);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(353, 40);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(216, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.StyleSetName = "MandatoryLabel";
            this.lblFrom.TabIndex = 601;
            this.lblFrom.Text = "Holding:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Settings";
            // 
            // frmBiodiversityReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 303);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmBiodiversityReport";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Silver;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
