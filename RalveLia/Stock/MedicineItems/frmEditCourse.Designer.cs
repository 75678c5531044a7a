using ValraLin.Controls.Labels;
using Infragistics.Win;

namespace RalveLia.Stock.MedicineItems
{
    partial class frmEditCourse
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Repetitions", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditCourse));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Days Between", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Doses per Day", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddlEndDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlDoses = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlStartDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.numDosesPerDay = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numDaysBetween = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numRepetitions = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 264);
            this.ultraPanel1.TabIndex = 675;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddlEndDate);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddlDoses);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddlStartDate);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel3.TabIndex = 651;
            // 
            // ddlEndDate
            // 
            this.ddlEndDate.Location = new System.Drawing.Point(128, 56);
            this.ddlEndDate.Name = "ddlEndDate";
            this.ddlEndDate.Padding = new System.Drawing.Size(2, 0);
            this.ddlEndDate.Size = new System.Drawing.Size(200, 23);
            this.ddlEndDate.TabIndex = 650;
            this.ddlEndDate.Text = "dataDisplayLabel1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 649;
            this.ultraLabel2.Text = "End Date:";
            // 
            // ddlDoses
            // 
            this.ddlDoses.Location = new System.Drawing.Point(128, 8);
            this.ddlDoses.Name = "ddlDoses";
            this.ddlDoses.Padding = new System.Drawing.Size(2, 0);
            this.ddlDoses.Size = new System.Drawing.Size(200, 23);
            this.ddlDoses.TabIndex = 650;
            this.ddlDoses.Text = "dataDisplayLabel1";
            // 
            // ddlStartDate
            // 
            this.ddlStartDate.Location = new System.Drawing.Point(128, 32);
            this.ddlStartDate.Name = "ddlStartDate";
            this.ddlStartDate.Padding = new System.Drawing.Size(2, 0);
            this.ddlStartDate.Size = new System.Drawing.Size(200, 23);
            this.ddlStartDate.TabIndex = 650;
            this.ddlStartDate.Text = "dataDisplayLabel1";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 649;
            this.ultraLabel7.Text = "Doses:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 649;
            this.ultraLabel1.Text = "Start Date:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Result";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.numRepetitions);
            this.ultraPanel2.ClientArea.Controls.Add(this.numDaysBetween);
            this.ultraPanel2.ClientArea.Controls.Add(this.numDosesPerDay);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel2.TabIndex = 649;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel9.Location = new System.Drawing.Point(336, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(24, 24);
            this.ultraLabel9.StyleSetName = "InfoToolTip";
            this.ultraLabel9.TabIndex = 650;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Repetitions";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel9, ultraToolTipInfo1);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel8.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(24, 24);
            this.ultraLabel8.StyleSetName = "InfoToolTip";
            this.ultraLabel8.TabIndex = 650;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Days Between";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel8, ultraToolTipInfo2);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(336, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(24, 24);
            this.ultraLabel6.StyleSetName = "InfoToolTip";
            this.ultraLabel6.TabIndex = 650;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Doses per Day";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo3);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 649;
            this.ultraLabel5.Text = "Repetitions:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 649;
            this.ultraLabel4.Text = "Days Between:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 649;
            this.ultraLabel3.Text = "Doses per Day:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Course details";
            // 
            // numDosesPerDay
            // 
            this.numDosesPerDay.AllowNull = true;
            this.numDosesPerDay.DecimalLength = 0;
            this.numDosesPerDay.Location = new System.Drawing.Point(128, 8);
            this.numDosesPerDay.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDosesPerDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDosesPerDay.Name = "numDosesPerDay";
            this.numDosesPerDay.NullText = "1";
            this.numDosesPerDay.RightText = "a day";
            this.numDosesPerDay.Size = new System.Drawing.Size(200, 23);
            this.numDosesPerDay.TabIndex = 1;
            this.numDosesPerDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDosesPerDay.ValueChanged += new System.EventHandler(this.Doses_ValueChanged);
            this.numDosesPerDay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDaysBetween
            // 
            this.numDaysBetween.AllowNull = true;
            this.numDaysBetween.DecimalLength = 0;
            this.numDaysBetween.Location = new System.Drawing.Point(128, 32);
            this.numDaysBetween.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDaysBetween.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDaysBetween.Name = "numDaysBetween";
            this.numDaysBetween.NullText = "1";
            this.numDaysBetween.RightText = "days";
            this.numDaysBetween.Size = new System.Drawing.Size(200, 23);
            this.numDaysBetween.TabIndex = 2;
            this.numDaysBetween.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDaysBetween.ValueChanged += new System.EventHandler(this.Doses_ValueChanged);
            this.numDaysBetween.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numRepetitions
            // 
            this.numRepetitions.AllowNull = true;
            this.numRepetitions.DecimalLength = 0;
            this.numRepetitions.Location = new System.Drawing.Point(128, 56);
            this.numRepetitions.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numRepetitions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepetitions.Name = "numRepetitions";
            this.numRepetitions.NullText = "1";
            this.numRepetitions.Size = new System.Drawing.Size(200, 23);
            this.numRepetitions.TabIndex = 3;
            this.numRepetitions.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepetitions.ValueChanged += new System.EventHandler(this.Doses_ValueChanged);
            this.numRepetitions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmEditCourse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Farm;
            this.Name = "frmEditCourse";
            this.SaveText = "OK";
            this.Text = "Course";
            this.Theme = ValraLin.Data.Enums.Theme.White;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private DataDisplayLabel ddlStartDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private DataDisplayLabel ddlDoses;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDosesPerDay;
        private ValraLin.Controls.NumberEditors.PaddedEditor numRepetitions;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDaysBetween;
    }
}
