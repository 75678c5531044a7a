using System.ComponentModel;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Enums;
using ValraLin.Utilities;
using ValraLin;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Eartag;
using RalveLia.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Agrident.Awr300Items
{
    /// <summary>
    /// 	Form to view and edit a lamb's details
    /// </summary>
    public partial class frmEditLamb : EditForm
    {
        #region Framework designer variables

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Framework designer code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddSex = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEartag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.txtSprayNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 56);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 3;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 592;
            this.ultraLabel4.Text = "Weight:";
            // 
            // ddSex
            // 
            this.ddSex.AutoSize = false;
            this.ddSex.DefaultValue = ((int)(0));
            this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSex.Location = new System.Drawing.Point(128, 32);
            this.ddSex.Name = "ddSex";
            this.ddSex.Size = new System.Drawing.Size(200, 23);
            this.ddSex.TabIndex = 2;
            this.ddSex.Value = ((int)(0));
            this.ddSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 647;
            this.ultraLabel6.Text = "Sex:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 589;
            this.ultraLabel1.Text = "Spray Number:";
            // 
            // txtEartag
            // 
            this.txtEartag.AutoSize = false;
            this.txtEartag.Location = new System.Drawing.Point(128, 8);
            this.txtEartag.MaxLength = 20;
            this.txtEartag.Name = "txtEartag";
            this.txtEartag.Size = new System.Drawing.Size(200, 23);
            this.txtEartag.TabIndex = 1;
            this.txtEartag.Tag = "";
            this.txtEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtEartag.Validating += new System.ComponentModel.CancelEventHandler(this.txtEartag_Validating);
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(0, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(120, 23);
            this.lblEartag.StyleSetName = "OptionalLabel";
            this.lblEartag.TabIndex = 587;
            this.lblEartag.Text = "Eartag:";
            // 
            // txtSprayNumber
            // 
            this.txtSprayNumber.AutoSize = false;
            this.txtSprayNumber.Location = new System.Drawing.Point(128, 80);
            this.txtSprayNumber.MaxLength = 20;
            this.txtSprayNumber.Name = "txtSprayNumber";
            this.txtSprayNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSprayNumber.TabIndex = 4;
            this.txtSprayNumber.Tag = "";
            this.txtSprayNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 320);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 678;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblEartag);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtSprayNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtEartag);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddSex);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 152);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 655;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 654;
            this.dialogSectionHeader2.Title = "Lamb details";
            // 
            // frmEditLamb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 415);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmEditLamb";
            this.Text = "View/Edit Lamb";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion


		#endregion

        #region ControlVariables

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private ValraLin.Controls.DropDowns.IntDropDown ddSex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEartag;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSprayNumber;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

        #endregion
    }
}
