namespace RalveLia.Cattle.StatusAlterationItems
{
	using System.Windows.Forms;

	using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;
    using ValraLin.Controls;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Controls.Editors;
    using Infragistics.Win.FormattedLinkLabel;

	partial class frmAddStatusAlteration
	{
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private UltraLabel lblGroupName;
        private DialogSectionHeader hdrPedigree;
        private UltraLabel lblCattleStatus;
        private IntDropDown ddStatus;
        private DateEditor dtpChange;
        private UltraLabel ultraLabel2;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel2;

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
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddStatusAlteration));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpChange = new ValraLin.Controls.Editors.DateEditor();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblGroupName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 305);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpChange);
            this.panel8.ClientArea.Controls.Add(this.ddStatus);
            this.panel8.ClientArea.Controls.Add(this.lblCattleStatus);
            this.panel8.ClientArea.Controls.Add(this.lblGroupName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 96);
            this.panel8.TabIndex = 2;
            // 
            // dtpChange
            // 
            this.dtpChange.AllowNull = false;
            this.dtpChange.AutoSize = false;
            this.dtpChange.DateButtons.Add(dateButton1);
            this.dtpChange.Location = new System.Drawing.Point(128, 8);
            this.dtpChange.Name = "dtpChange";
            this.dtpChange.NonAutoSizeHeight = 21;
            this.dtpChange.Size = new System.Drawing.Size(200, 23);
            this.dtpChange.TabIndex = 1;
            this.dtpChange.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 32);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 2;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(8, 32);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(112, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 641;
            this.lblCattleStatus.Text = "Cattle Status:";
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(8, 8);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(112, 23);
            this.lblGroupName.StyleSetName = "MandatoryLabel";
            this.lblGroupName.TabIndex = 641;
            this.lblGroupName.Text = "Change Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Status History";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 239);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 659;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 240);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 65);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 658;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // frmAddStatusAlteration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddStatusAlteration";
            this.Text = "Add Status History";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

    }
}
