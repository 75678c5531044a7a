/*
 * Shows one Xrs2Row offspring record in editable fields and writes the edits back. The constructor
 * copies each row value into its control. Validation clears earlier errors and then requires a
 * non-empty eartag. Save assigns every control value back onto the held row and calls Update
 * inside a connection that is opened and then committed.
 */
using RalveLia.Data.Hardware.TruTest.Xrs2;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using RalveLia.Sheep.Controls;

namespace RalveLia.TruTest.Xrs2Items.OffspringMode
{
    public class frmEditLambing : EditForm
    {
        /// <summary>
        /// The row passed to the constructor; Save writes the edited values onto this same field.
        /// </summary>
        private readonly Xrs2Row offspring;

        private IContainer components;
        private UltraLabel ultraLabel63;
        private UltraTextEditor txtSprayNumber;
        private UltraLabel lblSex;
        private IntDropDown ddSex;
        private EartagTextEditor txtSire;
        private PaddedEditor numWeight;
        private UltraLabel ultraLabel10;
        private DateEditor dtpBirthDate;
        private UltraLabel lblDateOfBirth;
        private UltraLabel lblEartag;
        private UltraLabel ultraLabel17;
        private UltraTextEditor txtMTag;
        private UltraLabel lblSire;
        private UltraLabel lblBreed;
        private UltraTextEditor txtEartag;
        private PaddedEditor numScore;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel9;
        private UltraTextEditor txtCustom3;
        private UltraTextEditor txtCustom4;
        private UltraTextEditor txtCustom1;
        private UltraTextEditor txtCustom2;
        private UltraTextEditor txtBreed;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel ultraPanel3;
        private DialogSectionHeader hdrPedigree;

        public frmEditLambing(Xrs2Row offspring)
        {
            // The controls are created here, so this call must come before any of them is read or
            // set.
            InitializeComponent();

            this.offspring = offspring;

            SetHeader("Offspring");

            // The list is filled before ddSex.Value is assigned below, so the row's sex has
            // options to match.
            ddSex.Populate(PhsSex.ValuePairs(true));

            txtEartag.Text = offspring.Eartag;
            txtMTag.Text = offspring.ManagementTag;
            txtSprayNumber.Text = offspring.SprayNumber;
            dtpBirthDate.Value = offspring.BirthDate;
            txtBreed.Text = offspring.Breed;
            ddSex.Value = offspring.Sex;
            txtSire.Text = offspring.Sire;
            numWeight.Value = offspring.Weight;
            numScore.Value = offspring.Score;
                        
            txtCustom1.Text = offspring.Custom1;
            txtCustom2.Text = offspring.Custom2;
            txtCustom3.Text = offspring.Custom3;
            txtCustom4.Text = offspring.Custom4;

            ActiveControl = txtEartag;
        }

        #region Validation

        /// <summary>
        /// All errors are cleared first, so messages from earlier checks do not linger. The eartag
        /// rule is the only check, and CheckAllValidation reports the result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Eartag_Validation();

            return CheckAllValidation();
        }

        #endregion

        #region Save

        protected override void Save()
        {
            Status = "Preparing";

            offspring.Eartag = txtEartag.Text;
            offspring.ManagementTag = txtMTag.Text;
            offspring.SprayNumber = txtSprayNumber.Text;
            offspring.BirthDate = dtpBirthDate.Value;
            offspring.Breed = txtBreed.Text;
            offspring.Sex = ddSex.Value;
            offspring.Sire = txtSire.Text;
            // Weight and score are read as decimals. The designer limits weight to at most 10000
            // kg, and score to at most 10 with one decimal place.
            offspring.Weight = numWeight.AsDecimal;
            offspring.Score = numScore.AsDecimal;
            offspring.Custom1 = txtCustom1.Text;
            offspring.Custom2 = txtCustom2.Text;
            offspring.Custom3 = txtCustom3.Text;
            offspring.Custom4 = txtCustom4.Text;

            // If Update throws, Commit is skipped and the using block still disposes the
            // connection.
            using (PhsConnection cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                offspring.Update();

                cn.Commit();
            }
        }

        #endregion

        #region Controls

        private void txtEartag_Validating(object sender, CancelEventArgs e)
        {
            // The eartag is re-checked when focus leaves the field, so a missing value is flagged
            // before saving.
            Eartag_Validation();
        }

        #endregion

        #region Helper Methods

