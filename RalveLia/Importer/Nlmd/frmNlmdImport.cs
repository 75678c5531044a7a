/*
 * Imports an NLMD XML file for a chosen farm location and runs the import on a background worker.
 * The constructor picks the farm and may show the existing-animals warning first. Import (the Save
 * button) validates the farm, asks for a file, checks its format, then starts importWorker with
 * the path. The worker's DoWork runs NlmdImport and forwards its status and progress events to the
 * form. RunWorkerCompleted then shows either the error with a Retry action or the completion
 * message. SaveText and CancelText act as shared on/off state for the two buttons, so each handler
 * that blanks them relies on another to restore them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.AnimalItems;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Importer.Nlmd
{
	public class frmNlmdImport : EditForm
	{

		#region Constructor

		public frmNlmdImport()
		{
			InitializeComponent();
			SetHeader("NMLD Import");

			// Preselects the farm only when there is exactly one choice.
			if(ddLocation.ItemCount == 1)
			{
				ddLocation.SelectFirst();
			}

			// When cattle records already exist, the import starts behind the warning panel. A
			// blank SaveText keeps Import unavailable until btnIgnoreWarning_Click restores it.
			if (RalveLia.Data.Cattle.AnimalFactory.CountAll() > 0)
			{
				pnlAnimals.Visible = true;
				pnlBasicDetails.Visible = false;
				SaveText = string.Empty;
			}
		}

		#endregion

		#region Validation

		protected override bool Validation()
		{
			// Earlier errors are cleared first, so a farm chosen since the last click no longer
			// blocks the import. An empty farm adds an error, and OnSaveClick then returns before
			// the file dialog opens.
			ClearAllErrors();

			Location_Validation();
			
			return CheckAllValidation();
		}

		#endregion
		#region Event Handlers

		protected override void OnSaveClick(EventArgs e)
		{
			if(!Validation())
			{
				return ;
			}

			using(OpenFileDialog fileDialog = new OpenFileDialog())
			{
				fileDialog.Title = "NLMD File";
				fileDialog.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
				fileDialog.DefaultExt = "xml";
				// With DefaultExt set, a typed name without an extension gets ".xml" appended.
				fileDialog.AddExtension = true;

				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					// The format check runs before the worker starts, so a rejected file leaves
					// the dialog as it was.
					if (!NlmdImport.CheckFile(fileDialog.FileName))
					{
						CyvirenMessageDialog.Show("NLMD File",
							"The format of the selected file does not appear to be a NLMD XML file",
							MessageBoxButtons.OK,
							MessageBoxIcon.Hand);
						return;
					}

					// RunWorkerAsync throws InvalidOperationException if the worker is still
					// running, so a second start is skipped.
					if (!importWorker.IsBusy)
					{
						Status = "Preparing";
						// Blanking Save and Cancel and hiding the details stops another import or
						// a location change mid-run. OnErrorRetry restores them.
						SaveText = string.Empty;
						CancelText = string.Empty;
						pnlBasicDetails.Visible = false;
						// The chosen path travels as the worker argument and is read back in
						// DoWork as e.Argument.
						importWorker.RunWorkerAsync(fileDialog.FileName);
					}
				}
			}
		}

		/// <summary>
		/// Undoes the UI changes made in OnSaveClick before the worker started.
		/// </summary>
		protected override void OnErrorRetry()
		{
			base.OnErrorRetry();
			Status = string.Empty;
			pnlBasicDetails.Visible = true;
			SaveText = "Import";
			CancelText = "Cancel";
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Closing is refused while the worker runs, so its handlers never touch a disposed
			// form.
			if (importWorker.IsBusy)
			{
				e.Cancel = true;
			}
		}

		private void btnIgnoreWarning_Click(object sender, EventArgs e)
		{
			pnlBasicDetails.Visible = true;
			pnlAnimals.Visible = false;
			SaveText = "Import";
		}

		private void lblCattleStatusDecoder_Click(object sender, EventArgs e)
		{
			// The decoder dialog is modal, and the using block disposes it once it closes.
			using (var frm = new RalveLia.Cattle.AnimalItems.frmDecodeStatus())
			{
				frm.ShowDialog();
			}
		}

		#endregion
		#region Import Worker

		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// These handlers run on the worker thread and pass NlmdImport's status and progress
			// events to the form's Status and progress methods. The location is read from the
			// dropdown here, after validation has required one to be selected.
			NlmdImport import = new NlmdImport();
			import.ReportStatus += (o, args) => Status = args.Value;
			import.ProgressStart += (o, args) => ProgressStart(args.Value);
			import.ProgressEnd += (o, args) => ProgressEnd();
			import.ProgressIncrement += (o, args) => ProgressOne();
			import.Run((string)e.Argument, ddLocation.SelectedLocation());
		}

		private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception thrown by Run arrives here as e.Error. The Retry action leads to
			// OnErrorRetry.
			if (e.Error != null)
			{
				NotifyError(e.Error.Message, e.Error, "Retry");
			}
			else
			{
				ProgressComplete("Import Complete");
				// Save stays blank after success, so the same dialog cannot import twice.
				CancelText = "Close";
			}
		}
		#endregion


		/**********************
		 * Form Processing
				 *********************/

		#region Location Processing

		private void ddLocation_Validating(object sender, CancelEventArgs e)
		{
			// Runs the same farm check as Save when focus leaves the dropdown, so a missing farm
			// is flagged before Import is clicked.
			Location_Validation();
		}

		private void Location_Validation()
		{
			// Clears this control's earlier error first, so repeated validation does not stack
			// messages.
			ClearError(-1, ddLocation);

			if (ddLocation.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Farm"), ddLocation, lblLocation);
			}
		}

		#endregion

		#region Keyboard Processing

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// The KeyUp event of ddLocation is routed through here to the base form's
			// NavigateControl.
			NavigateControl(sender, e);
		}

		#endregion
		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization. The base class is disposed afterward in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private IContainer components = null;
		/// <summary>
		/// DoWork and RunWorkerCompleted are attached to this worker in InitializeComponent.
		/// </summary>
		private BackgroundWorker importWorker;
		private UltraPanel pnlBasicDetails;
		private DialogSectionHeader hdrPedigree;
		private UltraPanel ultraPanel1;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
		private UltraPanel pnlAnimals;
		private UltraPanel ultraPanel3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		private DialogSectionHeader dialogSectionHeader5;
		private UltraButton btnIgnoreWarning;
		private LocationPrompt lblLocation;
		private UltraPanel pnlWarning;
		private Infragistics.Win.Misc.UltraLabel lblWarningTop;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
		private UltraPanel pnlCattle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraLabel lblCattleStatusDecoder;

		/// <summary>
		/// Builds two overlapping 368x352 panels at (0,48). pnlBasicDetails holds the farm
		/// dropdown, the cattle status decoder link and a warning strip. pnlAnimals holds the
		/// existing-animals notice and the continue button, and starts hidden. The constructor and
		/// btnIgnoreWarning_Click switch which of the two panels is visible.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNlmdImport));
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			importWorker = new BackgroundWorker();
			pnlBasicDetails = new UltraPanel();
			pnlCattle = new UltraPanel();
			ultraLabel1 = new UltraLabel();
			dialogSectionHeader3 = new DialogSectionHeader();
			lblCattleStatusDecoder = new UltraLabel();
			pnlWarning = new UltraPanel();
			lblWarningTop = new UltraLabel();
			lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			ultraPanel1 = new UltraPanel();
			lblLocation = new LocationPrompt();
			ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
			hdrPedigree = new DialogSectionHeader();
			pnlAnimals = new UltraPanel();
			ultraPanel3 = new UltraPanel();
			ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			dialogSectionHeader5 = new DialogSectionHeader();
			btnIgnoreWarning = new UltraButton();
			this.pnlButtons.SuspendLayout();
			pnlBasicDetails.ClientArea.SuspendLayout();
			pnlBasicDetails.SuspendLayout();
			pnlCattle.ClientArea.SuspendLayout();
			pnlCattle.SuspendLayout();
			pnlWarning.ClientArea.SuspendLayout();
			pnlWarning.SuspendLayout();
			ultraPanel1.ClientArea.SuspendLayout();
			ultraPanel1.SuspendLayout();
			pnlAnimals.ClientArea.SuspendLayout();
			pnlAnimals.SuspendLayout();
			ultraPanel3.ClientArea.SuspendLayout();
			ultraPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 399);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCattle);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlWarning);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 352);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// pnlCattle
			// 
			// 
			// pnlCattle.ClientArea
			// 
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlCattle.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlCattle.ClientArea.Controls.Add(this.lblCattleStatusDecoder);
			this.pnlCattle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCattle.Location = new System.Drawing.Point(0, 64);
			this.pnlCattle.Name = "pnlCattle";
			this.pnlCattle.Size = new System.Drawing.Size(368, 64);
			this.pnlCattle.StyleSetName = "DialogPanel";
			this.pnlCattle.TabIndex = 690;
			this.pnlCattle.TabStop = false;
			this.pnlCattle.Tag = "1";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 653;
			this.ultraLabel1.Text = "Cattle Status:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 118;
			this.dialogSectionHeader3.Title = "Cattle";
			// 
			// lblCattleStatusDecoder
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.FontData.SizeInPoints = 8.5F;
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.lblCattleStatusDecoder.Appearance = appearance6;
			this.lblCattleStatusDecoder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblCattleStatusDecoder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCattleStatusDecoder.Location = new System.Drawing.Point(128, 32);
			this.lblCattleStatusDecoder.Name = "lblCattleStatusDecoder";
			this.lblCattleStatusDecoder.Size = new System.Drawing.Size(200, 23);
			this.lblCattleStatusDecoder.TabIndex = 652;
			this.lblCattleStatusDecoder.Text = "Click here to setup status decoder";
			this.lblCattleStatusDecoder.UseAppStyling = false;
			this.lblCattleStatusDecoder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblCattleStatusDecoder.Click += new System.EventHandler(this.lblCattleStatusDecoder_Click);
			// 
			// pnlWarning
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
			this.pnlWarning.Appearance = appearance3;
			// 
			// pnlWarning.ClientArea
			// 
			this.pnlWarning.ClientArea.Controls.Add(this.lblWarningTop);
			this.pnlWarning.ClientArea.Controls.Add(this.lnkWarning);
			this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlWarning.Location = new System.Drawing.Point(0, 304);
			this.pnlWarning.Name = "pnlWarning";
			this.pnlWarning.Size = new System.Drawing.Size(368, 48);
			this.pnlWarning.TabIndex = 689;
			this.pnlWarning.UseAppStyling = false;
			this.pnlWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lblWarningTop
			// 
			this.lblWarningTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblWarningTop.Location = new System.Drawing.Point(0, 0);
			this.lblWarningTop.Name = "lblWarningTop";
			this.lblWarningTop.Size = new System.Drawing.Size(368, 1);
			this.lblWarningTop.StyleSetName = "CustomControlDivider";
			this.lblWarningTop.TabIndex = 602;
			// 
			// lnkWarning
			// 
			appearance16.Cursor = System.Windows.Forms.Cursors.Default;
			appearance16.FontData.BoldAsString = "False";
			appearance16.FontData.ItalicAsString = "False";
			appearance16.FontData.Name = "Arial";
			appearance16.FontData.SizeInPoints = 9.75F;
			appearance16.FontData.StrikeoutAsString = "False";
			appearance16.FontData.UnderlineAsString = "False";
			appearance16.TextVAlignAsString = "Middle";
			this.lnkWarning.Appearance = appearance16;
			this.lnkWarning.Location = new System.Drawing.Point(8, 0);
			this.lnkWarning.Name = "lnkWarning";
			this.lnkWarning.Size = new System.Drawing.Size(352, 48);
			this.lnkWarning.StyleSetName = "ChoiceLabel";
			this.lnkWarning.TabIndex = 603;
			this.lnkWarning.TabStop = true;
			this.lnkWarning.UseAppStyling = false;
			this.lnkWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblLocation);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddLocation);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 40);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 649;
			// 
			// lblLocation
			// 
			this.lblLocation.Location = new System.Drawing.Point(0, 8);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(112, 23);
			this.lblLocation.StyleSetName = "MandatoryLabel";
			this.lblLocation.TabIndex = 655;
			this.lblLocation.Text = "Farm Location:";
			// 
			// ddLocation
			// 
			this.ddLocation.Location = new System.Drawing.Point(120, 8);
			this.ddLocation.Name = "ddLocation";
			this.ddLocation.Size = new System.Drawing.Size(232, 23);
			this.ddLocation.TabIndex = 1;
			this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "Import Details";
			// 
			// pnlAnimals
			// 
			// 
			// pnlAnimals.ClientArea
			// 
			this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
			this.pnlAnimals.Name = "pnlAnimals";
			this.pnlAnimals.Size = new System.Drawing.Size(368, 352);
			this.pnlAnimals.StyleSetName = "DialogPanel";
			this.pnlAnimals.TabIndex = 684;
			this.pnlAnimals.TabStop = false;
			this.pnlAnimals.Tag = "1";
			this.pnlAnimals.Visible = false;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel3.ClientArea.Controls.Add(this.btnIgnoreWarning);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 328);
			this.ultraPanel3.StyleSetName = "DialogPanel";
			this.ultraPanel3.TabIndex = 677;
			// 
			// ultraFormattedLinkLabel3
			// 
			this.ultraFormattedLinkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			appearance15.FontData.BoldAsString = "False";
			appearance15.FontData.ItalicAsString = "False";
			appearance15.FontData.Name = "Arial";
			appearance15.FontData.SizeInPoints = 9.75F;
			appearance15.FontData.StrikeoutAsString = "False";
			appearance15.FontData.UnderlineAsString = "False";
			this.ultraFormattedLinkLabel3.Appearance = appearance15;
			this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 24);
			this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
			this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(369, 256);
			this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanel";
			this.ultraFormattedLinkLabel3.TabIndex = 115;
			this.ultraFormattedLinkLabel3.TabStop = true;
			this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 12;
			this.dialogSectionHeader5.Title = "Existing Animals";
			// 
			// btnIgnoreWarning
			// 
			this.btnIgnoreWarning.Location = new System.Drawing.Point(48, 288);
			this.btnIgnoreWarning.Name = "btnIgnoreWarning";
			this.btnIgnoreWarning.ShowFocusRect = false;
			this.btnIgnoreWarning.ShowOutline = false;
			this.btnIgnoreWarning.Size = new System.Drawing.Size(272, 32);
			this.btnIgnoreWarning.TabIndex = 118;
			this.btnIgnoreWarning.Text = "I understand and want to continue";
			this.btnIgnoreWarning.Click += new System.EventHandler(this.btnIgnoreWarning_Click);
			// 
			// frmNlmdImport
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 447);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlAnimals);
			this.Name = "frmNlmdImport";
			this.SaveText = "Import";
			this.Text = "NLMD Import";
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			pnlBasicDetails.ClientArea.ResumeLayout(false);
			pnlBasicDetails.ResumeLayout(false);
			pnlCattle.ClientArea.ResumeLayout(false);
			pnlCattle.ResumeLayout(false);
			pnlWarning.ClientArea.ResumeLayout(false);
			pnlWarning.ResumeLayout(false);
			ultraPanel1.ClientArea.ResumeLayout(false);
			ultraPanel1.ResumeLayout(false);
			pnlAnimals.ClientArea.ResumeLayout(false);
			pnlAnimals.ResumeLayout(false);
			ultraPanel3.ClientArea.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
