namespace RalveLia.Sheep.WeightItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using ValraLin.Controls;
    using ValraLin.Controls.Editors;
    using ValraLin.Controls.Labels;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Forms;
    using ValraLin.Panels;

    public class frmEditWeight : EditForm
    {
        private IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private DateEditor dtpWeight;
        private UltraLabel lblWeightDate;
        private PaddedEditor numWeight;
        private UltraLabel lblWeight;
        private UltraPanel pnlBasicDetails;
        private NotesSingle pnlNotes;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel4;
        private DataDisplayLabel ddlAnimal;

        public frmEditWeight(Data.Sheep.Weight weight)
        {
            this.InitializeComponent();
            this.Weight = weight;
            this.SetHeader("View/Edit Weight");
            this.ddlAnimal.Text = weight.VisualTag;
            this.dtpWeight.Value = weight.WeightDate;
            this.numWeight.Value = weight.WeightValue;
            this.pnlNotes.Notes = weight.WeightNotes;
            this.ActiveControl = this.dtpWeight;
        }

        public Data.Sheep.Weight Weight { get; }

        protected override bool Validation()
        {
            base.ClearAllErrors();
            this.Weight_Validation();
            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";
            this.Weight.WeightDate = this.dtpWeight.Value;
            this.Weight.WeightValue = this.numWeight.Value;
            this.Weight.WeightNotes = this.pnlNotes.Notes;

            using (var c = Data.Db.Farm.Connection.DbConnection)
            {
                c.Open(true);
                this.Status = "Updating Weight";
                this.Weight.Update();
                this.Weight.Animal.ReSync();
                var workGroup = Data.Sheep.WeightEventFactory.LoadGroup(this.Weight.GroupId);
                workGroup?.Recount(true);
                c.Commit();
            }
        }

        private void numWeight_Validating(object sender, CancelEventArgs e)
        {
            this.Weight_Validation();
        }

        private void Weight_Validation()
        {
            this.ClearError(-1, this.numWeight);
            if (this.numWeight.AsDecimal == decimal.Zero)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Weight", 0), this.numWeight, this.lblWeight);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblWeight = new Infragistics.Win.Misc.UltraLabel();
            this.dtpWeight = new ValraLin.Controls.Editors.DateEditor();
            this.lblWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddlAnimal = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 56);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 2;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numWeight.Validating += new System.ComponentModel.CancelEventHandler(this.numWeight_Validating);
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(8, 56);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(112, 23);
            this.lblWeight.StyleSetName = "MandatoryLabel";
            this.lblWeight.TabIndex = 651;
            this.lblWeight.Text = "Weight:";
            // 
            // dtpWeight
            // 
            this.dtpWeight.AutoSize = false;
            this.dtpWeight.DateButtons.Add(dateButton1);
            this.dtpWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpWeight.Location = new System.Drawing.Point(128, 32);
            this.dtpWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpWeight.Name = "dtpWeight";
            this.dtpWeight.NonAutoSizeHeight = 23;
            this.dtpWeight.Size = new System.Drawing.Size(200, 23);
            this.dtpWeight.TabIndex = 1;
            this.dtpWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblWeightDate
            // 
            this.lblWeightDate.Location = new System.Drawing.Point(0, 32);
            this.lblWeightDate.Name = "lblWeightDate";
            this.lblWeightDate.Size = new System.Drawing.Size(120, 23);
            this.lblWeightDate.StyleSetName = "MandatoryLabel";
            this.lblWeightDate.TabIndex = 587;
            this.lblWeightDate.Text = "Weight Date:";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 679;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 112);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 304);
            this.pnlNotes.TabIndex = 2;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlAnimal);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblWeightDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpWeight);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ddlAnimal
            // 
            this.ddlAnimal.Location = new System.Drawing.Point(128, 8);
            this.ddlAnimal.Name = "ddlAnimal";
            this.ddlAnimal.Size = new System.Drawing.Size(200, 23);
            this.ddlAnimal.TabIndex = 665;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 664;
            this.ultraLabel4.Text = "Animal:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 647;
            this.dialogSectionHeader1.Title = "Scan details";
            // 
            // frmEditWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditWeight";
            this.Text = "View/Edit Weight";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
