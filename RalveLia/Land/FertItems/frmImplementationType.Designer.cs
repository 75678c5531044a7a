using RalveLia.Data;
using System.Windows.Forms;
using System;
using ValraLin;
using System.Net;

namespace RalveLia.Land.FertItems
{
    public partial class frmImplementationType : ValraLin.Forms.EditForm
    {
        #region Fields (20) 

        private bool? oneClick;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.Buttons.ImageButton imageButton5;
        private ValraLin.Controls.Editors.YesNoRadio radAsPlan;
        private Infragistics.Win.Misc.UltraLabel lblAsPlanned;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.YesNoRadio radStockCupboard;
        private Infragistics.Win.Misc.UltraLabel lblStockCupboard;
        private Infragistics.Win.Misc.UltraPanel pnlStockCupboard;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel pnlPerformedBy;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		#endregion Fields 

		#region Constructors (1) 

		public frmImplementationType()
        {
            InitializeComponent();
            SetHeader("Implement Plan");

            oneClick = null;
            if (Settings.Land.FertiliserStockCupboard.HasValue)
            { radStockCupboard.Value = Settings.Land.FertiliserStockCupboard.Value; }

            ddPerformedBy.ContactId = Settings.Land.FertiliserOperator;
        }

        #endregion Constructors 

        #region Properties (1) 

        public bool OneClick
        {
            get
            {
                return oneClick == true;
            }
        }

        #endregion Properties 

        #region Methods (6) 

		// Protected Methods (2) 

		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			Settings.Land.FertiliserStockCupboard = radStockCupboard.Value;
			Settings.Land.Save();
		}

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

