/*
 * Shows and edits one lambing's performance: the live, died, male and female counts, the sire text
 * and the average weight. The constructor copies the Lambing's values into the editors. Edits to
 * the live or died count refresh a read-only total label. Save copies the editor values back to
 * the Lambing, shifts its birth record's quantity by the change in live lambs, and writes both
 * records on one connection before committing.
 */
using Db = RalveLia.Data.Db;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin.Forms;
using ValraLin.Data;

namespace RalveLia.Sheep.PerformanceItems
{
    /// <summary>
    /// Summary description for frmEditPerformance.
    /// </summary>
    public class frmEditPerformance : EditForm
    {
        #region Private Fields

        /// <summary>
        /// The record being edited. It is set once in the constructor, and Save writes into this
        /// same object, so the caller's instance carries the edits after a save.
        /// </summary>
        private readonly Lambing lambing;
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLive;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDied;
        private ValraLin.Controls.NumberEditors.PaddedEditor numFemale;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMale;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWarning;
        #endregion Private Fields

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmEditPerformance" /> class.
        /// </summary>
        public frmEditPerformance(Lambing lambing)
        {
            // InitializeComponent runs first so the controls exist and their ValueChanged handlers
            // are attached before the stored counts are loaded. The lambing argument is read
            // straight away, so it must not be null.
            InitializeComponent();
            this.lambing = lambing;
            this.SetHeader("View/Edit Lambing Performance", this.lambing.VisualTag);
            this.picWarning.Image = ValraLin.Images.Size24x24.Normal.Warning;
            this.numLive.Value = lambing.QtyLive;
            this.numDied.Value = lambing.QtyDied;
            this.numMale.Value = lambing.QtyMale;
            this.numFemale.Value = lambing.QtyFemale;
            this.txtSire.Text = lambing.Ram;
            this.numWeight.Value = lambing.AvgWeight;
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";
                // Birth.Qty must be adjusted before QtyLive is overwritten on the next line,
                // because the change is measured against the stored live count. Example: stored
                // live 2, edited to 3, Birth.Qty 5 becomes 6. Swapping the two lines would always
                // add zero.
                this.lambing.Birth.Qty += (numLive.AsInteger - this.lambing.QtyLive);
                this.lambing.QtyLive = this.numLive.AsInteger;
                this.lambing.QtyDied = this.numDied.AsInteger;
                this.lambing.QtyMale = this.numMale.AsInteger;
                this.lambing.QtyFemale = this.numFemale.AsInteger;
                this.lambing.Ram = this.txtSire.Text;
                // Unlike the counts, the weight is read through Value rather than AsInteger, so
                // any fraction it holds is kept.
                this.lambing.AvgWeight = numWeight.Value;

            // The using block disposes the connection whether or not Commit is reached.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                this.Status = "Updating Lambing";
                // The lambing and its birth record are both updated before Commit. If either
                // update throws, Commit is not reached.
                this.lambing.Update();
                this.lambing.Birth.Update();
                conn.Commit();
            } 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container-held components, so it
            // is checked before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor and Destructor

        #region Event Handlers
        #endregion Event Handlers

        #region UI Event Handlers

        #endregion UI Event Handlers
        #region Private Members

        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// Display-only total with TabStop off. It is only written by LambTotal and is never copied
        /// back to the Lambing in Save.
        /// </summary>
        private ValraLin.Controls.Labels.PaddedDataLabel lblTotalLambs;


        /// <summary>
        /// Shows live plus died as the lamb total. For example, 2 live and 1 died shows "3".
        /// </summary>
        private void LambTotal()
        {
            this.lblTotalLambs.Text = (this.numLive.AsInteger + this.numDied.AsInteger).ToString();
        }

        /// <summary>
        /// Both count editors recompute the total, so it follows either edit.
        /// </summary>
        private void numLive_ValueChanged(object sender, EventArgs e)
        {
            this.LambTotal();
        }

        /// <summary>
        /// Same as the live-count handler: a change to the died count also recomputes the total.
        /// </summary>
        private void numDied_ValueChanged(object sender, EventArgs e)
        {
            this.LambTotal();
        }

