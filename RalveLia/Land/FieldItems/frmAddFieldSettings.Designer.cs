using System;

namespace RalveLia.Land.FieldItems
{
    public partial class frmAddFieldSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo27 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Soil Type", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Find Soil Category", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindSoilType = new ValraLin.Controls.Buttons.FindButton();
            this.ddSoilType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddNvz = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddWatercourse = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSex = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindSoilCategory = new ValraLin.Controls.Buttons.FindButton();
            this.ddSoilCategory = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddNvz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 32);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // chkNotes
            // 
            this.chkNotes.Location = new System.Drawing.Point(128, 8);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(16, 23);
            this.chkNotes.TabIndex = 1;
            this.chkNotes.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 596;
            this.ultraLabel3.Text = "Notes Page:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.btnFindSoilType);
            this.panel2.ClientArea.Controls.Add(this.ddSoilType);
            this.panel2.ClientArea.Controls.Add(this.ddNvz);
            this.panel2.ClientArea.Controls.Add(this.ddWatercourse);
            this.panel2.ClientArea.Controls.Add(this.lblSex);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.ClientArea.Controls.Add(this.btnFindSoilCategory);
            this.panel2.ClientArea.Controls.Add(this.ddSoilCategory);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel14);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 112);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // btnFindSoilType
            // 
            this.btnFindSoilType.Location = new System.Drawing.Point(320, 80);
            this.btnFindSoilType.Name = "btnFindSoilType";
            this.btnFindSoilType.Size = new System.Drawing.Size(23, 23);
            this.btnFindSoilType.TabIndex = 685;
            ultraToolTipInfo27.ToolTipText = "Find Soil Type";
            this.ToolTipController.SetUltraToolTip(this.btnFindSoilType, ultraToolTipInfo27);
            this.btnFindSoilType.Click += new System.EventHandler(this.btnFindSoilType_Click);
            // 
            // ddSoilType
            // 
            this.ddSoilType.AutoSize = false;
            this.ddSoilType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddSoilType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSoilType.Location = new System.Drawing.Point(128, 80);
            this.ddSoilType.Name = "ddSoilType";
            this.ddSoilType.Size = new System.Drawing.Size(184, 23);
            this.ddSoilType.TabIndex = 4;
            this.ddSoilType.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddNvz
            // 
            this.ddNvz.AutoSize = false;
            this.ddNvz.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddNvz.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddNvz.Location = new System.Drawing.Point(128, 32);
            this.ddNvz.Name = "ddNvz";
            this.ddNvz.Size = new System.Drawing.Size(184, 23);
            this.ddNvz.TabIndex = 2;
            this.ddNvz.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddWatercourse
            // 
            this.ddWatercourse.AutoSize = false;
            this.ddWatercourse.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddWatercourse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWatercourse.Location = new System.Drawing.Point(128, 8);
            this.ddWatercourse.Name = "ddWatercourse";
            this.ddWatercourse.Size = new System.Drawing.Size(184, 23);
            this.ddWatercourse.TabIndex = 1;
            this.ddWatercourse.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(16, 8);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(104, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 639;
            this.lblSex.Text = "Watercourse:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 637;
            this.ultraLabel13.Text = "Soil Type:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "NVZ:";
            // 
            // btnFindSoilCategory
            // 
            this.btnFindSoilCategory.Location = new System.Drawing.Point(320, 56);
            this.btnFindSoilCategory.Name = "btnFindSoilCategory";
            this.btnFindSoilCategory.Size = new System.Drawing.Size(23, 23);
            this.btnFindSoilCategory.TabIndex = 684;
            ultraToolTipInfo5.ToolTipText = "Find Soil Category";
            this.ToolTipController.SetUltraToolTip( this.btnFindSoilCategory, ultraToolTipInfo5 );
            this.btnFindSoilCategory.Click += new System.EventHandler( this.btnFindSoilCategory_Click );
            // 
            // ddSoilCategory
            // 
            this.ddSoilCategory.AutoSize = false;
            this.ddSoilCategory.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddSoilCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSoilCategory.Location = new System.Drawing.Point(128, 56);
            this.ddSoilCategory.Name = "ddSoilCategory";
            this.ddSoilCategory.Size = new System.Drawing.Size(184, 23);
            this.ddSoilCategory.TabIndex = 3;
            this.ddSoilCategory.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 651;
            this.ultraLabel14.Text = "Soil Category:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Field settings";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // frmAddFieldSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddFieldSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Family;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddNvz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblSex;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddWatercourse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Controls.DropDowns.IntDropDown ddSoilCategory;
        private ValraLin.Controls.DropDowns.IntDropDown ddSoilType;
        private ValraLin.Controls.DropDowns.IntDropDown ddNvz;
        private ValraLin.Controls.Buttons.FindButton btnFindSoilCategory;
        private ValraLin.Controls.Buttons.FindButton btnFindSoilType;

    }
}