        private void Eartag_Validation()
        {
            // Errors are both cleared and added under key -1, so a corrected eartag loses its old
            // message.
            ClearError(-1, txtEartag);

            if (txtEartag.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Eartag", 0));
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp event is routed here and passed to the base NavigateControl.
            NavigateControl(sender, e);
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Top-docked children of ultraPanel2 stack in reverse order of adding. hdrPedigree
        /// sits at 0, ultraPanel3 at 24, dialogSectionHeader1 at 256 and ultraPanel1 at 280.
        /// </summary>
        private void InitializeComponent()
        {
            DateButton dateButton1 = new DateButton();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.txtCustom3 = new UltraTextEditor();
            this.txtCustom4 = new UltraTextEditor();
            this.txtCustom1 = new UltraTextEditor();
            this.txtCustom2 = new UltraTextEditor();
            this.ultraLabel63 = new UltraLabel();
            this.txtSprayNumber = new UltraTextEditor();
            this.lblSex = new UltraLabel();
            this.ddSex = new IntDropDown();
            this.numScore = new PaddedEditor();
            this.ultraLabel1 = new UltraLabel();
            this.numWeight = new PaddedEditor();
            this.ultraLabel10 = new UltraLabel();
            this.dtpBirthDate = new DateEditor();
            this.lblDateOfBirth = new UltraLabel();
            this.lblEartag = new UltraLabel();
            this.ultraLabel17 = new UltraLabel();
            this.txtEartag = new UltraTextEditor();
            this.txtBreed = new UltraTextEditor();
            this.txtMTag = new UltraTextEditor();
            this.lblSire = new UltraLabel();
            this.lblBreed = new UltraLabel();
            this.txtSire = new EartagTextEditor();
            this.ultraPanel1 = new UltraPanel();
            this.ultraPanel2 = new UltraPanel();
            this.hdrPedigree = new DialogSectionHeader();
            this.ultraPanel3 = new UltraPanel();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)this.txtCustom3).BeginInit();
            ((ISupportInitialize)this.txtCustom4).BeginInit();
            ((ISupportInitialize)this.txtCustom1).BeginInit();
            ((ISupportInitialize)this.txtCustom2).BeginInit();
            ((ISupportInitialize)this.txtSprayNumber).BeginInit();
            ((ISupportInitialize)this.ddSex).BeginInit();
            ((ISupportInitialize)this.dtpBirthDate).BeginInit();
            ((ISupportInitialize)this.txtEartag).BeginInit();
            ((ISupportInitialize)this.txtBreed).BeginInit();
            ((ISupportInitialize)this.txtMTag).BeginInit();
            ((ISupportInitialize)this.txtSire).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 487);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 588;
            this.ultraLabel3.Text = "Custom 3:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 588;
            this.ultraLabel8.Text = "Custom 1:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 604;
            this.ultraLabel2.Text = "Custom 4:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 604;
            this.ultraLabel9.Text = "Custom 2:";
            // 
            // txtCustom3
            // 
            this.txtCustom3.AutoSize = false;
            this.txtCustom3.Location = new System.Drawing.Point(128, 56);
            this.txtCustom3.MaxLength = 20;
            this.txtCustom3.Name = "txtCustom3";
            this.txtCustom3.Size = new System.Drawing.Size(200, 23);
            this.txtCustom3.TabIndex = 3;
            this.txtCustom3.Tag = "";
            this.txtCustom3.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCustom4
            // 
            this.txtCustom4.AutoSize = false;
            this.txtCustom4.Location = new System.Drawing.Point(128, 80);
            this.txtCustom4.MaxLength = 20;
            this.txtCustom4.Name = "txtCustom4";
            this.txtCustom4.Size = new System.Drawing.Size(200, 23);
            this.txtCustom4.TabIndex = 4;
            this.txtCustom4.Tag = "";
            this.txtCustom4.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCustom1
            // 
            this.txtCustom1.AutoSize = false;
            this.txtCustom1.Location = new System.Drawing.Point(128, 8);
            this.txtCustom1.MaxLength = 20;
            this.txtCustom1.Name = "txtCustom1";
            this.txtCustom1.Size = new System.Drawing.Size(200, 23);
            this.txtCustom1.TabIndex = 1;
            this.txtCustom1.Tag = "";
            this.txtCustom1.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCustom2
            // 
            this.txtCustom2.AutoSize = false;
            this.txtCustom2.Location = new System.Drawing.Point(128, 32);
            this.txtCustom2.MaxLength = 20;
            this.txtCustom2.Name = "txtCustom2";
            this.txtCustom2.Size = new System.Drawing.Size(200, 23);
            this.txtCustom2.TabIndex = 2;
            this.txtCustom2.Tag = "";
            this.txtCustom2.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel63
            // 
            this.ultraLabel63.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel63.StyleSetName = "OptionalLabel";
            this.ultraLabel63.TabIndex = 703;
            this.ultraLabel63.Text = "Spray Number:";
            // 
            // txtSprayNumber
            // 
            this.txtSprayNumber.AutoSize = false;
            this.txtSprayNumber.Location = new System.Drawing.Point(128, 56);
            this.txtSprayNumber.MaxLength = 20;
            this.txtSprayNumber.Name = "txtSprayNumber";
            this.txtSprayNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSprayNumber.TabIndex = 3;
            this.txtSprayNumber.Tag = "";
            this.txtSprayNumber.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(8, 128);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(112, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 701;
            this.lblSex.Text = "Sex:";
            // 
            // ddSex
            // 
            this.ddSex.AutoSize = false;
            this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSex.Location = new System.Drawing.Point(128, 128);
            this.ddSex.Name = "ddSex";
            this.ddSex.Size = new System.Drawing.Size(200, 23);
            this.ddSex.TabIndex = 6;
            this.ddSex.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // numScore
            // 
            this.numScore.DecimalLength = 1;
            this.numScore.Location = new System.Drawing.Point(128, 200);
            this.numScore.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numScore.Name = "numScore";
            this.numScore.Size = new System.Drawing.Size(200, 23);
            this.numScore.TabIndex = 9;
            this.numScore.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 691;
            this.ultraLabel1.Text = "Score:";
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 176);
            this.numWeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 8;
            this.numWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 691;
            this.ultraLabel10.Text = "Weight:";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 80);
            this.dtpBirthDate.Margin = new Padding(3, 4, 3, 4);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 23;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 4;
            this.dtpBirthDate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 80);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 604;
            this.ultraLabel17.Text = "MTag:";
            // 
            // txtEartag
            // 
            this.txtEartag.AutoSize = false;
            this.txtEartag.Location = new System.Drawing.Point(128, 8);
            this.txtEartag.MaxLength = 20;
            this.txtEartag.Name = "txtEartag";
            this.txtEartag.Size = new System.Drawing.Size(200, 23);
            this.txtEartag.TabIndex = 1;
            this.txtEartag.Tag = "";
            this.txtEartag.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.txtEartag.Validating += new CancelEventHandler(this.txtEartag_Validating);
            // 
            // txtBreed
            // 
            this.txtBreed.AutoSize = false;
            this.txtBreed.Location = new System.Drawing.Point(128, 104);
            this.txtBreed.MaxLength = 20;
            this.txtBreed.Name = "txtBreed";
            this.txtBreed.Size = new System.Drawing.Size(200, 23);
            this.txtBreed.TabIndex = 5;
            this.txtBreed.Tag = "";
            this.txtBreed.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMTag
            // 
            this.txtMTag.AutoSize = false;
            this.txtMTag.Location = new System.Drawing.Point(128, 32);
            this.txtMTag.MaxLength = 20;
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 2;
            this.txtMTag.Tag = "";
            this.txtMTag.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSire
            // 
            this.lblSire.Location = new System.Drawing.Point(24, 152);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(96, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 601;
            this.lblSire.Text = "Sire:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 104);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // txtSire
            // 
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new System.Drawing.Point(128, 152);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new System.Drawing.Size(200, 23);
            this.txtSire.TabIndex = 7;
            this.txtSire.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom4);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom3);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel1.TabIndex = 2;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 440);
            this.ultraPanel2.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 623;
            this.hdrPedigree.Title = "Offspring details";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel63);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblEartag);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtSprayNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblSex);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblSire);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddSex);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtMTag);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtSire);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtBreed);
            this.ultraPanel3.ClientArea.Controls.Add(this.numScore);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtEartag);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel3.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpBirthDate);
            this.ultraPanel3.Dock = DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel3.TabIndex = 1;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 256);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 627;
            this.dialogSectionHeader1.Title = "Custom fields";
            // 
            // frmEditOffspring
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 535);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmEditOffspring";
            this.Text = "View/Edit Offspring";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)this.txtCustom3).EndInit();
            ((ISupportInitialize)this.txtCustom4).EndInit();
            ((ISupportInitialize)this.txtCustom1).EndInit();
            ((ISupportInitialize)this.txtCustom2).EndInit();
            ((ISupportInitialize)this.txtSprayNumber).EndInit();
            ((ISupportInitialize)this.ddSex).EndInit();
            ((ISupportInitialize)this.dtpBirthDate).EndInit();
            ((ISupportInitialize)this.txtEartag).EndInit();
            ((ISupportInitialize)this.txtBreed).EndInit();
            ((ISupportInitialize)this.txtMTag).EndInit();
            ((ISupportInitialize)this.txtSire).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
