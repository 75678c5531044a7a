/*
 * Shows every saved beef calf scheme claim in a filterable grid and lets the user print it, save
 * it as XML, or save its eartags as a CSV file. The constructor loads the claims into a filterable
 * view and makes that view the grid's data source. When the grid sets up its layout, it adds three
 * clickable image columns and connects the filter strip. Clicking a cell runs an action based on
 * the cell's column key. Each change in the filter strip is passed straight to the view, which
 * narrows the rows the grid shows.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images16 = RalveLia.Common.Images.Size16x16.Normal;
using ImagesCyviren = ValraLin.Images.Size16x16.Normal;
using System.Linq;

namespace RalveLia.Cattle.SbcsItems
{
	public class frmClaims : EditForm
	{
		/// <summary>
		/// This view is also the grid's data source, so setting its Filter changes which rows are
		/// visible without reloading the data.
		/// </summary>
		private readonly BindingListView<Data.Cattle.SbcsClaim> view;

		private System.ComponentModel.IContainer components;
		protected ValraLin.Grid.CyvirenGrid grid;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Filter.Strip ftrAnimals;

		public frmClaims()
		{
			InitializeComponent();
			base.SetHeader("Scottish Beef Calf Scheme");

			// Claims are loaded only once, here in the constructor.
			grid.DataSource = view = new BindingListView<Data.Cattle.SbcsClaim>(Data.Cattle.SbcsClaimFactory.LoadAll());
		}

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// These three columns hold no data. They only show an icon, and clicks on them are
			// handled in grid_ClickCell by their keys "Print", "Xml" and "Csv".
			band.Columns.Add("Print", "");
			band.Columns["Print"].CellAppearance.Image = ImagesCyviren.Print;
			band.Columns["Print"].CellAppearance.ImageHAlign = HAlign.Center;
			band.Columns.Add("Xml", "");
			band.Columns["Xml"].CellAppearance.Image = Images16.Xml;
			band.Columns["Xml"].CellAppearance.ImageHAlign = HAlign.Center;
			band.Columns.Add("Csv", "");
			band.Columns["Csv"].CellAppearance.Image = Images16.Csv;
			band.Columns["Csv"].CellAppearance.ImageHAlign = HAlign.Center;

			// After this band-wide call, only the five columns set below are made visible again.
			band.ColumnsHidden(true);

			band.Columns["DateCreated"].Hidden = false;
			band.Columns["ClaimCount"].Hidden = false;
			band.Columns["Print"].Hidden = false;
			band.Columns["Xml"].Hidden = false;
			band.Columns["Csv"].Hidden = false;

			band.Columns["DateCreated"].Width = 135;
			band.Columns["ClaimCount"].StaticWidth(75);
			band.Columns["Print"].StaticWidth(24);
			band.Columns["Xml"].StaticWidth(24);
			band.Columns["Csv"].StaticWidth(24);

			// The visible columns appear in this order from left to right, so a new column needs
			// its own position in the sequence.
			band.Columns["DateCreated"].Header.VisiblePosition = 1;
			band.Columns["ClaimCount"].Header.VisiblePosition = 2;
			band.Columns["Print"].Header.VisiblePosition = 3;
			band.Columns["Xml"].Header.VisiblePosition = 4;
			band.Columns["Csv"].Header.VisiblePosition = 5;

			band.Columns["DateCreated"].Header.Caption = "Date Created";
			band.Columns["ClaimCount"].Header.Caption = "Claims";
			band.Columns["Print"].Header.Caption = " ";
			band.Columns["Xml"].Header.Caption = " ";
			band.Columns["Csv"].Header.Caption = " ";

			band.Columns["ClaimCount"].CellAppearance.TextHAlign = HAlign.Right;

			band.Columns["Print"].CellAppearance.Cursor = Cursors.Hand;
			band.Columns["Xml"].CellAppearance.Cursor = Cursors.Hand;
			band.Columns["Csv"].CellAppearance.Cursor = Cursors.Hand;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.ViewStyle = ViewStyle.SingleBand;

			// The filter strip is attached only after the band's columns exist, so it can work
			// with the finished layout.
			ftrAnimals.Grid = grid;
		}

		/// <summary>
		/// Only the three icon columns trigger an action. Clicks on any other column fall through
		/// and do nothing.
		/// </summary>
		private void grid_ClickCell(object sender, ClickCellEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if (key == "Print")
			{
				// ListObject is the claim bound to the clicked row, and only its eartags go to the
				// report.
				Reports.Create.Sbcs(((Data.Cattle.SbcsClaim) e.Cell.Row.ListObject).Eartags);
			}
			else if (key == "Xml")
			{
				using (SaveFileDialog dlgFile = new SaveFileDialog())
				{
					dlgFile.Filter = "XML Document (*.xml)|*.xml|All Files (*.*)|*.*";
					dlgFile.DefaultExt = "xml";
					dlgFile.AddExtension = true;
					dlgFile.Title = "Scottish Beef Calf Scheme";
					// If the user cancels, the method returns before any file is written and
					// before the success message appears.
					if (dlgFile.ShowDialog() != DialogResult.OK) return;

					Data.Cattle.SbcsClaim claim = (Data.Cattle.SbcsClaim) e.Cell.Row.ListObject;
					// CreateText replaces any existing file at the chosen path.
					using (System.IO.TextWriter tw = System.IO.File.CreateText(dlgFile.FileName))
						tw.Write(Data.Cattle.Enums.ScottishBeefCalfScheme.CreateXml(claim.Eartags, claim.Holdings));
				}

				// The message is shown only after the using block has closed the file.
				CyvirenMessageDialog.Show("Create XML Claim", "XML file created successfully, you must now submit the file using the SEERAD website", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (key == "Csv")
			{
				using (SaveFileDialog dlgFile = new SaveFileDialog())
				{
					dlgFile.Filter = "Comma Seperated Values (*.csv)|*.csv|All Files (*.*)|*.*";
					dlgFile.DefaultExt = "csv";
					dlgFile.AddExtension = true;
					dlgFile.Title = "Scottish Sucker Beef Support Scheme";
					if (dlgFile.ShowDialog() != DialogResult.OK) return;

					Data.Cattle.SbcsClaim claim = (Data.Cattle.SbcsClaim) e.Cell.Row.ListObject;
					// Each eartag goes on its own line with no header and no commas. For example,
					// three tags give three lines with no newline after the last one.
					using (System.IO.TextWriter tw = System.IO.File.CreateText(dlgFile.FileName))
						tw.Write(string.Join(Environment.NewLine, claim.Eartags));
				}

				CyvirenMessageDialog.Show("Create CSV Claim", "CSV file created successfully, you must now submit the file using the SEERAD website", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The strip's filter string is applied to the view exactly as it arrives.
			view.Filter = e.FilterString;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.grid = new ValraLin.Grid.CyvirenGrid();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.LayoutName = null;
			this.grid.Location = new System.Drawing.Point(0, 71);
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(366, 391);
			this.grid.TabIndex = 109;
			this.grid.Text = "grid1";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 48);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(366, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 110;
			// 
			// ftrAnimals
			// 
			this.ftrAnimals.BackColor = System.Drawing.Color.White;
			this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrAnimals.FixedFilter = "";
			this.ftrAnimals.Location = new System.Drawing.Point(0, 49);
			this.ftrAnimals.Name = "ftrAnimals";
			this.ftrAnimals.Size = new System.Drawing.Size(366, 22);
			this.ftrAnimals.TabIndex = 676;
			this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
			// 
			// frmClaims
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ftrAnimals);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "frmClaims";
			this.SaveText = "";
			this.Text = "Scottish Suckler Beef Support Scheme Claims";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.ftrAnimals, 0);
			this.Controls.SetChildIndex(this.grid, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
