/*
 * Shows three counts of pending breed-society work, registrations, unregistered calves and
 * weights, each in a coloured quantity panel on a home-screen tile. Reset puts every panel back to
 * -1, DoWork runs the three counts with the farm connection open and returns them in a Results
 * object, and Complete copies them onto the panels. Clicking any of the three panels opens the
 * breed society index screen with load value 4.
 */
using System.Windows.Forms;
using System.ComponentModel;

// ReSharper disable ALL

namespace RalveLia.Home.Cattle
{
    public class Charolais : ValraLin.Tiler.Tile
    {
        IContainer components;
        Infragistics.Win.Misc.UltraLabel ultraLabel3;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.Misc.UltraLabel ultraLabel6;
        RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlUnreg;
        RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlRegistrations;
        ValraLin.Tiler.TileRows.HeaderRow headerRow1;
        RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlWeights;

        public Charolais()
        {
            InitializeComponent();
            key = PanelType.Cattle.Charolais;
            Button(Common.Images.Size32x32.Normal.Charolais);
            ButtonToolTip(
                "British Charolais Cattle Society",
                "Displays a summary of information waiting to be submitted to the British Charolais Cattle Society. Click a box to load the British Charolais Cattle Society screen.");
        }

        #region Overrides

        protected override void Reset()
        {
            // -1 is the same value the designer gives each panel, set again before each load.
            pnlRegistrations.Qty = -1;
            pnlUnreg.Qty = -1;
            pnlWeights.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            Results r = new Results();
            using (ValraLin.Data.CyvirenConnection cn = Data.Db.Farm.Connection.DbConnection)
            {

                cn.Open();
                // Registrations and unregistered calves come from the same application count,
                // differing only in the last argument.
                r.Registrations = Data.WebServices.Abri.AbriApplicationFactory.CountApplicationStatusType(4, 0, 1);
                r.Unregs = Data.WebServices.Abri.AbriApplicationFactory.CountApplicationStatusType(4, 0, 5);
                r.Weights = Data.WebServices.Abri.AbriWeightFactory.CountApplicationStatus(4, 0);
            }
            e.Result = r;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Cast back to the Results object that DoWork placed in e.Result.
            Results r = (Results) e.Result;

            pnlRegistrations.Qty = r.Registrations;
            pnlUnreg.Qty = r.Unregs;
            pnlWeights.Qty = r.Weights;
            return;
        }

        #endregion

        #region Event Handlers
        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // All three panels share this handler, so the click opens the same screen whichever
            // box is pressed.
            Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.CattleBreedSocietyCharolaisIndex, new ValraLin.Forms.FormLoadArgs(4)));
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        private void InitializeComponent()
        {
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlUnreg = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlRegistrations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlWeights = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeights);
            this.pnlContent.ClientArea.Controls.Add(this.pnlUnreg);
            this.pnlContent.ClientArea.Controls.Add(this.pnlRegistrations);

            this.pnlContent.Size = new System.Drawing.Size(328, 114);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(56, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 85;
            this.ultraLabel3.Text = "CustomControlDivider";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(311, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "CustomControlDivider";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(56, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 95;
            // 
            // pnlUnreg
            // 
            this.pnlUnreg.BackColor = System.Drawing.Color.White;
            this.pnlUnreg.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlUnreg.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlUnreg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlUnreg.Description = "Unreg Calves";
            this.pnlUnreg.ForeColor = System.Drawing.Color.Black;
            this.pnlUnreg.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlUnreg.ForeColourZero = System.Drawing.Color.Black;
            this.pnlUnreg.Location = new System.Drawing.Point(142, 48);
            this.pnlUnreg.Name = "pnlUnreg";
            this.pnlUnreg.Qty = -1;
            this.pnlUnreg.Size = new System.Drawing.Size(85, 56);
            this.pnlUnreg.TabIndex = 82;
            this.pnlUnreg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // pnlRegistrations
            // 
            this.pnlRegistrations.BackColor = System.Drawing.Color.White;
            this.pnlRegistrations.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlRegistrations.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlRegistrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRegistrations.Description = "Registrations";
            this.pnlRegistrations.ForeColor = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourZero = System.Drawing.Color.Black;
            this.pnlRegistrations.Location = new System.Drawing.Point(56, 48);
            this.pnlRegistrations.Name = "pnlRegistrations";
            this.pnlRegistrations.Qty = -1;
            this.pnlRegistrations.Size = new System.Drawing.Size(86, 56);
            this.pnlRegistrations.TabIndex = 80;
            this.pnlRegistrations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(56, 32);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(256, 16);
            this.headerRow1.TabIndex = 155;
            this.headerRow1.Text = "Applications";
            this.headerRow1.ValueWidth = 0;
            // 
            // pnlWeights
            // 
            this.pnlWeights.BackColor = System.Drawing.Color.White;
            this.pnlWeights.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlWeights.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlWeights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWeights.Description = "Weights";
            this.pnlWeights.ForeColor = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWeights.Location = new System.Drawing.Point(227, 48);
            this.pnlWeights.Name = "pnlWeights";
            this.pnlWeights.Qty = -1;
            this.pnlWeights.Size = new System.Drawing.Size(85, 56);
            this.pnlWeights.TabIndex = 82;
            this.pnlWeights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // Charolais
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Charolais";
            this.Size = new System.Drawing.Size(336, 121);
            this.Title = "British Charolais Cattle Society";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Helper Classes
        /// <summary>
        /// Carries the three counts from DoWork to Complete.
        /// </summary>
        private class Results
        {
            public int Registrations { get; set; }
            public int Unregs { get; set; }
            public int Weights { get; set; }
        }

        #endregion

    }
}
