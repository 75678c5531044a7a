/*
 * Looks up one animal's movement history by eartag through the CTS web services and shows it as a
 * grid of paired move-on and move-off records. Pressing the save button, captioned Find, validates
 * the eartag and credentials, then starts a background worker so the download runs off the UI
 * thread. When the worker completes, an error or a not-found result restores the Find caption and
 * reports it. Otherwise each movement pair becomes a Line row, and the input panel is swapped for
 * the results panel. Grid layout and row events then caption, size and colour the columns, and the
 * form will not close while a download is running.
 */
namespace RalveLia.Cattle.Cts;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;

/// <summary>
/// 	Description of frmCtwsMovementHistory.
/// </summary>
public class frmCtwsMovementHistory : EditForm
{
	#region Constructors

	/// <summary>
	/// 	Defines the OnColour.
	/// </summary>
	private readonly Color OnColour =
		Color.FromArgb(200, 255, 200);

	/// <summary>
	/// 	Defines the OffColour.
	/// </summary>
	private readonly Color OffColour =
		Color.FromArgb(255, 200, 200);

	/// <summary>
	/// 	Initialises a new instance of the frmCtwsMovementHistory class.
	/// </summary>
	public frmCtwsMovementHistory(string eartag)
	{
		InitializeComponent();

		SetHeader("CTS Movement History");

		txtEartag.Text = eartag;

		ddCtwsCredentials.SelectIfOnlyOne();
	}

	#endregion

	protected override bool Validation()
	{
		// Clears errors left from an earlier attempt, so an input that has since been filled in no
		// longer shows its old message.
		this.ClearAllErrors();

		if ( txtEartag.Empty() )
		{
			AddError(-1, ValidationMessage.MissingEnter("Eartag", 0), txtEartag, lblEartag);
		}

		if ( ddCtwsCredentials.Empty )
		{
			AddError(-1, ValidationMessage.MissingEnter("Credentials", 0), ddCtwsCredentials, lblCtwsCredentials);
		}

		// Both checks run before this call, so a user missing both the eartag and the credentials
		// sees both errors at once.
		return CheckAllValidation();
	}

	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		base.OnFormClosing(e);

