/*
 * Dialog that lets the user choose which kinds of data to import: cattle, sheep, medicines, cattle
 * treatments, sheep treatments and fields. The constructor copies the six flags from the given
 * settings into checkboxes. The Save override writes the checkbox states back into that same
 * settings object, so the caller reads the choices from the instance it passed in. Each checkbox
 * sends its KeyUp to the base form's keyboard navigation.
 */
using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia.Importer.Agridata {
	public class frmAgridataImportSettings : EditForm {
		#region Private

		/// <summary>
		/// Settings instance supplied by the caller; the constructor reads it and Save writes the
		/// chosen flags back into it.
		/// </summary>
		private readonly AgridataImportSettings settings;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMedicines;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepTreatments;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattleTreatments;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFields;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheep;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		#endregion

		#region Constructor, destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public frmAgridataImportSettings(AgridataImportSettings settings) {
			// Must run before the checkbox assignments below, because the checkbox fields are only
			// created here.
			this.InitializeComponent();
            
			this.settings = settings;
			this.SetHeader("Import Options");

			// Each flag maps to one checkbox; Save applies the same mapping in reverse.
			this.chkCattle.Checked = settings.Cattle;
			this.chkSheep.Checked = settings.Sheep;
			this.chkMedicines.Checked = settings.Medicine;
			this.chkCattleTreatments.Checked = settings.CattleTreatments;
			this.chkSheepTreatments.Checked = settings.SheepTreatments;
			this.chkFields.Checked = settings.Fields;

			// Focus starts on the Cattle checkbox, which is first in tab order (TabIndex 1).
			this.ActiveControl = this.chkCattle;
		}

		#endregion

		#region Public methods

		protected override void Save() {
			base.Save();

			// Adding an import flag needs a new checkbox plus a line here and a matching line in
			// the constructor.
			this.settings.Cattle = this.chkCattle.Checked;
			this.settings.Sheep = this.chkSheep.Checked;
			this.settings.Medicine = this.chkMedicines.Checked;
			this.settings.CattleTreatments = this.chkCattleTreatments.Checked;
			this.settings.SheepTreatments = this.chkSheepTreatments.Checked;
			this.settings.Fields = this.chkFields.Checked;
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Shared KeyUp handler for all six checkboxes, passed on unchanged to the base form's
		/// NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) {
			this.NavigateControl(sender, e);
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The container is released only on explicit disposal, not during finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Fields", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgridataImportSettings));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Sheep Treatments", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Cattle Treatments", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Medicines", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Medicines", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Sheep", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Cattle", Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.chkMedicines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.chkSheepTreatments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.chkCattleTreatments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.chkFields = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.chkSheep = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkCattle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMedicines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepTreatments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCattleTreatments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 367);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 320);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 675;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 160);
			this.ultraPanel2.StyleSetName = "DialogPanel";
			this.ultraPanel2.TabIndex = 1;
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel9);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkMedicines);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkSheepTreatments);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkCattleTreatments);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkFields);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkSheep);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkCattle);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(168, 128);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel10.StyleSetName = "InfoToolTip";
			this.ultraLabel10.TabIndex = 686;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Fields";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel10, ultraToolTipInfo1);
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(168, 104);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel11.StyleSetName = "InfoToolTip";
			this.ultraLabel11.TabIndex = 685;
			ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			ultraToolTipInfo2.ToolTipTitle = "Sheep Treatments";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel11, ultraToolTipInfo2);
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(168, 80);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel12.StyleSetName = "InfoToolTip";
			this.ultraLabel12.TabIndex = 684;
			ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
			ultraToolTipInfo3.ToolTipTitle = "Cattle Treatments";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel12, ultraToolTipInfo3);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(168, 56);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel9.StyleSetName = "InfoToolTip";
			this.ultraLabel9.TabIndex = 683;
			ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo4.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\"><br/>Import includes Medicines tha" +
    "t are<br/>recorded as available in the Agridata<br/>medicine cupboard.</span><br/>";
			ultraToolTipInfo4.ToolTipTitle = "Medicines";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel9, ultraToolTipInfo4);
			ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo5.ToolTipTitle = "Medicines";
			ToolTipController.SetUltraToolTip(this.ultraLabel9, ultraToolTipInfo5);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(168, 32);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel8.StyleSetName = "InfoToolTip";
			this.ultraLabel8.TabIndex = 682;
			ultraToolTipInfo6.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo6.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo6.ToolTipTextFormatted");
			ultraToolTipInfo6.ToolTipTitle = "Sheep";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel8, ultraToolTipInfo6);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(168, 8);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(24, 24);
			this.ultraLabel7.StyleSetName = "InfoToolTip";
			this.ultraLabel7.TabIndex = 681;
			ultraToolTipInfo7.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo7.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo7.ToolTipTextFormatted");
			ultraToolTipInfo7.ToolTipTitle = "Cattle";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo7);
			// 
			// chkMedicines
			// 
			this.chkMedicines.Location = new System.Drawing.Point(144, 56);
			this.chkMedicines.Name = "chkMedicines";
			this.chkMedicines.Size = new System.Drawing.Size(16, 23);
			this.chkMedicines.TabIndex = 3;
			this.chkMedicines.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 680;
			this.ultraLabel6.Text = "Medicines:";
			// 
			// chkSheepTreatments
			// 
			this.chkSheepTreatments.Location = new System.Drawing.Point(144, 104);
			this.chkSheepTreatments.Name = "chkSheepTreatments";
			this.chkSheepTreatments.Size = new System.Drawing.Size(16, 23);
			this.chkSheepTreatments.TabIndex = 5;
			this.chkSheepTreatments.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 678;
			this.ultraLabel5.Text = "Sheep Treatments:";
			// 
			// chkCattleTreatments
			// 
			this.chkCattleTreatments.Location = new System.Drawing.Point(144, 80);
			this.chkCattleTreatments.Name = "chkCattleTreatments";
			this.chkCattleTreatments.Size = new System.Drawing.Size(16, 23);
			this.chkCattleTreatments.TabIndex = 4;
			this.chkCattleTreatments.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 676;
			this.ultraLabel3.Text = "Cattle Treatments";
			// 
			// chkFields
			// 
			this.chkFields.Location = new System.Drawing.Point(144, 128);
			this.chkFields.Name = "chkFields";
			this.chkFields.Size = new System.Drawing.Size(16, 23);
			this.chkFields.TabIndex = 6;
			this.chkFields.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 674;
			this.ultraLabel4.Text = "Fields:";
			// 
			// chkSheep
			// 
			this.chkSheep.Location = new System.Drawing.Point(144, 32);
			this.chkSheep.Name = "chkSheep";
			this.chkSheep.Size = new System.Drawing.Size(16, 23);
			this.chkSheep.TabIndex = 2;
			this.chkSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 672;
			this.ultraLabel2.Text = "Sheep:";
			// 
			// chkCattle
			// 
			this.chkCattle.Location = new System.Drawing.Point(144, 8);
			this.chkCattle.Name = "chkCattle";
			this.chkCattle.Size = new System.Drawing.Size(16, 23);
			this.chkCattle.TabIndex = 1;
			this.chkCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 670;
			this.ultraLabel1.Text = "Cattle:";
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 117;
			this.dialogSectionHeader5.Title = "Data to Import";
			// 
			// frmAgridataImportSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(368, 415);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "frmAgridataImportSettings";
			this.SaveText = "OK";
			this.Text = "Agridata";
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMedicines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepTreatments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCattleTreatments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
