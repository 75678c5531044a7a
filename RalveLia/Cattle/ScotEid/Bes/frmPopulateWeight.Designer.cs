#pragma warning disable 1591
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
namespace RalveLia.Cattle.ScotEid.Bes
{
    partial class frmPopulateWeight
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            DateButton dateButton1 = new DateButton();
            this.pnlBasicDetails = new UltraPanel();
            this.pnlInfo = new UltraPanel();
            this.ultraLabel1 = new UltraLabel();
            this.picInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblInfoTop = new UltraLabel();
            this.panel8 = new UltraPanel();
            this.ddWeightType = new IntDropDown();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.numWeight = new PaddedEditor();
            this.ultraLabel3 = new UltraLabel();
            this.dtpWeight = new ValraLin.Controls.Editors.DateEditor();
            this.lblServiceDate = new UltraLabel();
            this.hdrPedigree = new DialogSectionHeader();
            this.ddAiVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel7 = new UltraLabel();
            this.ddCreepFed = new IntDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlInfo.ClientArea.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddWeightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCreepFed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 303);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlInfo);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 304);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // pnlInfo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.pnlInfo.Appearance = appearance1;
            // 
            // pnlInfo.ClientArea
            // 
            this.pnlInfo.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlInfo.ClientArea.Controls.Add(this.picInfo);
            this.pnlInfo.ClientArea.Controls.Add(this.lblInfoTop);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Location = new System.Drawing.Point(0, 216);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(368, 88);
            this.pnlInfo.TabIndex = 658;
            this.pnlInfo.UseAppStyling = false;
            this.pnlInfo.UseOsThemes = DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(56, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(304, 64);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Clicking \'OK\' will populate all the animals with the values above. If you do not" +
    " want to populate a particular value, simply leave it blank above";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = DefaultableBoolean.False;
            // 
            // picInfo
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.picInfo.Appearance = appearance4;
            this.picInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picInfo.Location = new System.Drawing.Point(16, 16);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(32, 32);
            this.picInfo.TabIndex = 1;
            this.picInfo.UseAppStyling = false;
            this.picInfo.UseOsThemes = DefaultableBoolean.False;
            // 
            // lblInfoTop
            // 
            this.lblInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTop.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTop.Name = "lblInfoTop";
            this.lblInfoTop.Size = new System.Drawing.Size(368, 1);
            this.lblInfoTop.StyleSetName = "CustomControlDivider";
            this.lblInfoTop.TabIndex = 0;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddCreepFed);
            this.panel8.ClientArea.Controls.Add(this.ddWeightType);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.numWeight);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.dtpWeight);
            this.panel8.ClientArea.Controls.Add(this.lblServiceDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 112);
            this.panel8.TabIndex = 655;
            // 
            // ddWeightType
            // 
            this.ddWeightType.AutoSize = false;
            this.ddWeightType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddWeightType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWeightType.Location = new System.Drawing.Point(128, 56);
            this.ddWeightType.Name = "ddWeightType";
            this.ddWeightType.Size = new System.Drawing.Size(200, 23);
            this.ddWeightType.TabIndex = 3;
            this.ddWeightType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 80);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 638;
            this.ultraLabel6.Text = "Creep Fed:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 637;
            this.ultraLabel4.Text = "Weight Type:";
            // 
            // numWeight
            // 
            this.numWeight.AllowNull = true;
            this.numWeight.DecimalLength = 0;
            this.numWeight.Location = new System.Drawing.Point(128, 32);
            this.numWeight.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 2;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 635;
            this.ultraLabel3.Text = "Weight:";
            // 
            // dtpWeight
            // 
            this.dtpWeight.AutoSize = false;
            this.dtpWeight.DateButtons.Add(dateButton1);
            this.dtpWeight.Location = new System.Drawing.Point(128, 8);
            this.dtpWeight.Name = "dtpWeight";
            this.dtpWeight.NonAutoSizeHeight = 21;
            this.dtpWeight.Size = new System.Drawing.Size(200, 23);
            this.dtpWeight.TabIndex = 1;
            this.dtpWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblServiceDate
            // 
            this.lblServiceDate.Location = new System.Drawing.Point(0, 8);
            this.lblServiceDate.Name = "lblServiceDate";
            this.lblServiceDate.Size = new System.Drawing.Size(120, 23);
            this.lblServiceDate.StyleSetName = "OptionalLabel";
            this.lblServiceDate.TabIndex = 587;
            this.lblServiceDate.Text = "Date Weighed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 657;
            this.hdrPedigree.Title = "Weight data";
            // 
            // ddAiVet
            // 
            this.ddAiVet.Location = new System.Drawing.Point(128, 0);
            this.ddAiVet.Name = "ddAiVet";
            this.ddAiVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.ActiveVet;
            this.ddAiVet.Size = new System.Drawing.Size(232, 23);
            this.ddAiVet.TabIndex = 648;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 647;
            // 
            // ddCreepFed
            // 
            this.ddCreepFed.AutoSize = false;
            this.ddCreepFed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddCreepFed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCreepFed.Location = new System.Drawing.Point(128, 80);
            this.ddCreepFed.Name = "ddCreepFed";
            this.ddCreepFed.Size = new System.Drawing.Size(200, 23);
            this.ddCreepFed.TabIndex = 4;
            this.ddCreepFed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmPopulateWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmPopulateWeight";
            this.SaveText = "OK";
            this.Text = "Populate Weights";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlInfo.ClientArea.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddWeightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCreepFed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraPanel pnlBasicDetails;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAiVet;
        private UltraLabel ultraLabel7;
        private UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpWeight;
        private UltraLabel lblServiceDate;
        private DialogSectionHeader hdrPedigree;
        private UltraLabel ultraLabel3;
        private PaddedEditor numWeight;
        private IntDropDown ddWeightType;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlInfo;
        private UltraLabel lblInfoTop;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfo;
        private UltraLabel ultraLabel1;
        private IntDropDown ddCreepFed;
    }
}
#pragma warning restore 1591
