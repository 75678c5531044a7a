using ValraLin.Controls;
using ValraLin.Controls.Filter;
using ValraLin.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace ValraLin.Search.Panels
{
    partial class DateAddPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContainer.ClientArea.Controls.Add(this.dtpTo);
            this.pnlContainer.ClientArea.Controls.Add(this.dtpFrom);
            this.pnlContainer.ClientArea.Controls.Add(this.lblTo);
            this.pnlContainer.ClientArea.Controls.Add(this.ddCondition);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(280, -1);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.NullDateLabel = "";
            this.dtpTo.Size = new System.Drawing.Size(136, 25);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.Visible = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(120, -1);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.NullDateLabel = "";
            this.dtpFrom.Size = new System.Drawing.Size(136, 25);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // lblTo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTo.Appearance = appearance1;
            this.lblTo.Location = new System.Drawing.Point(256, -1);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 25);
            this.lblTo.StyleSetName = "Custom";
            this.lblTo.TabIndex = 664;
            this.lblTo.Text = "to";
            this.lblTo.Visible = false;
            // 
            // ddCondition
            // 
            this.ddCondition.AutoSize = false;
            this.ddCondition.DefaultValue = 0;
            this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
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
            this.lblBottom.Location = new System.Drawing.Point(0, 39);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(560, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 630;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(560, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 665;
            // 
            // DateAddPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblBottom);
            this.Name = "DateAddPanel";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.lblBottom, 0);
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.Editors.DateEditor dtpTo;
        private Controls.Editors.DateEditor dtpFrom;
        private UltraLabel lblTo;
        private Controls.DropDowns.IntDropDown ddCondition;
        private UltraLabel lblBottom;
        private UltraLabel ultraLabel1;
    }
}
