using System.Linq;

namespace RalveLia.Cattle.MovementItems
{
    partial class frmEditMovementOffMulti : ValraLin.Forms.EditForm

    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Show form to edit the details shared by several movement events
        /// </summary>
        /// <param name="movements">Movement events</param>
        #region Constructor

        public frmEditMovementOffMulti(System.Collections.Generic.List<RalveLia.Data.Cattle.Movement> movements)
        {
            InitializeComponent();
            Movements = movements;
            SetHeader("Edit Multiple Movements", Movements.Count.ToString() + " movements");

            var firstMovement = Movements.First();

            foreach (var movement in Movements)
            {
                if (movement.EventDate != firstMovement.EventDate)
                    chkMovementDate.Checked = false;
                if (movement.MovedFrom != firstMovement.MovedFrom)
                    chkMovedFrom.Checked = false;
                if (movement.MovedTo != firstMovement.MovedTo)
                    chkMovedTo.Checked = false;

                if (movement.Haulier != firstMovement.Haulier)
                    chkHaulier.Checked = false;
                if (movement.HaulierRegNo != firstMovement.HaulierRegNo)
                    chkRegNo.Checked = false;
                if (movement.HaulageCost != firstMovement.HaulageCost)
                    chkHaulageCost.Checked = false;
            }

            if (chkMovementDate.Checked)
                dtpMovement.Value = firstMovement.EventDate;
            if (chkMovedFrom.Checked)
                ddMovedFrom.LocationId = firstMovement.MovedFrom;
            if (chkMovedTo.Checked)
                ddMovedTo.LocationId = firstMovement.MovedTo;

            if (chkHaulier.Checked)
                ddHaulier.ContactId = firstMovement.Haulier;
            if (chkRegNo.Checked)
                ddHaulierRegNo.Text = firstMovement.HaulierRegNo;
            if (chkHaulageCost.Checked)
                numHaulageCost.Value = firstMovement.HaulageCost;

            ActiveControl = chkMovementDate;
        }


        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;


        private RalveLia.Common.Controls.CheckboxEnabler chkHaulageCost;
        private RalveLia.Common.Controls.CheckboxEnabler chkRegNo;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulier;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedTo;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedFrom;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovementDate;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private ValraLin.Controls.NumberEditors.PaddedEditor numHaulageCost;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Contacts.LocationItems.LocationPrompt lblMovedFrom;

        #region Validation

        protected override bool Validation()
        {
            ClearAllErrors();

            MovementDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckAllValidation();
        }

