namespace ValraLin.Search.Panels
{
    partial class IntegerPanel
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.numTo = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numFrom = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.lblBottom);
            this.pnlContainer.ClientArea.Controls.Add(this.numTo);
            this.pnlContainer.ClientArea.Controls.Add(this.numFrom);
            this.pnlContainer.ClientArea.Controls.Add(this.ddCondition);
            this.pnlContainer.ClientArea.Controls.Add(this.lblTo);
            // 
            // numTo
            // 
            this.numTo.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numTo.Appearance = appearance1;
            this.numTo.AutoSize = false;
            this.numTo.Location = new System.Drawing.Point(280, -1);
            this.numTo.Name = "numTo";
            this.numTo.Size = new System.Drawing.Size(136, 25);
            this.numTo.TabIndex = 3;
            this.numTo.Visible = false;
            this.numTo.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // numFrom
            // 
            this.numFrom.AllowNull = true;
            appearance2.TextHAlignAsString = "Right";
            this.numFrom.Appearance = appearance2;
            this.numFrom.AutoSize = false;
            this.numFrom.Location = new System.Drawing.Point(120, -1);
            this.numFrom.Name = "numFrom";
            this.numFrom.Size = new System.Drawing.Size(136, 25);
            this.numFrom.TabIndex = 2;
            this.numFrom.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // ddCondition
            // 
            this.ddCondition.AutoSize = false;
            this.ddCondition.DefaultValue = 0;
            this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCondition.Location = new System.Drawing.Point(0, -1);
            this.ddCondition.Name = "ddCondition";
            this.ddCondition.Size = new System.Drawing.Size(121, 25);
            this.ddCondition.TabIndex = 1;
            this.ddCondition.Value = 0;
            this.ddCondition.ValueChanged += new System.EventHandler(this.ddCondition_ValueChanged);
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 23);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(560, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 665;
            // 
            // lblTo
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 8F;
            appearance3.ForeColor = System.Drawing.Color.Gray;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblTo.Appearance = appearance3;
            this.lblTo.Location = new System.Drawing.Point(256, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 25);
            this.lblTo.StyleSetName = "Custom";
            this.lblTo.TabIndex = 667;
            this.lblTo.Text = "to";
            this.lblTo.Visible = false;
            // 
            // IntegerPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "IntegerPanel";
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
            this.ResumeLayout(false);
        }

        private ValraLin.Controls.NumberEditors.NumberEditor numTo;
        private ValraLin.Controls.NumberEditors.NumberEditor numFrom;
        private ValraLin.Controls.DropDowns.IntDropDown ddCondition;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTo;
    }
}