			using (frmAddFertSettings fim =
				new frmAddFertSettings())
			{
				if (fim.ShowDialog() == DialogResult.OK &&					
					ddPerformedBy.ContactId == fim.OriginalOperator)
				{ ddPerformedBy.ContactId = Settings.Land.FertiliserOperator; }
			}
        }

		// Private Methods (4) 

        private void Options_ValueChanged(object sender, System.EventArgs e)
        {
            oneClick = null;

			pnlPerformedBy.Visible = (radAsPlan.Value && radStockCupboard.IsEmpty == false && radStockCupboard.Value == false);
			pnlStockCupboard.Visible = radAsPlan.Value;

			if (radAsPlan.IsEmpty)
            {                
                Result(System.Drawing.Color.White, "Implementation Type",
					"Please select whether the fertiliser was applied exactly as planned.", string.Empty);
                return;
            }

			if (radAsPlan.Value && radStockCupboard.IsEmpty)
			{
				Result(System.Drawing.Color.White, "Implementation Type",
					"Please select whether you are using fertiliser from the software's stock cupboard.", string.Empty);
				return;
			}

			if (radAsPlan.Value && radStockCupboard.Value == false && ddPerformedBy.Empty)
			{
				Result(System.Drawing.Color.White, "Implementation Type",
					"Please select the person who applied the fertiliser.", string.Empty);
				return;
			}

			if (radAsPlan.Value && radStockCupboard.Value == false)
            {                
				Result(System.Drawing.Color.PaleGreen, "One Click",
					"Using the information entered RalveLia suggests using the automatic one click implementation.", 
					"CLICK HERE to implement automatically");

                oneClick = true;
            }
            else
            {
                Result(System.Drawing.Color.PaleGreen, "Input Wizard", 
					"Using the information entered RalveLia suggests using the input wizard to enter the details about the application.",
					"CLICK HERE to begin the input wizard");

                oneClick = false;
            }
        }

        private void Result(System.Drawing.Color colour, string title, string description, string clickText)
        {
            lblResult.Appearance.BackColor = colour;
            lblResult.Value =
				"<p style=\"text-align:Center;\">" +
				"<span style=\"font-weight:bold; text-decoration:underline;\">" +
				"<span style=\"color:Black;\"><br/>" + WebUtility.HtmlEncode(title) + "<br/><br/></span>" +
				"<span style=\"font-weight:normal; text-decoration:none;\">" +
				"<span style=\"color:Black;\">" + WebUtility.HtmlEncode(description) +
				"<span style=\"font-weight:bold;\"><br/><br/>" + WebUtility.HtmlEncode(clickText) +
				"<br/></span>" +
				"</span><br/>" +
				"</span>" +
				"</span>" +
				"</p>";

			lblResult.Appearance.Cursor = (clickText == string.Empty) ? 
				System.Windows.Forms.Cursors.Default : 
				System.Windows.Forms.Cursors.Hand;
        }

        private void lblResult_Click(object sender, System.EventArgs e)
        {
            if (oneClick != null)
			{ DialogResult = System.Windows.Forms.DialogResult.OK; }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

		#endregion Methods 

		#region Disposal (1)

		protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose( disposing );
        }

        #endregion Disposal 

        #region Initialise (1) 

        private void InitializeComponent()
        {
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImplementationType));
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.lblAsPlanned = new Infragistics.Win.Misc.UltraLabel();
			this.radAsPlan = new ValraLin.Controls.Editors.YesNoRadio();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.radStockCupboard = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblStockCupboard = new Infragistics.Win.Misc.UltraLabel();
			this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
			this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.imageButton5 = new ValraLin.Controls.Buttons.ImageButton();
			this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlStockCupboard = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio1 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlPerformedBy = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radAsPlan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radStockCupboard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			this.pnlStockCupboard.ClientArea.SuspendLayout();
			this.pnlStockCupboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).BeginInit();
			this.ultraPanel3.SuspendLayout();
			this.pnlPerformedBy.ClientArea.SuspendLayout();
			this.pnlPerformedBy.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 315);
			this.pnlButtons.Size = new System.Drawing.Size(432, 48);
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblAsPlanned);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.radAsPlan);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(432, 56);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			this.pnlBasicDetails.Tag = "1";
			// 
			// lblAsPlanned
			// 
			this.lblAsPlanned.Location = new System.Drawing.Point(32, 32);
			this.lblAsPlanned.Name = "lblAsPlanned";
			this.lblAsPlanned.Size = new System.Drawing.Size(112, 23);
			this.lblAsPlanned.StyleSetName = "MandatoryLabel";
			this.lblAsPlanned.TabIndex = 704;
			this.lblAsPlanned.Text = "Same As Plan:";
			// 
			// radAsPlan
			// 
			this.radAsPlan.Location = new System.Drawing.Point(152, 32);
			this.radAsPlan.Name = "radAsPlan";
			this.radAsPlan.Size = new System.Drawing.Size(200, 23);
			this.radAsPlan.TabIndex = 1;
			this.radAsPlan.ValueChanged += new System.EventHandler(this.Options_ValueChanged);
			this.radAsPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(432, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Fertiliser Application";
			// 
			// radStockCupboard
			// 
			this.radStockCupboard.Location = new System.Drawing.Point(152, 0);
			this.radStockCupboard.Name = "radStockCupboard";
			this.radStockCupboard.Size = new System.Drawing.Size(200, 23);
			this.radStockCupboard.TabIndex = 2;
			this.radStockCupboard.ValueChanged += new System.EventHandler(this.Options_ValueChanged);
			this.radStockCupboard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblStockCupboard
			// 
			this.lblStockCupboard.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblStockCupboard.Location = new System.Drawing.Point(24, 0);
			this.lblStockCupboard.Name = "lblStockCupboard";
			this.lblStockCupboard.Size = new System.Drawing.Size(120, 23);
			this.lblStockCupboard.StyleSetName = "MandatoryLabel";
			this.lblStockCupboard.TabIndex = 714;
			this.lblStockCupboard.Text = "Stock Cupboard:";
			ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
			ultraToolTipInfo3.ToolTipTitle = "Stock Cupboard";
			this.InfoToolTipManager.SetUltraToolTip(this.lblStockCupboard, ultraToolTipInfo3);
			// 
			// lblPerformedBy
			// 
			this.lblPerformedBy.Location = new System.Drawing.Point(40, 0);
			this.lblPerformedBy.Name = "lblPerformedBy";
			this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
			this.lblPerformedBy.StyleSetName = "MandatoryLabel";
			this.lblPerformedBy.TabIndex = 712;
			this.lblPerformedBy.Text = "Performed By:";
			// 
			// ddPerformedBy
			// 
			this.ddPerformedBy.Location = new System.Drawing.Point(152, 0);
			this.ddPerformedBy.Name = "ddPerformedBy";
			this.ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
			this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
			this.ddPerformedBy.TabIndex = 3;
			this.ddPerformedBy.ValueChanged += new System.EventHandler(this.Options_ValueChanged);
			this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 56);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(200, 23);
			this.ddBreed.TabIndex = 5;
			// 
			// imageButton5
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton5.Appearance = appearance9;
			this.imageButton5.ImageSize = new System.Drawing.Size(32, 32);
			this.imageButton5.Location = new System.Drawing.Point(560, 616);
			this.imageButton5.Name = "imageButton5";
			this.imageButton5.Padding = new System.Drawing.Size(2, 0);
			this.imageButton5.Size = new System.Drawing.Size(152, 40);
			this.imageButton5.TabIndex = 114;
			this.imageButton5.TabStop = false;
			this.imageButton5.Text = "Send passports";
			this.imageButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// lblResult
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 9.75F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			this.lblResult.Appearance = appearance2;
			this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblResult.Location = new System.Drawing.Point(0, 184);
			this.lblResult.Name = "lblResult";
			this.lblResult.Padding = new System.Drawing.Size(10, 0);
			this.lblResult.Size = new System.Drawing.Size(432, 131);
			this.lblResult.StyleSetName = "Custom";
			this.lblResult.TabIndex = 681;
			this.lblResult.TabStop = true;
			this.lblResult.Value = resources.GetString("lblResult.Value");
			this.lblResult.Click += new System.EventHandler(this.lblResult_Click);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(432, 24);
			this.dialogSectionHeader3.TabIndex = 680;
			this.dialogSectionHeader3.Title = "Recommendation";
			// 
			// pnlStockCupboard
			// 
			// 
			// pnlStockCupboard.ClientArea
			// 
			this.pnlStockCupboard.ClientArea.Controls.Add(this.radStockCupboard);
			this.pnlStockCupboard.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlStockCupboard.ClientArea.Controls.Add(this.yesNoRadio1);
			this.pnlStockCupboard.ClientArea.Controls.Add(this.lblStockCupboard);
			this.pnlStockCupboard.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStockCupboard.Location = new System.Drawing.Point(0, 104);
			this.pnlStockCupboard.Name = "pnlStockCupboard";
			this.pnlStockCupboard.Size = new System.Drawing.Size(432, 24);
			this.pnlStockCupboard.StyleSetName = "DialogPanel";
			this.pnlStockCupboard.TabIndex = 2;
			this.pnlStockCupboard.Tag = "1";
			this.pnlStockCupboard.Visible = false;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel2.Location = new System.Drawing.Point(24, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "MandatoryLabel";
			this.ultraLabel2.TabIndex = 714;
			this.ultraLabel2.Text = "Stock Cupboard:";
			ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
			ultraToolTipInfo4.ToolTipTitle = "Stock Cupboard";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo4);
			// 
			// yesNoRadio1
			// 
			this.yesNoRadio1.Location = new System.Drawing.Point(152, 0);
			this.yesNoRadio1.Name = "yesNoRadio1";
			this.yesNoRadio1.Size = new System.Drawing.Size(200, 23);
			this.yesNoRadio1.TabIndex = 2;
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(432, 8);
			this.ultraPanel3.StyleSetName = "DialogPanel";
			this.ultraPanel3.TabIndex = 685;
			this.ultraPanel3.Tag = "1";
			// 
			// pnlPerformedBy
			// 
			// 
			// pnlPerformedBy.ClientArea
			// 
			this.pnlPerformedBy.ClientArea.Controls.Add(this.ddPerformedBy);
			this.pnlPerformedBy.ClientArea.Controls.Add(this.lblPerformedBy);
			this.pnlPerformedBy.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlPerformedBy.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPerformedBy.Location = new System.Drawing.Point(0, 128);
			this.pnlPerformedBy.Name = "pnlPerformedBy";
			this.pnlPerformedBy.Size = new System.Drawing.Size(432, 24);
			this.pnlPerformedBy.StyleSetName = "DialogPanel";
			this.pnlPerformedBy.TabIndex = 3;
			this.pnlPerformedBy.Tag = "1";
			this.pnlPerformedBy.Visible = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(40, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "MandatoryLabel";
			this.ultraLabel1.TabIndex = 712;
			this.ultraLabel1.Text = "Performed By:";
			// 
			// frmImplementationType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(432, 363);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.dialogSectionHeader3);
			this.Controls.Add(this.ultraPanel3);
			this.Controls.Add(this.pnlPerformedBy);
			this.Controls.Add(this.pnlStockCupboard);
			this.Controls.Add(this.imageButton5);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmImplementationType";
			this.SaveText = "";
			this.ShowSettings = true;
			this.Text = "Fertiliser Application";
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.imageButton5, 0);
			this.Controls.SetChildIndex(this.pnlStockCupboard, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlPerformedBy, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
			this.Controls.SetChildIndex(this.lblResult, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radAsPlan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radStockCupboard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			this.pnlStockCupboard.ClientArea.ResumeLayout(false);
			this.pnlStockCupboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).EndInit();
			this.ultraPanel3.ResumeLayout(false);
			this.pnlPerformedBy.ClientArea.ResumeLayout(false);
			this.pnlPerformedBy.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion Initialise 
    }
}
