/*
 * Shows a confirmation dialog for one group of sheep transports and, on save, queues an
 * application for that group. The constructor loads the group and fills the date, route and
 * movement-type labels from its first transport. It also derives the application type and binds a
 * grid of quantity per sheep type. Save sends only the two readonly fields set in the constructor,
 * groupId and applicationType, so nothing the user sees is edited or passed back. The grid's
 * layout handler, wired in InitializeComponent, arranges that grid's columns once it is bound.
 */
using RalveLia.Common.Images;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using System;
using System.ComponentModel;
using System.Linq;
using Logos = RalveLia.Common.Images.Logos;
using static RalveLia.Data.Globals;
using static ValraLin.Forms.BaseDialog;

namespace RalveLia.Sheep.LivestockInformation
{
	public class frmQueueMovement
		: EditForm
	{
		#region Constructors

		/// <summary>
		/// InitializeComponent must run first, because every later line writes to controls it
		/// creates.
		/// </summary>
		public frmQueueMovement(string groupId)
			: base()
		{
			InitializeComponent();
			this.groupId = groupId;
			SetHeader("Movement");
			picLogo.Image = Logos.Normal.LivestockInformation89x24;

			// Every detail shown comes from the first transport only, so the group is taken to
			// share one date, route and event type. An empty group throws here.
			var transports = TransportFactory.LoadGroup(groupId);
			var movedFrom = Locations.Find(item => item.LocationId == transports[0].MovedFrom);
			var movedTo = Locations.Find(item => item.LocationId == transports[0].MovedTo);
			// In a .NET format string "/" is the current culture's date separator, so the output
			// may not use slashes.
			lblMovementDate.Text = transports[0].MovementDate.ToString("dd/MM/yyyy");
			// Find gives null for an unknown location id, which shows as a blank name.
			lblMovedFrom.Text = movedFrom?.LocationName ?? string.Empty;
			lblMovedTo.Text = movedTo?.LocationName ?? string.Empty;

			// Each direction maps to two event types. Any other event type sets neither the label
			// nor applicationType, which stays 0.
			switch (transports[0].EventType)
			{
				case 130:
				case 131:
					lblMovementType.Text = "Off Movement";
					// An origin with premises activity "CC" selects 1002 instead of 1.
					applicationType = movedFrom?.PremisesActivity == "CC" ? 1002 : 1;
					break;
				case 110:
				case 111:
					lblMovementType.Text = "On Movement";
					// A destination with premises activity "CC" selects 1001 instead of 2.
					applicationType = movedTo?.PremisesActivity == "CC" ? 1001 : 2;
					break;
				case 112:
				case 132:
					lblMovementType.Text = "In Business Movement";
					applicationType = 3;
					break;
			}

			// The local copy means the list is read once here, not once per transport inside the
			// query.
			var sTypes = SheepTypes;
			// Each transport becomes one grid row, so a group holding several sheep types shows
			// one line per transport. A sheep type id missing from SheepTypes leaves TypeName null
			// and the cell blank.
			gridQty.DataSource = (from item in transports
								  select new QtyLine
								  {
									  Qty = item.Qty,
									  TypeName = sTypes.Find(sType => sType.TypeId == item.SheepTypeId)?.TypeName,
								  }).ToList();
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Sends only the values fixed at construction, so re-saving queues the same group and type
		/// again. An unmatched event type sends ApplicationType 0.
		/// </summary>
		protected override void Save()
		{
			Status = "Queueing Movement";
			new LiApplication
			{
				GroupId = groupId,
				ApplicationType = applicationType,
			}.Update();
		}

		#endregion Methods

		#region Privates

		/// <summary>
		/// Set once in the constructor's switch (1, 2, 3, 1001 or 1002) and read only by Save.
		/// </summary>
		private readonly int applicationType;
		private readonly string groupId;

		/// <summary>
		/// Its property names double as the grid's column keys, so renaming one breaks the strings
		/// in gridQty_InitializeLayout.
		/// </summary>
		private class QtyLine
		{
			public int Qty { get; set; }
			public string TypeName { get; set; }
		}

		/// <summary>
		/// Bands[0] is the only band, holding the QtyLine rows bound in the constructor.
		/// </summary>
		private void gridQty_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			// TypeName is placed last because ExtendLastColumn stretches it to fill the width left
			// by the fixed 100-pixel Qty column.
			band.ColumnsShowInOrder("Qty", "TypeName");
			band.Columns["Qty"].StaticWidth(100);
			band.Columns["TypeName"].Header.Caption = "Type";
			e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
		}

		#region Windows Forms Designer Generated Code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		private UltraPictureBox picLogo;
		private UltraPanel pnlResult;
		private DialogSectionHeader dialogSectionHeader2;
		private UltraPanel ultraPanel2;
		private DialogSectionHeader dialogSectionHeader1;
		private UltraPanel ultraPanel1;
		private UltraFormattedLinkLabel lblConfirmationMessage;
		private DialogSectionHeader dialogSectionHeader3;
		private UltraLabel lblMovedTo;
		private UltraLabel lblMovementDate;
		private UltraLabel lblMovedFrom;
		private UltraLabel lblAddress1;
		private UltraLabel lblAddress2;
		private UltraLabel lblPostcode;
		protected ValraLin.Grid.PhsGrid gridQty;
		private UltraLabel lblMovementType;
		private UltraLabel ultraLabel1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created and disposal comes from Dispose
			// rather than a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var appearance5 = new Appearance();
			var appearance6 = new Appearance();
			var appearance7 = new Appearance();
			var appearance2 = new Appearance();
			var resources = new ComponentResourceManager(typeof(frmQueueMovement));
			this.picLogo = new UltraPictureBox();
			this.pnlResult = new UltraPanel();
			this.gridQty = new ValraLin.Grid.PhsGrid();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new UltraPanel();
			this.lblMovedTo = new UltraLabel();
			this.lblMovementDate = new UltraLabel();
			this.lblMovedFrom = new UltraLabel();
			this.lblAddress1 = new UltraLabel();
			this.lblAddress2 = new UltraLabel();
			this.lblPostcode = new UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new UltraPanel();
			this.lblConfirmationMessage = new UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel1 = new UltraLabel();
			this.lblMovementType = new UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlResult.ClientArea.SuspendLayout();
			this.pnlResult.SuspendLayout();
			((ISupportInitialize)this.gridQty).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 487);
			this.pnlButtons.Size = new System.Drawing.Size(401, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// picLogo
			// 
			this.picLogo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(296, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(89, 24);
			this.picLogo.StyleSetName = "PrintScreen";
			this.picLogo.TabIndex = 687;
			// 
			// pnlResult
			// 
			//
			// pnlResult.ClientArea
			//
			this.pnlResult.ClientArea.Controls.Add(this.gridQty);
			this.pnlResult.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlResult.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlResult.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlResult.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlResult.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlResult.Location = new System.Drawing.Point(0, 47);
			this.pnlResult.Name = "pnlResult";
			this.pnlResult.Size = new System.Drawing.Size(400, 440);
			this.pnlResult.StyleSetName = "Custom";
			this.pnlResult.TabIndex = 689;
			// 
			// gridQty
			// 
			this.gridQty.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.gridQty.DisplayLayout.GroupByBox.Appearance = appearance5;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridQty.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.gridQty.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridQty.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.gridQty.DisplayLayout.MaxColScrollRegions = 1;
			this.gridQty.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridQty.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridQty.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridQty.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridQty.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridQty.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridQty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridQty.LayoutName = null;
			this.gridQty.Location = new System.Drawing.Point(0, 304);
			this.gridQty.Name = "gridQty";
			this.gridQty.PhsLayout = null;
			this.gridQty.Size = new System.Drawing.Size(400, 136);
			this.gridQty.StyleSetName = "PrintScreen";
			this.gridQty.TabIndex = 683;
			this.gridQty.Text = "grid1";
			this.gridQty.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridQty_InitializeLayout);
			//
			// dialogSectionHeader2
			//
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 280);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(400, 24);
			this.dialogSectionHeader2.TabIndex = 682;
			this.dialogSectionHeader2.Title = "Details";
			//
			// ultraPanel2
			//
			//
			// ultraPanel2.ClientArea
			//
			this.ultraPanel2.ClientArea.Controls.Add(this.lblMovementType);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblMovedTo);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblMovementDate);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblMovedFrom);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress1);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress2);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblPostcode);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 168);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(400, 112);
			this.ultraPanel2.TabIndex = 681;
			//
			// lblMovedTo
			//
			this.lblMovedTo.Location = new System.Drawing.Point(128, 56);
			this.lblMovedTo.Name = "lblMovedTo";
			this.lblMovedTo.Size = new System.Drawing.Size(256, 23);
			this.lblMovedTo.StyleSetName = "DataDisplayLabel";
			this.lblMovedTo.TabIndex = 674;
			this.lblMovedTo.Text = "Address:";
			//
			// lblMovementDate
			//
			this.lblMovementDate.Location = new System.Drawing.Point(128, 8);
			this.lblMovementDate.Name = "lblMovementDate";
			this.lblMovementDate.Size = new System.Drawing.Size(256, 23);
			this.lblMovementDate.StyleSetName = "DataDisplayLabel";
			this.lblMovementDate.TabIndex = 672;
			this.lblMovementDate.Text = "Address:";
			//
			// lblMovedFrom
			//
			this.lblMovedFrom.Location = new System.Drawing.Point(128, 32);
			this.lblMovedFrom.Name = "lblMovedFrom";
			this.lblMovedFrom.Size = new System.Drawing.Size(256, 23);
			this.lblMovedFrom.StyleSetName = "DataDisplayLabel";
			this.lblMovedFrom.TabIndex = 671;
			this.lblMovedFrom.Text = "Address:";
			//
			// lblAddress1
			//
			this.lblAddress1.Location = new System.Drawing.Point(8, 8);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Size = new System.Drawing.Size(112, 23);
			this.lblAddress1.StyleSetName = "OptionalLabel";
			this.lblAddress1.TabIndex = 667;
			this.lblAddress1.Text = "Movement Date:";
			//
			// lblAddress2
			//
			this.lblAddress2.Location = new System.Drawing.Point(16, 32);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Size = new System.Drawing.Size(104, 23);
			this.lblAddress2.StyleSetName = "OptionalLabel";
			this.lblAddress2.TabIndex = 668;
			this.lblAddress2.Text = "Moved From:";
			//
			// lblPostcode
			//
			this.lblPostcode.Location = new System.Drawing.Point(24, 56);
			this.lblPostcode.Name = "lblPostcode";
			this.lblPostcode.Size = new System.Drawing.Size(96, 23);
			this.lblPostcode.StyleSetName = "OptionalLabel";
			this.lblPostcode.TabIndex = 669;
			this.lblPostcode.Text = "Moved To:";
			//
			// dialogSectionHeader1
			//
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 144);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(400, 24);
			this.dialogSectionHeader1.TabIndex = 680;
			this.dialogSectionHeader1.Title = "Movement";
			//
			// ultraPanel1
			//
			//
			// ultraPanel1.ClientArea
			//
			this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(400, 120);
			this.ultraPanel1.TabIndex = 679;
			//
			// lblConfirmationMessage
			//
			appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 9.75F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			appearance2.TextVAlignAsString = "Middle";
			this.lblConfirmationMessage.Appearance = appearance2;
			this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
			this.lblConfirmationMessage.Name = "lblConfirmationMessage";
			this.lblConfirmationMessage.Padding = new System.Drawing.Size(8, 0);
			this.lblConfirmationMessage.Size = new System.Drawing.Size(384, 104);
			this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
			this.lblConfirmationMessage.TabIndex = 664;
			this.lblConfirmationMessage.TabStop = true;
			this.lblConfirmationMessage.UseAppStyling = false;
			this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
			//
			// dialogSectionHeader3
			//
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(400, 24);
			this.dialogSectionHeader3.TabIndex = 678;
			this.dialogSectionHeader3.Title = "Confirmation";
			//
			// ultraLabel1
			//
			this.ultraLabel1.Location = new System.Drawing.Point(24, 80);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 669;
			this.ultraLabel1.Text = "Type:";
			//
			// lblMovementType
			//
			this.lblMovementType.Location = new System.Drawing.Point(128, 80);
			this.lblMovementType.Name = "lblMovementType";
			this.lblMovementType.Size = new System.Drawing.Size(256, 23);
			this.lblMovementType.StyleSetName = "DataDisplayLabel";
			this.lblMovementType.TabIndex = 674;
			this.lblMovementType.Text = "Address:";
			//
			// frmQueueMovement
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(401, 535);
			this.Controls.Add(this.pnlResult);
			this.Controls.Add(this.picLogo);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Office2013;
			this.Name = "frmQueueMovement";
			this.SaveText = "Add";
			this.Text = "Livestock Information";
			this.Theme = ValraLin.Data.Enums.Theme.Aqua;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.Controls.SetChildIndex(this.pnlResult, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlResult.ClientArea.ResumeLayout(false);
			this.pnlResult.ResumeLayout(false);
			((ISupportInitialize)this.gridQty).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion Windows Forms Designer Generated Code

		#endregion Privates
	}
}
