namespace RalveLia.Stock.MedicineItems
{
    partial class CourseEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit Course", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlIdentity = new Infragistics.Win.Misc.UltraPanel();
            this.chkCourse = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblCourse = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.btnEditCourse = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblDoses = new Infragistics.Win.Misc.UltraLabel();
            this.pnlIdentity.ClientArea.SuspendLayout();
            this.pnlIdentity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCourse)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIdentity
            // 
            // 
            // pnlIdentity.ClientArea
            // 
            this.pnlIdentity.ClientArea.Controls.Add(this.lblDoses);
            this.pnlIdentity.ClientArea.Controls.Add(this.btnEditCourse);
            this.pnlIdentity.ClientArea.Controls.Add(this.chkCourse);
            this.pnlIdentity.ClientArea.Controls.Add(this.lblCourse);
            this.pnlIdentity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIdentity.Location = new System.Drawing.Point(0, 8);
            this.pnlIdentity.Name = "pnlIdentity";
            this.pnlIdentity.Size = new System.Drawing.Size(368, 24);
            this.pnlIdentity.StyleSetName = "DialogPanel";
            this.pnlIdentity.TabIndex = 651;
            // 
            // chkCourse
            // 
            this.chkCourse.CheckedIndex = 1;
            this.chkCourse.Location = new System.Drawing.Point(128, 0);
            this.chkCourse.Name = "chkCourse";
            this.chkCourse.Size = new System.Drawing.Size(168, 23);
            this.chkCourse.TabIndex = 640;
            this.chkCourse.Text = "No";
            this.chkCourse.ValueChanged += new System.EventHandler(this.chkCourse_ValueChanged);
            this.chkCourse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(0, 0);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(120, 23);
            this.lblCourse.StyleSetName = "OptionalLabel";
            this.lblCourse.TabIndex = 641;
            this.lblCourse.Text = "Treatment Course:";
            this.lblCourse.WrapText = false;
            this.lblCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCourse_MouseDown);
            this.lblCourse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCourse_MouseUp);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(368, 8);
            this.pnlTop.StyleSetName = "DialogPanel";
            this.pnlTop.TabIndex = 652;
            this.pnlTop.Visible = false;
            // 
            // btnEditCourse
            // 
            this.btnEditCourse.Location = new System.Drawing.Point(336, 0);
            this.btnEditCourse.Name = "btnEditCourse";
            this.btnEditCourse.Size = new System.Drawing.Size(23, 23);
            this.btnEditCourse.TabIndex = 685;
            this.btnEditCourse.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Edit Course";
            this.ToolTipController.SetUltraToolTip(this.btnEditCourse, ultraToolTipInfo1);
            this.btnEditCourse.Visible = false;
            this.btnEditCourse.Click += new System.EventHandler(this.btnEditCourse_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 32);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(368, 8);
            this.pnlBottom.StyleSetName = "DialogPanel";
            this.pnlBottom.TabIndex = 654;
            this.pnlBottom.Visible = false;
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // lblDoses
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.DarkGray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDoses.Appearance = appearance1;
            this.lblDoses.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblDoses.Location = new System.Drawing.Point(224, 0);
            this.lblDoses.Name = "lblDoses";
            this.lblDoses.Size = new System.Drawing.Size(104, 23);
            this.lblDoses.StyleSetName = "Custom";
            this.lblDoses.TabIndex = 641;
            this.lblDoses.Text = "1 doses";
            this.lblDoses.Visible = false;
            this.lblDoses.WrapText = false;
            // 
            // CourseEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlIdentity);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "CourseEditor";
            this.Size = new System.Drawing.Size(368, 40);
            this.pnlIdentity.ClientArea.ResumeLayout(false);
            this.pnlIdentity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCourse)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlIdentity;
        private Infragistics.Win.Misc.UltraPanel pnlTop;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        private ValraLin.Controls.Buttons.ImageButton btnEditCourse;
        private ValraLin.Controls.Editors.YesNoRadio chkCourse;
        private Infragistics.Win.Misc.UltraLabel lblCourse;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraLabel lblDoses;
    }
}
