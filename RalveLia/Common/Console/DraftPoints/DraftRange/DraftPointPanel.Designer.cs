namespace RalveLia.Common.Console.DraftPoints.DraftRange {
    partial class DraftPointPanel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlAppearance = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddArrowDirection = new ValraLin.Controls.DropDowns.IntDropDown();
            this.clrHighlight = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblArrow = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.pnlArrow = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numDraftPoint = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.pnlDraftPoint = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAppearance.ClientArea.SuspendLayout();
            this.pnlAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddArrowDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrHighlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDraftPoint)).BeginInit();
            this.pnlDraftPoint.ClientArea.SuspendLayout();
            this.pnlDraftPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAppearance
            // 
            // 
            // pnlAppearance.ClientArea
            // 
            this.pnlAppearance.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlAppearance.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAppearance.ClientArea.Controls.Add(this.ddArrowDirection);
            this.pnlAppearance.ClientArea.Controls.Add(this.clrHighlight);
            this.pnlAppearance.ClientArea.Controls.Add(this.lblArrow);
            this.pnlAppearance.ClientArea.Controls.Add(this.lblColor);
            this.pnlAppearance.ClientArea.Controls.Add(this.pnlArrow);
            this.pnlAppearance.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAppearance.Location = new System.Drawing.Point(0, 24);
            this.pnlAppearance.Name = "pnlAppearance";
            this.pnlAppearance.Size = new System.Drawing.Size(368, 72);
            this.pnlAppearance.StyleSetName = "Custom";
            this.pnlAppearance.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 682;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 681;
            // 
            // ddArrowDirection
            // 
            this.ddArrowDirection.AutoSize = false;
            this.ddArrowDirection.DefaultValue = 0;
            this.ddArrowDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddArrowDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddArrowDirection.Font = new System.Drawing.Font("Arial", 10F);
            this.ddArrowDirection.Location = new System.Drawing.Point(64, 12);
            this.ddArrowDirection.Name = "ddArrowDirection";
            this.ddArrowDirection.Size = new System.Drawing.Size(144, 23);
            this.ddArrowDirection.TabIndex = 1;
            this.ddArrowDirection.Value = 0;
            this.ddArrowDirection.ValueChanged += new System.EventHandler(this.ddArrowDirection_ValueChanged);
            // 
            // clrHighlight
            // 
            this.clrHighlight.Font = new System.Drawing.Font("Arial", 10F);
            this.clrHighlight.Location = new System.Drawing.Point(64, 36);
            this.clrHighlight.Name = "clrHighlight";
            this.clrHighlight.Size = new System.Drawing.Size(144, 24);
            this.clrHighlight.TabIndex = 2;
            this.clrHighlight.Text = "Control";
            this.clrHighlight.ValueChanged += new System.EventHandler(this.clrHighlight_ValueChanged);
            // 
            // lblArrow
            // 
            this.lblArrow.Font = new System.Drawing.Font("Arial", 10F);
            this.lblArrow.Location = new System.Drawing.Point(0, 12);
            this.lblArrow.Name = "lblArrow";
            this.lblArrow.Size = new System.Drawing.Size(56, 24);
            this.lblArrow.TabIndex = 678;
            this.lblArrow.Text = "Arrow:";
            this.lblArrow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColor
            // 
            this.lblColor.Font = new System.Drawing.Font("Arial", 10F);
            this.lblColor.Location = new System.Drawing.Point(0, 36);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(56, 24);
            this.lblColor.TabIndex = 679;
            this.lblColor.Text = "Colour:";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlArrow
            // 
            this.pnlArrow.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlArrow.Location = new System.Drawing.Point(264, 4);
            this.pnlArrow.Name = "pnlArrow";
            this.pnlArrow.Size = new System.Drawing.Size(64, 64);
            this.pnlArrow.TabIndex = 680;
            this.pnlArrow.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlArrow_Paint);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8F);
            this.label3.ForeColor = System.Drawing.Color.LightGray;
            this.label3.Location = new System.Drawing.Point(232, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 26);
            this.label3.TabIndex = 682;
            this.label3.Text = "Point";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8F);
            this.label2.ForeColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(80, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 26);
            this.label2.TabIndex = 681;
            this.label2.Text = "Draft";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDraftPoint
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numDraftPoint.Appearance = appearance1;
            this.numDraftPoint.AutoSize = false;
            this.numDraftPoint.DecimalLength = 2;
            this.numDraftPoint.Font = new System.Drawing.Font("Arial", 10F);
            this.numDraftPoint.Location = new System.Drawing.Point(136, -1);
            this.numDraftPoint.Name = "numDraftPoint";
            this.numDraftPoint.Size = new System.Drawing.Size(96, 26);
            this.numDraftPoint.TabIndex = 1;
            // 
            // pnlDraftPoint
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.pnlDraftPoint.Appearance = appearance5;
            this.pnlDraftPoint.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // pnlDraftPoint.ClientArea
            // 
            this.pnlDraftPoint.ClientArea.Controls.Add(this.numDraftPoint);
            this.pnlDraftPoint.ClientArea.Controls.Add(this.label2);
            this.pnlDraftPoint.ClientArea.Controls.Add(this.label3);
            this.pnlDraftPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDraftPoint.Location = new System.Drawing.Point(0, 0);
            this.pnlDraftPoint.Name = "pnlDraftPoint";
            this.pnlDraftPoint.Size = new System.Drawing.Size(368, 22);
            this.pnlDraftPoint.StyleSetName = "Custom";
            this.pnlDraftPoint.TabIndex = 683;
            // 
            // DraftPointPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlDraftPoint);
            this.Controls.Add(this.pnlAppearance);
            this.Name = "DraftPointPanel";
            this.Size = new System.Drawing.Size(368, 96);
            this.pnlAppearance.ClientArea.ResumeLayout(false);
            this.pnlAppearance.ClientArea.PerformLayout();
            this.pnlAppearance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddArrowDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrHighlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDraftPoint)).EndInit();
            this.pnlDraftPoint.ClientArea.ResumeLayout(false);
            this.pnlDraftPoint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlAppearance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ValraLin.Controls.NumberEditors.NumberEditor numDraftPoint;
        private System.Windows.Forms.Panel pnlArrow;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblArrow;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrHighlight;
        private ValraLin.Controls.DropDowns.IntDropDown ddArrowDirection;
        private Infragistics.Win.Misc.UltraPanel pnlDraftPoint;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