		if ( downloadWorker.IsBusy )
		{
			// Keeping the form open until the worker finishes means the completion handler never
			// writes to controls of a form that has already closed.
			e.Cancel = true;
		}
	}

	protected override void OnSaveClick(EventArgs e)
	{
		if ( !Validation() )
		{
			return;
		}

		// BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while it
		// is still busy, so a repeated click is ignored here.
		if ( downloadWorker.IsBusy )
		{
			return;
		}

		Status = "Contacting CTS Web Services";
		// The caption is set back to Find only on the error and not-found paths; after a
		// successful search it stays empty while the results are shown.
		SaveText = string.Empty;

		downloadWorker.RunWorkerAsync();
	}

	private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		// Only one eartag is sent, so the list that comes back is read by its first entry in the
		// completion handler.
		e.Result = CtsMovementHistory.Download(ddCtwsCredentials.SelectedCredentials(), new List<string> { txtEartag.Text });
	}

	private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		// Error is checked first because reading e.Result after the work has thrown would rethrow
		// instead of returning a value.
		if ( e.Error != null )
		{
			SaveText = "Find";
			Status = string.Empty;
			NotifyError(e.Error);
		}
		else
		{
			var details = ((List<CtsAnimalDetails>)e.Result).First();

			if ( !details.Found )
			{
				SaveText = "Find";
				Status = string.Empty;
				NotifyError($"CTWS can't find {details.Eartag} on holding {HoldingNumber.Format(ddCtwsCredentials.SelectedCredentials().HoldingNumber, '/')}");
			}
			else
			{
				var lines = new List<Line>();

				// Each movement is a pair: Item1 is the move-on record and Item2 is the move-off
				// record, and either may be null. A null side becomes three empty strings, so an
				// animal that moved on but has not yet moved off gets a row with blank off cells.
				// Dates are formatted as day/month/four-digit year text.
				foreach ( var movementHistory in details.Movements )
				{
					lines.Add(new Line
					          {
						          OnLocation = movementHistory.Item1?.Location ?? string.Empty,
						          OnDescription = movementHistory.Item1?.MovementDescription ?? string.Empty,
						          OnMovementDate = movementHistory.Item1?.MovementDate.ToString("dd/MM/yyyy") ?? string.Empty,
						          OffLocation = movementHistory.Item2?.Location ?? string.Empty,
						          OffDescription = movementHistory.Item2?.MovementDescription ?? string.Empty,
						          OffMovementDate = movementHistory.Item2?.MovementDate.ToString("dd/MM/yyyy") ?? string.Empty
					          });
				}

				gridMovements.DataSource = lines;

				// Both panels share the same location and size, so hiding one and showing the
				// other swaps the view in place.
				pnlHolding.Visible = false;
				pnlResults.Visible = true;
				Status = string.Empty;
			}
		}
	}

	private void gridMovements_InitializeLayout(object sender,
	                                            InitializeLayoutEventArgs e)
	{
		var band = e.Layout.Bands[0];

		// Line declares its Off properties first, so this call is what puts the On columns to the
		// left of the Off columns.
		band.OrderColumns(
		                  "OnLocation",
		                  "OnDescription",
		                  "OnMovementDate",
		                  "OffLocation",
		                  "OffDescription",
		                  "OffMovementDate");

		band.Columns[nameof(Line.OnLocation)].Header.Caption = "Holding";
		band.Columns[nameof(Line.OnDescription)].Header.Caption = "Move On";
		band.Columns[nameof(Line.OnMovementDate)].Header.Caption = "Date";
		band.Columns[nameof(Line.OffLocation)].Header.Caption = "Holding";
		band.Columns[nameof(Line.OffDescription)].Header.Caption = "Move Off";
		band.Columns[nameof(Line.OffMovementDate)].Header.Caption = "Date";

		band.Columns[nameof(Line.OnLocation)].StaticWidth(100);
		band.Columns[nameof(Line.OnDescription)].StaticWidth(97);
		band.Columns[nameof(Line.OnMovementDate)].StaticWidth(95);
		band.Columns[nameof(Line.OffLocation)].StaticWidth(100);
		// OffDescription gets no fixed width, and ResizeAllColumns then stretches the columns to
		// fill the grid's width.
		band.Columns[nameof(Line.OffMovementDate)].StaticWidth(95);

		e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
	}

	private void gridMovements_InitializeRow(object sender,
	                                         InitializeRowEventArgs e)
	{
		var line = (Line)e.Row.ListObject;

		// Only non-empty cells are tinted, pale green for the on side and pale red for the off
		// side, so a missing half of a pair keeps the default background.
		if ( !string.IsNullOrEmpty(line.OnLocation) )
		{
			e.Row.Cells[nameof(line.OnLocation)].Appearance.BackColor = OnColour;
		}

		if ( !string.IsNullOrEmpty(line.OnDescription) )
		{
			e.Row.Cells[nameof(line.OnDescription)].Appearance.BackColor = OnColour;
		}

		if ( !string.IsNullOrEmpty(line.OnMovementDate) )
		{
			e.Row.Cells[nameof(line.OnMovementDate)].Appearance.BackColor = OnColour;
		}

		if ( !string.IsNullOrEmpty(line.OffLocation) )
		{
			e.Row.Cells[nameof(line.OffLocation)].Appearance.BackColor = OffColour;
		}

		if ( !string.IsNullOrEmpty(line.OffDescription) )
		{
			e.Row.Cells[nameof(line.OffDescription)].Appearance.BackColor = OffColour;
		}

		if ( !string.IsNullOrEmpty(line.OffMovementDate) )
		{
			e.Row.Cells[nameof(line.OffMovementDate)].Appearance.BackColor = OffColour;
		}
	}

	/// <summary>
	/// 	Clean up any resources being used
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if ( disposing && components != null )
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Designer Fields

	private IContainer components;
	private UltraPanel pnlResults;
	protected PhsGrid gridMovements;
	/// <summary>
	/// The worker is wired to DoWork and RunWorkerCompleted in InitializeComponent. It holds no
	/// state between runs beyond IsBusy.
	/// </summary>
	private BackgroundWorker downloadWorker;
	private UltraPanel pnlHolding;
	private CtwsDropDown ddCtwsCredentials;
	private UltraTextEditor txtEartag;
	private UltraFormattedLinkLabel lblRequestCtwsCredentials;
	private UltraLabel lblCtwsCredentials;
	private UltraLabel lblEartag;
	private DialogSectionHeader dialogSectionHeader1;
	private DialogSectionHeader dialogSectionHeader3;

	#endregion

	/// <summary>
	/// 	Method InitializeComponent.
	/// </summary>
	private void InitializeComponent()
	{
		pnlResults = new UltraPanel();
		gridMovements = new PhsGrid();
		dialogSectionHeader1 = new DialogSectionHeader();
		downloadWorker = new BackgroundWorker();
		pnlHolding = new UltraPanel();
		dialogSectionHeader3 = new DialogSectionHeader();
		lblCtwsCredentials = new UltraLabel();
		lblEartag = new UltraLabel();
		lblRequestCtwsCredentials = new UltraFormattedLinkLabel();
		txtEartag = new UltraTextEditor();
		ddCtwsCredentials = new CtwsDropDown();
		pnlButtons.ClientArea.SuspendLayout();
		pnlButtons.SuspendLayout();
		pnlResults.ClientArea.SuspendLayout();
		pnlResults.SuspendLayout();
		( (System.ComponentModel.ISupportInitialize)gridMovements ).BeginInit();
		pnlHolding.ClientArea.SuspendLayout();
		pnlHolding.SuspendLayout();
		( (System.ComponentModel.ISupportInitialize)txtEartag ).BeginInit();
		SuspendLayout();
		// 
		// pnlButtons
		// 
		pnlButtons.Location = new Point(0, 319);
		pnlButtons.Size = new Size(584, 48);
		pnlButtons.StyleSetName = "PrintScreen";
		// 
		// pnlResults
		// 
		pnlResults.ClientArea.Controls.Add(gridMovements);
		pnlResults.ClientArea.Controls.Add(dialogSectionHeader1);
		pnlResults.Location = new Point(0, 48);
		pnlResults.Name = "pnlResults";
		pnlResults.Size = new Size(584, 320);
		pnlResults.TabIndex = 678;
		pnlResults.Visible = false;
		// 
		// gridMovements
		// 
		gridMovements.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		appearance1.BackColor = SystemColors.ActiveBorder;
		appearance1.BackColor2 = SystemColors.ControlDark;
		appearance1.BackGradientStyle = GradientStyle.Vertical;
		appearance1.BorderColor = SystemColors.Window;
		gridMovements.DisplayLayout.GroupByBox.Appearance = appearance1;
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		appearance2.ForeColor = SystemColors.GrayText;
		gridMovements.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
		gridMovements.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		appearance3.BackColor = SystemColors.ControlLightLight;
		appearance3.BackColor2 = SystemColors.Control;
		appearance3.BackGradientStyle = GradientStyle.Elliptical;
		appearance3.ForeColor = SystemColors.GrayText;
		gridMovements.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
		gridMovements.DisplayLayout.MaxColScrollRegions = 1;
		gridMovements.DisplayLayout.MaxRowScrollRegions = 1;
		gridMovements.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
		gridMovements.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
		gridMovements.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
		gridMovements.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
		gridMovements.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
		gridMovements.Dock = DockStyle.Fill;
		gridMovements.LayoutName = null;
		gridMovements.Location = new Point(0, 24);
		gridMovements.Name = "gridMovements";
		gridMovements.PhsLayout = null;
		gridMovements.Size = new Size(584, 296);
		gridMovements.StyleSetName = "PrintScreen";
		gridMovements.TabIndex = 112;
		gridMovements.InitializeLayout += gridMovements_InitializeLayout;
		gridMovements.InitializeRow += gridMovements_InitializeRow;
		// 
		// dialogSectionHeader1
		// 
		dialogSectionHeader1.Dock = DockStyle.Top;
		dialogSectionHeader1.Location = new Point(0, 0);
		dialogSectionHeader1.Name = "dialogSectionHeader1";
		dialogSectionHeader1.Size = new Size(584, 24);
		dialogSectionHeader1.TabIndex = 658;
		dialogSectionHeader1.Title = "Movements";
		// 
		// downloadWorker
		// 
		downloadWorker.DoWork += downloadWorker_DoWork;
		downloadWorker.RunWorkerCompleted += downloadWorker_RunWorkerCompleted;
		// 
		// pnlHolding
		// 
		// 
		// pnlHolding.ClientArea
		// 
		pnlHolding.ClientArea.Controls.Add(dialogSectionHeader3);
		pnlHolding.ClientArea.Controls.Add(lblCtwsCredentials);
		pnlHolding.ClientArea.Controls.Add(lblEartag);
		pnlHolding.ClientArea.Controls.Add(lblRequestCtwsCredentials);
		pnlHolding.ClientArea.Controls.Add(txtEartag);
		pnlHolding.ClientArea.Controls.Add(ddCtwsCredentials);
		pnlHolding.Location = new Point(0, 48);
		pnlHolding.Name = "pnlHolding";
		pnlHolding.Size = new Size(584, 320);
		pnlHolding.StyleSetName = "DialogPanel";
		pnlHolding.TabIndex = 1;
		// 
		// dialogSectionHeader3
		// 
		dialogSectionHeader3.Dock = DockStyle.Top;
		dialogSectionHeader3.Location = new Point(0, 0);
		dialogSectionHeader3.Name = "dialogSectionHeader3";
		dialogSectionHeader3.Size = new Size(584, 24);
		dialogSectionHeader3.TabIndex = 657;
		dialogSectionHeader3.Title = "Enter search details";
		// 
		// lblCtwsCredentials
		// 
		lblCtwsCredentials.Location = new Point(96, 104);
		lblCtwsCredentials.Name = "lblCtwsCredentials";
		lblCtwsCredentials.Size = new Size(104, 23);
		lblCtwsCredentials.StyleSetName = "OptionalLabel";
		lblCtwsCredentials.TabIndex = 655;
		lblCtwsCredentials.Text = "Credentials:";
		// 
		// lblEartag
		// 
		lblEartag.Location = new Point(136, 80);
		lblEartag.Name = "lblEartag";
		lblEartag.Size = new Size(64, 23);
		lblEartag.StyleSetName = "MandatoryLabel";
		lblEartag.TabIndex = 656;
		lblEartag.Text = "Eartag:";
		// 
		// lblRequestCtwsCredentials
		// 
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		appearance4.FontData.BoldAsString = "False";
		appearance4.FontData.ItalicAsString = "False";
		appearance4.FontData.Name = "Arial";
		appearance4.FontData.SizeInPoints = 9.75F;
		appearance4.FontData.StrikeoutAsString = "False";
		appearance4.FontData.UnderlineAsString = "False";
		lblRequestCtwsCredentials.Appearance = appearance4;
		lblRequestCtwsCredentials.Location = new Point(102, 40);
		lblRequestCtwsCredentials.Name = "lblRequestCtwsCredentials";
		lblRequestCtwsCredentials.Size = new Size(380, 32);
		lblRequestCtwsCredentials.StyleSetName = "DialogPanel";
		lblRequestCtwsCredentials.TabIndex = 653;
		lblRequestCtwsCredentials.TabStop = true;
		lblRequestCtwsCredentials.Value = "To view RADAR data, you need CTS Web Services Credentials.<br/><injectLicenseLink />";
		lblRequestCtwsCredentials.Visible = false;
		// 
		// txtEartag
		// 
		txtEartag.AutoSize = false;
		txtEartag.Location = new Point(208, 80);
		txtEartag.MaxLength = 30;
		txtEartag.Name = "txtEartag";
		txtEartag.Size = new Size(200, 23);
		txtEartag.TabIndex = 1;
		// 
		// ddCtwsCredentials
		// 
		ddCtwsCredentials.Location = new Point(208, 104);
		ddCtwsCredentials.Name = "ddCtwsCredentials";
		ddCtwsCredentials.Size = new Size(232, 23);
		ddCtwsCredentials.TabIndex = 2;
		// 
		// frmCtwsMovementHistory
		// 
		AutoScaleDimensions = new SizeF(7F, 16F);
		AutoScaleMode = AutoScaleMode.None;
		CancelText = "Close";
		ClientSize = new Size(584, 415);
		Controls.Add(pnlHolding);
		Controls.Add(pnlResults);
		Motif = ValraLin.Forms.BaseDialog.MotifType.CorporateSoftBlue;
		Name = "frmCtwsMovementHistory";
		SaveText = "Find";
		Text = "CTS Movement History";
		Theme = ValraLin.Data.Enums.Theme.Light;
		Controls.SetChildIndex(pnlButtons, 0);
		Controls.SetChildIndex(pnlResults, 0);
		Controls.SetChildIndex(pnlHolding, 0);
		pnlButtons.ClientArea.ResumeLayout(false);
		pnlButtons.ResumeLayout(false);
		pnlResults.ClientArea.ResumeLayout(false);
		pnlResults.ResumeLayout(false);
		( (System.ComponentModel.ISupportInitialize)gridMovements ).EndInit();
		pnlHolding.ClientArea.ResumeLayout(false);
		pnlHolding.ResumeLayout(false);
		( (System.ComponentModel.ISupportInitialize)txtEartag ).EndInit();
		ResumeLayout(false);
	}

	/// <summary>
	/// 	Defines the <see cref="Line" />.
	/// </summary>
	private class Line
	{
		#region Properties

		/// <summary>
		/// 	Gets, sets OffDescription.
		/// </summary>
		public string OffDescription { get; set; } = string.Empty;

		/// <summary>
		/// 	Gets, sets OffLocation.
		/// </summary>
		public string OffLocation { get; set; } = string.Empty;

		/// <summary>
		/// 	Gets, sets OffMovementDate.
		/// </summary>
		public string OffMovementDate { get; set; } = string.Empty;

		/// <summary>
		/// 	Gets, sets OnDescription.
		/// </summary>
		public string OnDescription { get; set; } = string.Empty;

		/// <summary>
		/// 	Gets, sets OnLocation.
		/// </summary>
		public string OnLocation { get; set; } = string.Empty;

		/// <summary>
		/// 	Gets, sets OnMovementDate.
		/// </summary>
		public string OnMovementDate { get; set; } = string.Empty;

		#endregion
	}
}
