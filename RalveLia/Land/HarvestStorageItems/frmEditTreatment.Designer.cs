using RalveLia.Contacts.PersonItems;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Panels;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace RalveLia.Land.HarvestStorageItems
{
   partial class frmEditTreatment
   {
      /// <summary>
      /// The required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      private UltraPanel pnlBasicDetails;
      private Infragistics.Win.Misc.UltraPanel panel6;
      private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
      private DateEditor dtpTreatmentDate;
      private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
      private DialogSectionHeader dialogSectionHeader3;
      private PersonDropDown ddPerformedBy;
      private IntDropDown ddTreatmentType;
      private UltraLabel lblTreatmentType;
      private UltraPanel pnlProductEdit;
      private DialogSectionHeader dialogSectionHeader1;
      private UltraLabel lblRate;
      private MemoryDropDown ddRate;
      protected UltraLabel lblProductName;
      private MemoryDropDown ddProductName;
      private NotesSingle pnlNotes;
      private UltraPanel pnlProductView;
      protected UltraLabel ultraLabel2;
      private DialogSectionHeader dialogSectionHeader2;
      protected UltraLabel lblSprayNameView;
      private UltraPanel ultraPanel1;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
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
         this.pnlNotes = new ValraLin.Panels.NotesSingle();
         this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
         this.ddRate = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.lblRate = new Infragistics.Win.Misc.UltraLabel();
         this.pnlProductView = new Infragistics.Win.Misc.UltraPanel();
         this.lblSprayNameView = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
         this.pnlProductEdit = new Infragistics.Win.Misc.UltraPanel();
         this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
         this.panel6 = new Infragistics.Win.Misc.UltraPanel();
         this.lblTreatmentType = new Infragistics.Win.Misc.UltraLabel();
         this.ddTreatmentType = new ValraLin.Controls.DropDowns.IntDropDown();
         this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
         this.dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
         this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
         this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
         this.pnlButtons.ClientArea.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.pnlBasicDetails.ClientArea.SuspendLayout();
         this.pnlBasicDetails.SuspendLayout();
         this.ultraPanel1.ClientArea.SuspendLayout();
         this.ultraPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddRate)).BeginInit();
         this.pnlProductView.ClientArea.SuspendLayout();
         this.pnlProductView.SuspendLayout();
         this.pnlProductEdit.ClientArea.SuspendLayout();
         this.pnlProductEdit.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
         this.panel6.ClientArea.SuspendLayout();
         this.panel6.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 463);
         this.pnlButtons.Size = new System.Drawing.Size(368, 48);
         // 
         // pnlBasicDetails
         // 
         // 
         // pnlBasicDetails.ClientArea
         // 
         this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlProductView);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlProductEdit);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
         this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
         this.pnlBasicDetails.Name = "pnlBasicDetails";
         this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
         this.pnlBasicDetails.StyleSetName = "DialogPanel";
         this.pnlBasicDetails.TabIndex = 130;
         this.pnlBasicDetails.TabStop = false;
         this.pnlBasicDetails.Tag = "1";
         // 
         // pnlNotes
         // 
         this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlNotes.Location = new System.Drawing.Point(0, 256);
         this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.pnlNotes.Name = "pnlNotes";
         this.pnlNotes.Size = new System.Drawing.Size(368, 160);
         this.pnlNotes.TabIndex = 623;
         // 
         // ultraPanel1
         // 
         // 
         // ultraPanel1.ClientArea
         // 
         this.ultraPanel1.ClientArea.Controls.Add(this.ddRate);
         this.ultraPanel1.ClientArea.Controls.Add(this.lblRate);
         this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraPanel1.Location = new System.Drawing.Point(0, 224);
         this.ultraPanel1.Name = "ultraPanel1";
         this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
         this.ultraPanel1.TabIndex = 625;
         this.ultraPanel1.TabStop = false;
         // 
         // ddRate
         // 
         this.ddRate.AutoSize = false;
         this.ddRate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
         this.ddRate.Key = "RalveLia.Land.HarvestStorage.Rate";
         this.ddRate.Location = new System.Drawing.Point(128, 0);
         this.ddRate.MaxLength = 20;
         this.ddRate.Name = "ddRate";
         this.ddRate.Size = new System.Drawing.Size(200, 23);
         this.ddRate.TabIndex = 720;
         this.ddRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.ddRate.Validating += new System.ComponentModel.CancelEventHandler(this.ddRate_Validating);
         // 
         // lblRate
         // 
         this.lblRate.Location = new System.Drawing.Point(40, 0);
         this.lblRate.Name = "lblRate";
         this.lblRate.Size = new System.Drawing.Size(80, 23);
         this.lblRate.StyleSetName = "MandatoryLabel";
         this.lblRate.TabIndex = 722;
         this.lblRate.Text = "Rate:";
         // 
         // pnlProductView
         // 
         // 
         // pnlProductView.ClientArea
         // 
         this.pnlProductView.ClientArea.Controls.Add(this.lblSprayNameView);
         this.pnlProductView.ClientArea.Controls.Add(this.ultraLabel2);
         this.pnlProductView.ClientArea.Controls.Add(this.dialogSectionHeader2);
         this.pnlProductView.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlProductView.Location = new System.Drawing.Point(0, 168);
         this.pnlProductView.Name = "pnlProductView";
         this.pnlProductView.Size = new System.Drawing.Size(368, 56);
         this.pnlProductView.TabIndex = 624;
         this.pnlProductView.TabStop = false;
         this.pnlProductView.Visible = false;
         // 
         // lblSprayNameView
         // 
         this.lblSprayNameView.Location = new System.Drawing.Point(128, 32);
         this.lblSprayNameView.Name = "lblSprayNameView";
         this.lblSprayNameView.Size = new System.Drawing.Size(200, 23);
         this.lblSprayNameView.StyleSetName = "DataDisplayLabel";
         this.lblSprayNameView.TabIndex = 721;
         // 
         // ultraLabel2
         // 
         this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
         this.ultraLabel2.Name = "ultraLabel2";
         this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
         this.ultraLabel2.StyleSetName = "MandatoryLabel";
         this.ultraLabel2.TabIndex = 721;
         this.ultraLabel2.Text = "Spray Name:";
         // 
         // dialogSectionHeader2
         // 
         this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader2.Name = "dialogSectionHeader2";
         this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader2.TabIndex = 673;
         this.dialogSectionHeader2.Title = "Product";
         // 
         // pnlProductEdit
         // 
         // 
         // pnlProductEdit.ClientArea
         // 
         this.pnlProductEdit.ClientArea.Controls.Add(this.ddProductName);
         this.pnlProductEdit.ClientArea.Controls.Add(this.lblProductName);
         this.pnlProductEdit.ClientArea.Controls.Add(this.dialogSectionHeader1);
         this.pnlProductEdit.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlProductEdit.Location = new System.Drawing.Point(0, 112);
         this.pnlProductEdit.Name = "pnlProductEdit";
         this.pnlProductEdit.Size = new System.Drawing.Size(368, 56);
         this.pnlProductEdit.TabIndex = 2;
         this.pnlProductEdit.TabStop = false;
         this.pnlProductEdit.Visible = false;
         // 
         // ddProductName
         // 
         this.ddProductName.AutoSize = false;
         this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
         this.ddProductName.Key = "RalveLia.Stock.SprayName";
         this.ddProductName.Location = new System.Drawing.Point(128, 32);
         this.ddProductName.MaxLength = 20;
         this.ddProductName.Name = "ddProductName";
         this.ddProductName.Size = new System.Drawing.Size(200, 23);
         this.ddProductName.TabIndex = 723;
         this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
         // 
         // lblProductName
         // 
         this.lblProductName.Location = new System.Drawing.Point(0, 32);
         this.lblProductName.Name = "lblProductName";
         this.lblProductName.Size = new System.Drawing.Size(120, 23);
         this.lblProductName.StyleSetName = "MandatoryLabel";
         this.lblProductName.TabIndex = 721;
         this.lblProductName.Text = "Spray Name:";
         // 
         // dialogSectionHeader1
         // 
         this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader1.Name = "dialogSectionHeader1";
         this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader1.TabIndex = 673;
         this.dialogSectionHeader1.Title = "Product";
         // 
         // panel6
         // 
         // 
         // panel6.ClientArea
         // 
         this.panel6.ClientArea.Controls.Add(this.lblTreatmentType);
         this.panel6.ClientArea.Controls.Add(this.ddTreatmentType);
         this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
         this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
         this.panel6.ClientArea.Controls.Add(this.ddPerformedBy);
         this.panel6.ClientArea.Controls.Add(this.lblPerformedBy);
         this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel6.Location = new System.Drawing.Point(0, 24);
         this.panel6.Name = "panel6";
         this.panel6.Size = new System.Drawing.Size(368, 88);
         this.panel6.TabIndex = 1;
         this.panel6.TabStop = false;
         // 
         // lblTreatmentType
         // 
         this.lblTreatmentType.Location = new System.Drawing.Point(-8, 56);
         this.lblTreatmentType.Name = "lblTreatmentType";
         this.lblTreatmentType.Size = new System.Drawing.Size(128, 23);
         this.lblTreatmentType.StyleSetName = "MandatoryLabel";
         this.lblTreatmentType.TabIndex = 662;
         this.lblTreatmentType.Text = "Treatment Type:";
         // 
         // ddTreatmentType
         // 
         this.ddTreatmentType.AutoSize = false;
         this.ddTreatmentType.DefaultValue = 0;
         this.ddTreatmentType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
         this.ddTreatmentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.ddTreatmentType.Location = new System.Drawing.Point(128, 56);
         this.ddTreatmentType.Name = "ddTreatmentType";
         this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
         this.ddTreatmentType.TabIndex = 661;
         this.ddTreatmentType.Value = 0;
         this.ddTreatmentType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.ddTreatmentType.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentType_Validating);
         // 
         // lblTreatmentDate
         // 
         this.lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
         this.lblTreatmentDate.Name = "lblTreatmentDate";
         this.lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
         this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
         this.lblTreatmentDate.TabIndex = 640;
         this.lblTreatmentDate.Text = "Treatment Date:";
         // 
         // dtpTreatmentDate
         // 
         this.dtpTreatmentDate.AllowNull = false;
         this.dtpTreatmentDate.AutoSize = false;
         this.dtpTreatmentDate.DateButtons.Add(dateButton1);
         this.dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
         this.dtpTreatmentDate.Name = "dtpTreatmentDate";
         this.dtpTreatmentDate.NonAutoSizeHeight = 21;
         this.dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
         this.dtpTreatmentDate.TabIndex = 1;
         this.dtpTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // ddPerformedBy
         // 
         this.ddPerformedBy.Location = new System.Drawing.Point(128, 32);
         this.ddPerformedBy.Name = "ddPerformedBy";
         this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
         this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
         this.ddPerformedBy.TabIndex = 4;
         this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
         // 
         // lblPerformedBy
         // 
         this.lblPerformedBy.Location = new System.Drawing.Point(0, 32);
         this.lblPerformedBy.Name = "lblPerformedBy";
         this.lblPerformedBy.Size = new System.Drawing.Size(120, 23);
         this.lblPerformedBy.StyleSetName = "MandatoryLabel";
         this.lblPerformedBy.TabIndex = 601;
         this.lblPerformedBy.Text = "Performed By:";
         // 
         // dialogSectionHeader3
         // 
         this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader3.Name = "dialogSectionHeader3";
         this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader3.TabIndex = 622;
         this.dialogSectionHeader3.Title = "Enter treatment details";
         // 
         // frmEditTreatment
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(368, 511);
         this.Controls.Add(this.pnlBasicDetails);
         this.Name = "frmEditTreatment";
         this.Text = "View/Edit Treatment";
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
         this.pnlButtons.ClientArea.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.pnlBasicDetails.ClientArea.ResumeLayout(false);
         this.pnlBasicDetails.ResumeLayout(false);
         this.ultraPanel1.ClientArea.ResumeLayout(false);
         this.ultraPanel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddRate)).EndInit();
         this.pnlProductView.ClientArea.ResumeLayout(false);
         this.pnlProductView.ResumeLayout(false);
         this.pnlProductEdit.ClientArea.ResumeLayout(false);
         this.pnlProductEdit.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
         this.panel6.ClientArea.ResumeLayout(false);
         this.panel6.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