        private void dtpMovement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovementDate_Validation();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Haulier_Validation();
        }


        private void MovementDate_Validation()
        {
            ClearError(-1, dtpMovement);

            if (chkMovementDate.Checked && dtpMovement.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Movement date", 0), dtpMovement, lblMovementDate);
        }

        private void MovedFrom_Validation()
        {
            ClearError(-1, ddMovedFrom);

            if (chkMovedFrom.Checked && ddMovedFrom.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved from ", 0), ddMovedFrom, lblMovedFrom);
        }

        private void MovedTo_Validation()
        {
            ClearError(-1, ddMovedTo);

            if (chkMovedTo.Checked && ddMovedTo.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved to", 0), ddMovedTo, lblMovedTo);
        }

        private void Haulier_Validation()
        {
            ClearError(-1, ddHaulier);

            if (chkHaulier.Checked && ddHaulier.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier", 0), ddHaulier, lblHaulier);
        }

        #endregion

        protected override void Save()
        {
            this.Status = "Preparing Save";
            foreach (var movement in Movements)
            {
                if (chkMovementDate.Checked)
                    movement.EventDate = movement.MovementDate = dtpMovement.Value;
                if (chkMovedFrom.Checked)
                    movement.MovedFrom = ddMovedFrom.LocationId;
                if (chkMovedTo.Checked)
                    movement.MovedTo = ddMovedTo.LocationId;
                if (chkHaulier.Checked)
                    movement.Haulier = ddHaulier.ContactId;
                if (chkRegNo.Checked)
                    movement.HaulierRegNo = ddHaulierRegNo.Text;
                if (chkHaulageCost.Checked)
                    movement.HaulageCost = numHaulageCost.Value;
            }

            using (var tran = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                tran.Open(true);

                this.Status = "Updating Movements";
                foreach (RalveLia.Data.Cattle.Movement movement in Movements)
                    movement.Update();

                foreach (RalveLia.Data.Cattle.Movement movement in Movements)
                    movement.Animal.ReSync();

                tran.Commit();
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkHaulageCost = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkRegNo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkHaulier = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovedTo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovedFrom = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovementDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 415);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblMovedTo);
            this.panel4.Controls.Add(this.lblMovedFrom);
            this.panel4.Controls.Add(this.lblHaulier);
            this.panel4.Controls.Add(this.lblHaulageCost);
            this.panel4.Controls.Add(this.lblHaulierRegNo);
            this.panel4.Controls.Add(this.lblMovementDate);
            this.panel4.Controls.Add(this.ddHaulier);
            this.panel4.Controls.Add(this.ddMovedTo);
            this.panel4.Controls.Add(this.ddMovedFrom);
            this.panel4.Controls.Add(this.dtpMovement);
            this.panel4.Controls.Add(this.numHaulageCost);
            this.panel4.Controls.Add(this.ddHaulierRegNo);
            this.panel4.Controls.Add(this.chkHaulageCost);
            this.panel4.Controls.Add(this.chkRegNo);
            this.panel4.Controls.Add(this.chkHaulier);
            this.panel4.Controls.Add(this.chkMovedTo);
            this.panel4.Controls.Add(this.chkMovedFrom);
            this.panel4.Controls.Add(this.chkMovementDate);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 168);
            this.panel4.TabIndex = 1;
            // 
            // lblHaulageCost
            // 
            this.lblHaulageCost.Location = new System.Drawing.Point(8, 128);
            this.lblHaulageCost.Name = "lblHaulageCost";
            this.lblHaulageCost.Size = new System.Drawing.Size(112, 23);
            this.lblHaulageCost.StyleSetName = "OptionalLabel";
            this.lblHaulageCost.TabIndex = 711;
            this.lblHaulageCost.Text = "Haulage Cost:";
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 104);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblHaulierRegNo.TabIndex = 709;
            this.lblHaulierRegNo.Text = "Reg No:";
            // 
            // lblMovementDate
            // 
            this.lblMovementDate.Location = new System.Drawing.Point(0, 8);
            this.lblMovementDate.Name = "lblMovementDate";
            this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
            this.lblMovementDate.StyleSetName = "MandatoryLabel";
            this.lblMovementDate.TabIndex = 705;
            this.lblMovementDate.Text = "Movement Date:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(152, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 8;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(152, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 6;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddMovedFrom.Location = new System.Drawing.Point(152, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 4;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // dtpMovement
            // 
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMovement.Location = new System.Drawing.Point(152, 8);
            this.dtpMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 23;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 2;
            this.dtpMovement.Validating += new System.ComponentModel.CancelEventHandler(this.dtpMovement_Validating);
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.Location = new System.Drawing.Point(152, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.RightText = "each";
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 12;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(152, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 10;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHaulageCost
            // 
            this.chkHaulageCost.Checked = true;
            this.chkHaulageCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.chkHaulageCost.Name = "chkHaulageCost";
            this.chkHaulageCost.Size = new System.Drawing.Size(16, 23);
            this.chkHaulageCost.TabIndex = 11;
            this.chkHaulageCost.TabStop = false;
            this.chkHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkRegNo
            // 
            this.chkRegNo.Checked = true;
            this.chkRegNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegNo.Location = new System.Drawing.Point(128, 104);
            this.chkRegNo.Name = "chkRegNo";
            this.chkRegNo.Size = new System.Drawing.Size(16, 23);
            this.chkRegNo.TabIndex = 9;
            this.chkRegNo.TabStop = false;
            this.chkRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHaulier
            // 
            this.chkHaulier.Checked = true;
            this.chkHaulier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulier.Location = new System.Drawing.Point(128, 80);
            this.chkHaulier.Name = "chkHaulier";
            this.chkHaulier.Size = new System.Drawing.Size(16, 23);
            this.chkHaulier.TabIndex = 7;
            this.chkHaulier.TabStop = false;
            this.chkHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedTo
            // 
            this.chkMovedTo.Checked = true;
            this.chkMovedTo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedTo.Location = new System.Drawing.Point(128, 56);
            this.chkMovedTo.Name = "chkMovedTo";
            this.chkMovedTo.Size = new System.Drawing.Size(16, 23);
            this.chkMovedTo.TabIndex = 5;
            this.chkMovedTo.TabStop = false;
            this.chkMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedFrom
            // 
            this.chkMovedFrom.Checked = true;
            this.chkMovedFrom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.chkMovedFrom.Name = "chkMovedFrom";
            this.chkMovedFrom.Size = new System.Drawing.Size(16, 23);
            this.chkMovedFrom.TabIndex = 3;
            this.chkMovedFrom.TabStop = false;
            this.chkMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovementDate
            // 
            this.chkMovementDate.Checked = true;
            this.chkMovementDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovementDate.Location = new System.Drawing.Point(128, 8);
            this.chkMovementDate.Name = "chkMovementDate";
            this.chkMovementDate.Size = new System.Drawing.Size(16, 23);
            this.chkMovementDate.TabIndex = 1;
            this.chkMovementDate.TabStop = false;
            this.chkMovementDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Movement details";
            this.hdrPedigree.TopLine = false;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 712;
            this.lblHaulier.Text = "Haulier:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 714;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 713;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // frmEditMovementOffMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditMovementOffMulti";
            this.Text = "Edit Multiple Movements";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