        /// <summary>
        /// Shared KeyUp handler that passes keys to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor and the sire box route KeyUp here, so key navigation between fields is
            // handled in one place by the base form.
            this.NavigateControl(sender, e);
        }
        #endregion Private Member

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the dialog layout. The live and died editors get their ValueChanged handlers
        /// here, which is why the constructor must call this before loading values. Tab order runs
        /// live, died, male, female, sire, weight (TabIndex 1 to 6). The count editors use
        /// DecimalLength 0, and the sire box is limited to 20 characters, so a longer stored sire
        /// is cut only if typed. The warning picture and the formatted note share one yellow
        /// background and sit below the divider.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditPerformance));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.picWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblTotalLambs = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSire = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numDied = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numLive = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numFemale = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numMale = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.txtSire)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 414);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.picWarning);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(367, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = DockStyle.Bottom;
            this.ultraLabel6.Location = new Point(0, 207);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(367, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 661;
            // 
            // picWarning
            // 
            appearance1.BackColor = Color.FromArgb(255, 255, 170);
            this.picWarning.Appearance = appearance1;
            this.picWarning.BorderShadowColor = Color.Empty;
            this.picWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWarning.Location = new Point(13, 216);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new Size(24, 24);
            this.picWarning.StyleSetName = "Custom";
            this.picWarning.TabIndex = 654;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.BackColor = Color.FromArgb(255, 255, 170);
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Dock = DockStyle.Bottom;
            this.ultraFormattedLinkLabel1.Location = new Point(0, 208);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new Size(367, 208);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 653;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblTotalLambs);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.txtSire);
            this.panel8.ClientArea.Controls.Add(this.numDied);
            this.panel8.ClientArea.Controls.Add(this.numWeight);
            this.panel8.ClientArea.Controls.Add(this.numLive);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numFemale);
            this.panel8.ClientArea.Controls.Add(this.numMale);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(367, 184);
            this.panel8.TabIndex = 1;
            // 
            // lblTotalLambs
            // 
            this.lblTotalLambs.Location = new Point(128, 56);
            this.lblTotalLambs.Name = "lblTotalLambs";
            this.lblTotalLambs.Size = new Size(200, 23);
            this.lblTotalLambs.TabIndex = 662;
            this.lblTotalLambs.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new Point(0, 152);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 661;
            this.ultraLabel4.Text = "Average Weight:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new Point(0, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 660;
            this.ultraLabel5.Text = "Sire:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new Point(0, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 659;
            this.ultraLabel7.Text = "Total Lambs:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 659;
            this.ultraLabel2.Text = "Died Untagged:";
            // 
            // txtSire
            // 
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new Point(128, 128);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new Size(200, 23);
            this.txtSire.TabIndex = 5;
            this.txtSire.Tag = "";
            this.txtSire.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // numDied
            // 
            this.numDied.DecimalLength = 0;
            this.numDied.Location = new Point(128, 32);
            this.numDied.Name = "numDied";
            this.numDied.Size = new Size(200, 23);
            this.numDied.TabIndex = 2;
            this.numDied.ValueChanged += new EventHandler(this.numDied_ValueChanged);
            this.numDied.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // numWeight
            // 
            this.numWeight.Location = new Point(128, 152);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new Size(200, 23);
            this.numWeight.TabIndex = 6;
            this.numWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // numLive
            // 
            this.numLive.DecimalLength = 0;
            this.numLive.Location = new Point(128, 8);
            this.numLive.Name = "numLive";
            this.numLive.Size = new Size(200, 23);
            this.numLive.TabIndex = 1;
            this.numLive.ValueChanged += new EventHandler(this.numLive_ValueChanged);
            this.numLive.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new Point(0, 8);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new Size(120, 23);
            this.lblBirthDate.StyleSetName = "OptionalLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Live Lambs:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new Point(0, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 658;
            this.ultraLabel3.Text = "Females:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new Point(0, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 657;
            this.ultraLabel1.Text = "Males:";
            // 
            // numFemale
            // 
            this.numFemale.DecimalLength = 0;
            this.numFemale.Location = new Point(128, 104);
            this.numFemale.Name = "numFemale";
            this.numFemale.Size = new Size(200, 23);
            this.numFemale.TabIndex = 4;
            this.numFemale.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // numMale
            // 
            this.numMale.DecimalLength = 0;
            this.numMale.Location = new Point(128, 80);
            this.numMale.Name = "numMale";
            this.numMale.Size = new Size(200, 23);
            this.numMale.TabIndex = 3;
            this.numMale.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new Size(367, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Lambing details";
            // 
            // frmEditPerformance
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditPerformance";
            this.Text = "View/Edit Lambing Performance";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.txtSire)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
