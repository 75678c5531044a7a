namespace RalveLia.Cattle.FlagItems
{
   partial class frmAddFlags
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

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddFlags));
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
         this.pnlExistingData = new Infragistics.Win.Misc.UltraPanel();
         this.lblShortFormatHelp = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
         this.optOverwrite = new ValraLin.Controls.Editors.YesNoRadio();
         this.lblOverwrite = new Infragistics.Win.Misc.UltraLabel();
         this.panel4 = new Infragistics.Win.Misc.UltraPanel();
         this.ddFlag3 = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.lblFlag1 = new Infragistics.Win.Misc.UltraLabel();
         this.lblFlag2 = new Infragistics.Win.Misc.UltraLabel();
         this.ddFlag2 = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.lblFlag3 = new Infragistics.Win.Misc.UltraLabel();
         this.ddFlag1 = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.ddToCull = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
         this.lblReason = new Infragistics.Win.Misc.UltraLabel();
         this.chkFlag3 = new RalveLia.Common.Controls.CheckboxEnabler();
         this.chkFlag2 = new RalveLia.Common.Controls.CheckboxEnabler();
         this.chkFlag1 = new RalveLia.Common.Controls.CheckboxEnabler();
         this.chkToCull = new RalveLia.Common.Controls.CheckboxEnabler();
         this.lblNaToCull = new Infragistics.Win.Misc.UltraLabel();
         this.lblNaFlag1 = new Infragistics.Win.Misc.UltraLabel();
         this.lblNaFlag2 = new Infragistics.Win.Misc.UltraLabel();
         this.lblNaFlag3 = new Infragistics.Win.Misc.UltraLabel();
         this.pnlButtons.SuspendLayout();
         this.pnlBasicDetails.ClientArea.SuspendLayout();
         this.pnlBasicDetails.SuspendLayout();
         this.pnlExistingData.ClientArea.SuspendLayout();
         this.pnlExistingData.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.optOverwrite)).BeginInit();
         this.panel4.ClientArea.SuspendLayout();
         this.panel4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 295);
         // 
         // pnlBasicDetails
         // 
         this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlExistingData);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
         this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
         this.pnlBasicDetails.Name = "pnlBasicDetails";
         this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
         this.pnlBasicDetails.StyleSetName = "DialogPanel";
         this.pnlBasicDetails.TabIndex = 676;
         this.pnlBasicDetails.TabStop = false;
         this.pnlBasicDetails.Tag = "1";
         // 
         // pnlExistingData
         // 
         this.pnlExistingData.ClientArea.Controls.Add(this.lblShortFormatHelp);
         this.pnlExistingData.ClientArea.Controls.Add(this.dialogSectionHeader1);
         this.pnlExistingData.ClientArea.Controls.Add(this.optOverwrite);
         this.pnlExistingData.ClientArea.Controls.Add(this.lblOverwrite);
         this.pnlExistingData.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlExistingData.Location = new System.Drawing.Point(0, 152);
         this.pnlExistingData.Name = "pnlExistingData";
         this.pnlExistingData.Size = new System.Drawing.Size(368, 64);
         this.pnlExistingData.TabIndex = 661;
         this.pnlExistingData.TabStop = false;
         this.pnlExistingData.Visible = false;
         // 
         // lblShortFormatHelp
         // 
         this.lblShortFormatHelp.Cursor = System.Windows.Forms.Cursors.Help;
         this.lblShortFormatHelp.Location = new System.Drawing.Point(336, 32);
         this.lblShortFormatHelp.Name = "lblShortFormatHelp";
         this.lblShortFormatHelp.Size = new System.Drawing.Size(23, 23);
         this.lblShortFormatHelp.StyleSetName = "InfoToolTip";
         this.lblShortFormatHelp.TabIndex = 674;
         ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
         this.InfoToolTipManager.SetUltraToolTip(this.lblShortFormatHelp, ultraToolTipInfo1);
         // 
         // dialogSectionHeader1
         // 
         this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader1.Name = "dialogSectionHeader1";
         this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader1.TabIndex = 661;
         this.dialogSectionHeader1.Title = "Existing Data";
         // 
         // optOverwrite
         // 
         this.optOverwrite.Location = new System.Drawing.Point(128, 32);
         this.optOverwrite.Name = "optOverwrite";
         this.optOverwrite.Size = new System.Drawing.Size(200, 24);
         this.optOverwrite.TabIndex = 660;
         this.optOverwrite.TextFalse = "Append";
         this.optOverwrite.TextTrue = "Overwrite";
         this.optOverwrite.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.optOverwrite.Validating += new System.ComponentModel.CancelEventHandler(this.optOverwrite_Validating);
         // 
         // lblOverwrite
         // 
         this.lblOverwrite.Location = new System.Drawing.Point(0, 32);
         this.lblOverwrite.Name = "lblOverwrite";
         this.lblOverwrite.Size = new System.Drawing.Size(120, 23);
         this.lblOverwrite.StyleSetName = "MandatoryLabel";
         this.lblOverwrite.TabIndex = 641;
         this.lblOverwrite.Text = "Existing Reason:";
         // 
         // panel4
         // 
         this.panel4.ClientArea.Controls.Add(this.lblReason);
         this.panel4.ClientArea.Controls.Add(this.chkFlag3);
         this.panel4.ClientArea.Controls.Add(this.lblFlag1);
         this.panel4.ClientArea.Controls.Add(this.lblFlag2);
         this.panel4.ClientArea.Controls.Add(this.chkFlag2);
         this.panel4.ClientArea.Controls.Add(this.lblFlag3);
         this.panel4.ClientArea.Controls.Add(this.chkFlag1);
         this.panel4.ClientArea.Controls.Add(this.chkToCull);
         this.panel4.ClientArea.Controls.Add(this.ultraLabel51);
         this.panel4.ClientArea.Controls.Add(this.ddFlag2);
         this.panel4.ClientArea.Controls.Add(this.ddToCull);
         this.panel4.ClientArea.Controls.Add(this.ddFlag1);
         this.panel4.ClientArea.Controls.Add(this.ddFlag3);
         this.panel4.ClientArea.Controls.Add(this.lblNaFlag3);
         this.panel4.ClientArea.Controls.Add(this.lblNaFlag2);
         this.panel4.ClientArea.Controls.Add(this.lblNaFlag1);
         this.panel4.ClientArea.Controls.Add(this.lblNaToCull);
         this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel4.Location = new System.Drawing.Point(0, 24);
         this.panel4.Name = "panel4";
         this.panel4.Size = new System.Drawing.Size(368, 128);
         this.panel4.TabIndex = 1;
         this.panel4.TabStop = false;
         // 
         // ddFlag3
         // 
         this.ddFlag3.AutoSize = false;
         this.ddFlag3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         this.ddFlag3.Key = "RalveLia.Cattle.FlagReason";
         this.ddFlag3.Location = new System.Drawing.Point(152, 96);
         this.ddFlag3.MaxLength = 30;
         this.ddFlag3.Name = "ddFlag3";
         this.ddFlag3.Size = new System.Drawing.Size(176, 23);
         this.ddFlag3.TabIndex = 8;
         this.ddFlag3.Visible = false;
         this.ddFlag3.TextChanged += new System.EventHandler(this.Reason_TextChanged);
         this.ddFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // lblFlag1
         // 
         this.lblFlag1.Location = new System.Drawing.Point(8, 48);
         this.lblFlag1.Name = "lblFlag1";
         this.lblFlag1.Size = new System.Drawing.Size(112, 23);
         this.lblFlag1.StyleSetName = "OptionalLabel";
         this.lblFlag1.TabIndex = 638;
         this.lblFlag1.Text = "Flag 1:";
         // 
         // lblFlag2
         // 
         this.lblFlag2.Location = new System.Drawing.Point(8, 72);
         this.lblFlag2.Name = "lblFlag2";
         this.lblFlag2.Size = new System.Drawing.Size(112, 23);
         this.lblFlag2.StyleSetName = "OptionalLabel";
         this.lblFlag2.TabIndex = 639;
         this.lblFlag2.Text = "Flag 2:";
         // 
         // ddFlag2
         // 
         this.ddFlag2.AutoSize = false;
         this.ddFlag2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         this.ddFlag2.Key = "RalveLia.Cattle.FlagReason";
         this.ddFlag2.Location = new System.Drawing.Point(152, 72);
         this.ddFlag2.MaxLength = 30;
         this.ddFlag2.Name = "ddFlag2";
         this.ddFlag2.Size = new System.Drawing.Size(176, 23);
         this.ddFlag2.TabIndex = 6;
         this.ddFlag2.Visible = false;
         this.ddFlag2.TextChanged += new System.EventHandler(this.Reason_TextChanged);
         this.ddFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // lblFlag3
         // 
         this.lblFlag3.Location = new System.Drawing.Point(8, 96);
         this.lblFlag3.Name = "lblFlag3";
         this.lblFlag3.Size = new System.Drawing.Size(112, 23);
         this.lblFlag3.StyleSetName = "OptionalLabel";
         this.lblFlag3.TabIndex = 640;
         this.lblFlag3.Text = "Flag 3:";
         // 
         // ddFlag1
         // 
         this.ddFlag1.AutoSize = false;
         this.ddFlag1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         this.ddFlag1.Key = "RalveLia.Cattle.FlagReason";
         this.ddFlag1.Location = new System.Drawing.Point(152, 48);
         this.ddFlag1.MaxLength = 30;
         this.ddFlag1.Name = "ddFlag1";
         this.ddFlag1.Size = new System.Drawing.Size(176, 23);
         this.ddFlag1.TabIndex = 4;
         this.ddFlag1.Visible = false;
         this.ddFlag1.TextChanged += new System.EventHandler(this.Reason_TextChanged);
         this.ddFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // ddToCull
         // 
         this.ddToCull.AutoSize = false;
         this.ddToCull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         this.ddToCull.Key = "RalveLia.Cattle.ToCullReason";
         this.ddToCull.Location = new System.Drawing.Point(152, 24);
         this.ddToCull.MaxLength = 30;
         this.ddToCull.Name = "ddToCull";
         this.ddToCull.Size = new System.Drawing.Size(176, 23);
         this.ddToCull.TabIndex = 2;
         this.ddToCull.Visible = false;
         this.ddToCull.TextChanged += new System.EventHandler(this.Reason_TextChanged);
         this.ddToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // ultraLabel51
         // 
         this.ultraLabel51.Location = new System.Drawing.Point(8, 24);
         this.ultraLabel51.Name = "ultraLabel51";
         this.ultraLabel51.Size = new System.Drawing.Size(112, 23);
         this.ultraLabel51.StyleSetName = "OptionalLabel";
         this.ultraLabel51.TabIndex = 637;
         this.ultraLabel51.Text = "To Cull:";
         // 
         // dialogSectionHeader3
         // 
         this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader3.Name = "dialogSectionHeader3";
         this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader3.TabIndex = 622;
         this.dialogSectionHeader3.Title = "Flags";
         // 
         // lblReason
         // 
         appearance1.FontData.Name = "Arial";
         appearance1.FontData.SizeInPoints = 8F;
         appearance1.ForeColor = System.Drawing.Color.Gray;
         appearance1.TextHAlignAsString = "Center";
         appearance1.TextVAlignAsString = "Middle";
         this.lblReason.Appearance = appearance1;
         this.lblReason.Location = new System.Drawing.Point(152, 8);
         this.lblReason.Name = "lblReason";
         this.lblReason.Size = new System.Drawing.Size(176, 16);
         this.lblReason.StyleSetName = "DialogPanelCustom";
         this.lblReason.TabIndex = 641;
         this.lblReason.Text = "Reason";
         // 
         // chkFlag3
         // 
         this.chkFlag3.Location = new System.Drawing.Point(128, 96);
         this.chkFlag3.Name = "chkFlag3";
         this.chkFlag3.Sibling = this.ddFlag3;
         this.chkFlag3.Size = new System.Drawing.Size(24, 23);
         this.chkFlag3.TabIndex = 7;
         this.chkFlag3.VisibleMode = true;
         this.chkFlag3.CheckedChanged += new System.EventHandler(this.Flag_CheckChanged);
         this.chkFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // chkFlag2
         // 
         this.chkFlag2.Location = new System.Drawing.Point(128, 72);
         this.chkFlag2.Name = "chkFlag2";
         this.chkFlag2.Sibling = this.ddFlag2;
         this.chkFlag2.Size = new System.Drawing.Size(24, 23);
         this.chkFlag2.TabIndex = 5;
         this.chkFlag2.VisibleMode = true;
         this.chkFlag2.CheckedChanged += new System.EventHandler(this.Flag_CheckChanged);
         this.chkFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // chkFlag1
         // 
         this.chkFlag1.Location = new System.Drawing.Point(128, 48);
         this.chkFlag1.Name = "chkFlag1";
         this.chkFlag1.Sibling = this.ddFlag1;
         this.chkFlag1.Size = new System.Drawing.Size(24, 23);
         this.chkFlag1.TabIndex = 3;
         this.chkFlag1.VisibleMode = true;
         this.chkFlag1.CheckedChanged += new System.EventHandler(this.Flag_CheckChanged);
         this.chkFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // chkToCull
         // 
         this.chkToCull.Location = new System.Drawing.Point(128, 24);
         this.chkToCull.Name = "chkToCull";
         this.chkToCull.Sibling = this.ddToCull;
         this.chkToCull.Size = new System.Drawing.Size(24, 23);
         this.chkToCull.TabIndex = 1;
         this.chkToCull.VisibleMode = true;
         this.chkToCull.CheckedChanged += new System.EventHandler(this.Flag_CheckChanged);
         this.chkToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // lblNaToCull
         // 
         appearance2.BorderColor = System.Drawing.Color.Silver;
         appearance2.FontData.Name = "Arial";
         appearance2.FontData.SizeInPoints = 8F;
         appearance2.ForeColor = System.Drawing.Color.Gray;
         appearance2.TextHAlignAsString = "Left";
         appearance2.TextVAlignAsString = "Middle";
         this.lblNaToCull.Appearance = appearance2;
         this.lblNaToCull.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
         this.lblNaToCull.Location = new System.Drawing.Point(152, 24);
         this.lblNaToCull.Name = "lblNaToCull";
         this.lblNaToCull.Size = new System.Drawing.Size(176, 23);
         this.lblNaToCull.StyleSetName = "DialogPanelCustom";
         this.lblNaToCull.TabIndex = 642;
         this.lblNaToCull.Text = "N/A";
         // 
         // lblNaFlag1
         // 
         appearance3.BorderColor = System.Drawing.Color.Silver;
         appearance3.FontData.Name = "Arial";
         appearance3.FontData.SizeInPoints = 8F;
         appearance3.ForeColor = System.Drawing.Color.Gray;
         appearance3.TextHAlignAsString = "Left";
         appearance3.TextVAlignAsString = "Middle";
         this.lblNaFlag1.Appearance = appearance3;
         this.lblNaFlag1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
         this.lblNaFlag1.Location = new System.Drawing.Point(152, 48);
         this.lblNaFlag1.Name = "lblNaFlag1";
         this.lblNaFlag1.Size = new System.Drawing.Size(176, 23);
         this.lblNaFlag1.StyleSetName = "DialogPanelCustom";
         this.lblNaFlag1.TabIndex = 642;
         this.lblNaFlag1.Text = "N/A";
         // 
         // lblNaFlag2
         // 
         appearance4.BorderColor = System.Drawing.Color.Silver;
         appearance4.FontData.Name = "Arial";
         appearance4.FontData.SizeInPoints = 8F;
         appearance4.ForeColor = System.Drawing.Color.Gray;
         appearance4.TextHAlignAsString = "Left";
         appearance4.TextVAlignAsString = "Middle";
         this.lblNaFlag2.Appearance = appearance4;
         this.lblNaFlag2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
         this.lblNaFlag2.Location = new System.Drawing.Point(152, 72);
         this.lblNaFlag2.Name = "lblNaFlag2";
         this.lblNaFlag2.Size = new System.Drawing.Size(176, 23);
         this.lblNaFlag2.StyleSetName = "DialogPanelCustom";
         this.lblNaFlag2.TabIndex = 642;
         this.lblNaFlag2.Text = "N/A";
         // 
         // lblNaFlag3
         // 
         appearance5.BorderColor = System.Drawing.Color.Silver;
         appearance5.FontData.Name = "Arial";
         appearance5.FontData.SizeInPoints = 8F;
         appearance5.ForeColor = System.Drawing.Color.Gray;
         appearance5.TextHAlignAsString = "Left";
         appearance5.TextVAlignAsString = "Middle";
         this.lblNaFlag3.Appearance = appearance5;
         this.lblNaFlag3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
         this.lblNaFlag3.Location = new System.Drawing.Point(152, 96);
         this.lblNaFlag3.Name = "lblNaFlag3";
         this.lblNaFlag3.Size = new System.Drawing.Size(176, 23);
         this.lblNaFlag3.StyleSetName = "DialogPanelCustom";
         this.lblNaFlag3.TabIndex = 642;
         this.lblNaFlag3.Text = "N/A";
         // 
         // frmAddFlags
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(366, 343);
         this.Controls.Add(this.pnlBasicDetails);
         this.Name = "frmAddFlags";
         this.Text = "Add Flags";
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
         this.pnlButtons.ResumeLayout(false);
         this.pnlBasicDetails.ClientArea.ResumeLayout(false);
         this.pnlBasicDetails.ResumeLayout(false);
         this.pnlExistingData.ClientArea.ResumeLayout(false);
         this.pnlExistingData.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.optOverwrite)).EndInit();
         this.panel4.ClientArea.ResumeLayout(false);
         this.panel4.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
      private Infragistics.Win.Misc.UltraPanel panel4;
      private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
      private RalveLia.Common.Controls.CheckboxEnabler chkFlag3;
      private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag3;
      private Infragistics.Win.Misc.UltraLabel lblFlag1;
      private Infragistics.Win.Misc.UltraLabel lblFlag2;
      private RalveLia.Common.Controls.CheckboxEnabler chkFlag2;
      private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag2;
      private Infragistics.Win.Misc.UltraLabel lblFlag3;
      private RalveLia.Common.Controls.CheckboxEnabler chkFlag1;
      private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag1;
      private ValraLin.Controls.DropDowns.MemoryDropDown ddToCull;
      private RalveLia.Common.Controls.CheckboxEnabler chkToCull;
      private Infragistics.Win.Misc.UltraLabel ultraLabel51;
      private Infragistics.Win.Misc.UltraLabel lblOverwrite;
      private ValraLin.Controls.Editors.YesNoRadio optOverwrite;
      private Infragistics.Win.Misc.UltraPanel pnlExistingData;
      private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
      private Infragistics.Win.Misc.UltraLabel lblShortFormatHelp;
      private Infragistics.Win.Misc.UltraLabel lblReason;
      private Infragistics.Win.Misc.UltraLabel lblNaFlag3;
      private Infragistics.Win.Misc.UltraLabel lblNaFlag2;
      private Infragistics.Win.Misc.UltraLabel lblNaFlag1;
      private Infragistics.Win.Misc.UltraLabel lblNaToCull;
   }
}
