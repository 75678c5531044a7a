/*
 * A generic search dialog. The user types in txtFind and presses Return or the find button, and
 * Find starts OnSearch on a background worker. When the search completes, the form closes on a
 * single match, shows "No matches found", or binds the results to the grid. Subclasses supply
 * OnSearch and may override FormatGrid, AddItem, EditItem, DeleteItem and the grid mouse hooks.
 * The flags allowAdd, allowEmpty, prePopulate and hasSettings are read in OnLoad, so they need to
 * be set before the form loads. A choice is returned by setting DialogResult to OK, with Selected
 * holding the chosen item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.FormattedLinkLabel;
using System.ComponentModel;
using ValraLin.Grid;
using ValraLin.Controls.Buttons;
using BaseDialog = ValraLin.Forms.BaseDialog;

namespace ValraLin.Forms {
	public class FindForm<T> : EditForm where T : IDataItem {
		#region Variables
		/// <summary>
		/// The list handed to the grid on load, replaced by the list returned from each completed
		/// search.
		/// </summary>
		protected List<T> source;
		protected T selected;
		protected bool allowAdd;
		protected bool allowEmpty;
		protected bool prePopulate;
		protected bool autoSelect;
		protected bool hasSettings;
		/// <summary>
		/// The grid is rebound after each search that finds results, and this flag limits
		/// FormatGrid to the first InitializeLayout.
		/// </summary>
		private bool gridInitialized;
		#endregion
		#region Binding
		private BindingListView<T> binding;
		#endregion

		public FindForm() {
			InitializeComponent();
			gridInitialized = false;

			//Get rid of the column selection focus rectangle
			gridResults.DrawFilter = new Controls.DrawFilters.NoFocusRect();
		}

		#region Properties
		public T Selected { get { return selected; } }
		public RowsCollection Rows { get { return gridResults.Rows; } }
		#endregion

		/// <summary>
		/// Consulted only by SelectItem; the auto-select and empty-button paths set the selection
		/// without it.
		/// </summary>
		public Func<T, bool> ValidationMethod { get; set; }

		#region Functions
		protected virtual void Find() {
			// Returns only when the text is empty and a search is already running. An empty search
			// on an idle worker still runs and passes "" to OnSearch. A non-empty search while
			// busy sets Status but does not queue a second run.
			if(txtFind.Empty() && findWorker.IsBusy) { return; }
			Status = "Searching";
			if(!findWorker.IsBusy) { findWorker.RunWorkerAsync(); }
		}
		protected virtual void FormatGrid(InitializeLayoutEventArgs e) { }
		/// <summary>
		/// The OnGridMouseEnterElement and OnGridMouseLeaveElement hooks fire only after this is
		/// called, and each call adds another subscription.
		/// </summary>
		protected virtual void EnableGridMouseOver() {
			gridResults.MouseEnterElement += new UIElementEventHandler(gridResults_MouseEnterElement);
			gridResults.MouseLeaveElement += new UIElementEventHandler(gridResults_MouseLeaveElement);
		}
		/// <summary>
		/// The panels start hidden in InitializeComponent, so these flags can only make the add and
		/// empty buttons visible, never hide them.
		/// </summary>
		protected virtual void RefreshButtons() {
			//Set image buttons and visibility
			if(allowAdd) {
				btnAdd.Appearance.Image = Images.Size24x24.Normal.Add;
				btnAdd.HotTrackAppearance.Image = Images.Size24x24.Hot.Add;
				pnlAddButton.Visible = true;
			}
			if(allowEmpty) {
				btnEmpty.Appearance.Image = Images.Size24x24.Normal.Clear;
				btnEmpty.HotTrackAppearance.Image = Images.Size24x24.Hot.Clear;
				pnlEmptyButton.Visible = true;
			}
			pnlFindSettingsButton.Visible = hasSettings;
		}
		protected void UpdateView() {
			binding.UpdateView();
		}

		/// <summary>
		/// Selects the item and closes the form when it passes the validation method
		/// </summary>
		protected virtual void SelectItem(T item) {
			// A null ValidationMethod accepts every item. An item that fails validation leaves the
			// form open and the previous selection unchanged.
			if(ValidationMethod == null || ValidationMethod(item)) {
				selected = item;
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Expects to return a T or null
		/// </summary>
		protected virtual T AddItem() {
			// btnAdd_Click discards the returned value, so an override must update the grid itself
			// if the new item should appear.
			return default(T);
		}

		/// <summary>
		/// Called when the Edit cell of a row is clicked
		/// </summary>
		protected virtual void EditItem(T item) {
		}
		/// <summary>
		/// Called when the Delete cell of a row is clicked
		/// </summary>
		protected virtual void DeleteItem(T item) {
		}
		#endregion

		#region Events
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// Skips image loading and binding while the form is shown in the designer.
			if(DesignMode) { return; }

			RefreshButtons();

			//Set the find button images
			btnFind.Appearance.Image = Images.Size24x24.Normal.Find;
			btnFind.HotTrackAppearance.Image = Images.Size24x24.Hot.Find;

			//Bind the source
			gridResults.DataSource = binding = new BindingListView<T>(source);

			//Should we hide the instructions?
			if(prePopulate) { pnlInstructions.Visible = false; }
			else { lblInstructions.Value = "<p style=\"text-align:Center;\"><span style=\"color:#999999; font-family:Arial; font-size:10pt;\">Type what you want to search for and<br/>press enter (or click the find button)<br/><br/>If one match is found it will automatically be <br/>selected else the results will be shown here</span><br/></p>"; }

			//Get the results below the buttons
			pnlButtons.SendToBack();

			//Set the active control
			ActiveControl = txtFind;
		}
		/// <summary>
		/// Themes not listed keep whatever StyleSetName the empty button already has.
		/// </summary>
		protected override void OnThemeChanged(Theme newTheme) {
			base.OnThemeChanged(newTheme);

			//Set the style of the empty button
			switch(newTheme) {
				case Theme.Default:
					btnEmpty.StyleSetName = "DialogFooter";
					break;
				case Theme.Main:
					btnEmpty.StyleSetName = "PrintScreen";
					break;
				case Theme.Config:
					btnEmpty.StyleSetName = "Configuration";
					break;
				case Theme.Update:
					btnEmpty.StyleSetName = "UpdateScreen";
					break;
			}
		}

		/// <summary>
		/// Runs inside findWorker_DoWork on the worker thread. If it throws, the worker captures
		/// the exception, and reading e.Result in the completed handler rethrows it.
		/// </summary>
		protected virtual List<T> OnSearch(string strFind) { throw new Exception("OnSearch method not implemented"); }
		/// <summary>
		/// Reached only through btnFindSettings, whose panel is shown when hasSettings is true, so
		/// those subclasses must override it.
		/// </summary>
		protected virtual void OnFindSettings(EventArgs e) { throw new Exception("OnFindSettings method not implemented"); }
		protected virtual void OnSearchTextChanged(string strFind) { }
		protected virtual void OnGridMouseEnterElement(UIElementEventArgs e) { }
		protected virtual void OnGridMouseLeaveElement(UIElementEventArgs e) { }
		#endregion

		#region Helpers
		/// <summary>
		/// Reads band 0, the only band the grid shows given ViewStyle SingleBand and MaxBandDepth
		/// 1.
		/// </summary>
		protected ColumnFilter GetColumnFilter(string index) {
			//Return the desired filter
			return gridResults.DisplayLayout.Bands[0].ColumnFilters[index];
		}
		#endregion
		#region Handlers
		#region Search Handlers
		private void findWorker_DoWork(object sender, DoWorkEventArgs e) {
			e.Result = OnSearch(txtFind.Text);
		}
		/// <summary>
		/// Runs back on the UI thread, so the controls can be updated here.
		/// </summary>
		private void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			//Catch the results
			source = (List<T>)e.Result;
			// For example, with autoSelect true and one result, the form closes with that item and
			// does not call ValidationMethod. With two or more results, the grid is rebound
			// instead.
			if(autoSelect && source.Count == 1) {
				selected = source.First();
				DialogResult = DialogResult.OK;
			} else if(!source.Any()) {
				// The grid keeps its earlier binding; only source is replaced.
				lblInstructions.Value = "<p style=\"text-align:Center;\"><span style=\"color:#999999; font-family:Arial; font-weight:bold; font-size:10pt;\">No matches found</span></p>";
				pnlInstructions.Visible = true;
			} else {
				//If we have results then show them
				gridResults.DataSource = binding = new BindingListView<T>(source);
				pnlInstructions.Visible = false;
			}

			//Remove the searching status
			Status = String.Empty;
		}

		private void btnFind_Click(object sender, EventArgs e) {
			Find();
		}
		private void txtFind_TextChanged(object sender, EventArgs e) {
			OnSearchTextChanged(txtFind.Text);
		}
		private void txtFind_KeyUp(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Return) { Find(); }
		}
		private void btnAdd_Click(object sender, EventArgs e) {
			//Call the create event
			AddItem();
		}
		private void btnEmpty_Click(object sender, EventArgs e) {
			// Closes with OK and default(T), letting the caller clear its current value.
			// ValidationMethod is not consulted.
			selected = default(T);
			DialogResult = DialogResult.OK;
		}
		private void btnFindSettings_Click(object sender, EventArgs e) {
			OnFindSettings(e);
		}
		#endregion
		private void gridResults_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			//Do intial grid formatting
			if(!gridInitialized) {
				FormatGrid(e);
			}
			gridInitialized = true;
		}
		/// <summary>
		/// Deletion through the grid is always cancelled, so the Delete cell and DeleteItem are the
		/// only route for removing an item.
		/// </summary>
		private void gridResults_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e) {
			//Never delete
			e.Cancel = true;
		}
		/// <summary>
		/// A double-click selects the row through SelectItem, the same as the "Tick" cell.
		/// </summary>
		private void gridResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			SelectItem((T)e.Row.ListObject);
		}
		private void gridResults_ClickCell(object sender, ClickCellEventArgs e) {
			// The "Tick", "Edit" and "Delete" keys must match columns in the bound data or columns
			// added in FormatGrid; clicks on any other column do nothing.
			switch(e.Cell.Column.Key) {
				case "Tick":
					SelectItem((T)e.Cell.Row.ListObject);
					break;
				case "Edit":
					EditItem((T)e.Cell.Row.ListObject);
					break;
				case "Delete":
					DeleteItem((T)e.Cell.Row.ListObject);
					break;
			}
		}
		private void gridResults_MouseEnterElement(object sender, UIElementEventArgs e) {
			OnGridMouseEnterElement(e);
		}
		private void gridResults_MouseLeaveElement(object sender, UIElementEventArgs e) {
			OnGridMouseLeaveElement(e);
		}
		#endregion

		#region Designer
		private IContainer components;
		private UltraPanel ultraPanel7;
		private UltraPanel pnlResults;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private UltraTextEditor txtFind;
		private FindButton btnFind;
		private BackgroundWorker findWorker;
		private ImageButton btnAdd;
		private ImageButton btnEmpty;
		private CyvirenGrid gridResults;
		private UltraPanel pnlInstructions;
		private UltraFormattedLinkLabel lblInstructions;
		private UltraLabel ultraLabel1;
		private ValraLin.Data.Net.FtpUpload ftpUpload1;
		private Label lblTextPadding;
		private ImageButton btnFindSettings;
		private UltraPanel pnlFindSettingsButton;
		private UltraPanel pnlEmptyButton;
		private UltraPanel pnlAddButton;
		private UltraPanel ultraPanel3;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ultraPanel7 fills the form with the search row and the results area, where
		/// pnlInstructions and the grid both dock to fill the same space. The three button panels
		/// dock left inside the inherited pnlButtons bar and start hidden. txtFind accepts at most
		/// 30 characters.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			ultraPanel7 = new UltraPanel();
			pnlResults = new UltraPanel();
			pnlInstructions = new UltraPanel();
			lblInstructions = new UltraFormattedLinkLabel();
			ultraLabel1 = new UltraLabel();
			gridResults = new CyvirenGrid();
			dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			ultraPanel2 = new UltraPanel();
			txtFind = new UltraTextEditor();
			lblTextPadding = new Label();
			btnFind = new FindButton();
			dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			findWorker = new BackgroundWorker();
			btnAdd = new ImageButton();
			btnEmpty = new ImageButton();
			ftpUpload1 = new ValraLin.Data.Net.FtpUpload(components);
			btnFindSettings = new ImageButton();
			pnlFindSettingsButton = new UltraPanel();
			ultraPanel3 = new UltraPanel();
			pnlAddButton = new UltraPanel();
			pnlEmptyButton = new UltraPanel();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			ultraPanel7.ClientArea.SuspendLayout();
			ultraPanel7.SuspendLayout();
			pnlResults.ClientArea.SuspendLayout();
			pnlResults.SuspendLayout();
			pnlInstructions.ClientArea.SuspendLayout();
			pnlInstructions.SuspendLayout();
			((ISupportInitialize)gridResults).BeginInit();
			ultraPanel2.ClientArea.SuspendLayout();
			ultraPanel2.SuspendLayout();
			((ISupportInitialize)txtFind).BeginInit();
			pnlFindSettingsButton.ClientArea.SuspendLayout();
			pnlFindSettingsButton.SuspendLayout();
			ultraPanel3.SuspendLayout();
			pnlAddButton.ClientArea.SuspendLayout();
			pnlAddButton.SuspendLayout();
			pnlEmptyButton.ClientArea.SuspendLayout();
			pnlEmptyButton.SuspendLayout();
			SuspendLayout();
			//
			// pnlButtons
			//
			pnlButtons.ClientArea.Controls.Add(pnlEmptyButton);
			pnlButtons.ClientArea.Controls.Add(pnlAddButton);
			pnlButtons.ClientArea.Controls.Add(pnlFindSettingsButton);
			pnlButtons.ClientArea.Controls.Add(ultraPanel3);
			pnlButtons.Size = new System.Drawing.Size(552, 48);
			pnlButtons.StyleSetName = "PrintScreen";
			//
			// ultraPanel7
			//
			ultraPanel7.ClientArea.Controls.Add(pnlResults);
			ultraPanel7.ClientArea.Controls.Add(ultraPanel2);
			ultraPanel7.ClientArea.Controls.Add(dialogSectionHeader6);
			ultraPanel7.Dock = DockStyle.Fill;
			ultraPanel7.Location = new System.Drawing.Point(0, 48);
			ultraPanel7.Name = "ultraPanel7";
			ultraPanel7.Size = new System.Drawing.Size(552, 414);
			ultraPanel7.TabIndex = 671;
			ultraPanel7.Tag = "1";
			//
			// pnlResults
			//
			pnlResults.ClientArea.Controls.Add(pnlInstructions);
			pnlResults.ClientArea.Controls.Add(gridResults);
			pnlResults.ClientArea.Controls.Add(dialogSectionHeader1);
			pnlResults.Dock = DockStyle.Fill;
			pnlResults.Location = new System.Drawing.Point(0, 48);
			pnlResults.Name = "pnlResults";
			pnlResults.Size = new System.Drawing.Size(552, 366);
			pnlResults.TabIndex = 688;
			pnlResults.Tag = "1";
			//
			// pnlInstructions
			//
			pnlInstructions.ClientArea.Controls.Add(lblInstructions);
			pnlInstructions.ClientArea.Controls.Add(ultraLabel1);
			pnlInstructions.Dock = DockStyle.Fill;
			pnlInstructions.Location = new System.Drawing.Point(0, 24);
			pnlInstructions.Name = "pnlInstructions";
			pnlInstructions.Size = new System.Drawing.Size(552, 342);
			pnlInstructions.StyleSetName = "DialogPanel";
			pnlInstructions.TabIndex = 677;
			//
			// lblInstructions
			//
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			lblInstructions.Appearance = appearance1;
			lblInstructions.Dock = DockStyle.Fill;
			lblInstructions.Location = new System.Drawing.Point(0, 1);
			lblInstructions.Name = "lblInstructions";
			lblInstructions.Size = new System.Drawing.Size(552, 341);
			lblInstructions.StyleSetName = "ChoiceLabel";
			lblInstructions.TabIndex = 0;
			lblInstructions.TabStop = true;
			lblInstructions.Value = null;
			//
			// ultraLabel1
			//
			ultraLabel1.Dock = DockStyle.Top;
			ultraLabel1.Location = new System.Drawing.Point(0, 0);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new System.Drawing.Size(552, 1);
			ultraLabel1.StyleSetName = "CustomControlDivider";
			ultraLabel1.TabIndex = 1;
			//
			// gridResults
			//
			gridResults.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			gridResults.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			gridResults.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			gridResults.DisplayLayout.MaxBandDepth = 1;
			gridResults.DisplayLayout.MaxColScrollRegions = 1;
			gridResults.DisplayLayout.MaxRowScrollRegions = 1;
			gridResults.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
			gridResults.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			gridResults.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			gridResults.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			gridResults.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			gridResults.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			gridResults.Dock = DockStyle.Fill;
			gridResults.LayoutName = null;
			gridResults.Location = new System.Drawing.Point(0, 24);
			gridResults.Name = "gridResults";
			gridResults.CyvirenLayout = null;
			gridResults.Size = new System.Drawing.Size(552, 342);
			gridResults.StyleSetName = "PrintScreen";
			gridResults.TabIndex = 1;
			gridResults.Text = "grid1";
			gridResults.InitializeLayout += new InitializeLayoutEventHandler(gridResults_InitializeLayout);
			gridResults.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(gridResults_BeforeRowsDeleted);
			gridResults.ClickCell += new ClickCellEventHandler(gridResults_ClickCell);
			gridResults.DoubleClickRow += new DoubleClickRowEventHandler(gridResults_DoubleClickRow);
			//
			// dialogSectionHeader1
			//
			dialogSectionHeader1.BottomLine = false;
			dialogSectionHeader1.Dock = DockStyle.Top;
			dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader1.Name = "dialogSectionHeader1";
			dialogSectionHeader1.Size = new System.Drawing.Size(552, 24);
			dialogSectionHeader1.TabIndex = 625;
			dialogSectionHeader1.Title = "Search results (Double click a row to select)";
			//
			// ultraPanel2
			//
			ultraPanel2.ClientArea.Controls.Add(txtFind);
			ultraPanel2.ClientArea.Controls.Add(lblTextPadding);
			ultraPanel2.ClientArea.Controls.Add(btnFind);
			ultraPanel2.Dock = DockStyle.Top;
			ultraPanel2.Location = new System.Drawing.Point(0, 24);
			ultraPanel2.Name = "ultraPanel2";
			ultraPanel2.Size = new System.Drawing.Size(552, 24);
			ultraPanel2.TabIndex = 687;
			ultraPanel2.Tag = "1";
			//
			// txtFind
			//
			txtFind.AutoSize = false;
			txtFind.Dock = DockStyle.Fill;
			txtFind.Location = new System.Drawing.Point(12, 0);
			txtFind.MaxLength = 30;
			txtFind.Name = "txtFind";
			txtFind.NullText = "Enter search here";
			txtFind.Size = new System.Drawing.Size(517, 24);
			txtFind.StyleSetName = "Borderless";
			txtFind.TabIndex = 2;
			txtFind.TextChanged += new EventHandler(txtFind_TextChanged);
			txtFind.KeyUp += new KeyEventHandler(txtFind_KeyUp);
			//
			// lblTextPadding
			//
			lblTextPadding.Dock = DockStyle.Left;
			lblTextPadding.Location = new System.Drawing.Point(0, 0);
			lblTextPadding.Name = "lblTextPadding";
			lblTextPadding.Size = new System.Drawing.Size(12, 24);
			lblTextPadding.TabIndex = 694;
			//
			// btnFind
			//
			btnFind.Dock = DockStyle.Right;
			btnFind.Location = new System.Drawing.Point(529, 0);
			btnFind.Name = "btnFind";
			btnFind.Size = new System.Drawing.Size(23, 24);
			btnFind.StyleSetName = "ImageButtonBorderless";
			btnFind.TabIndex = 693;
			btnFind.Click += new EventHandler(btnFind_Click);
			//
			// dialogSectionHeader6
			//
			dialogSectionHeader6.Dock = DockStyle.Top;
			dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader6.Name = "dialogSectionHeader6";
			dialogSectionHeader6.Size = new System.Drawing.Size(552, 24);
			dialogSectionHeader6.TabIndex = 624;
			dialogSectionHeader6.Title = "Search criteria";
			dialogSectionHeader6.TopLine = false;
			//
			// findWorker
			//
			findWorker.DoWork += new DoWorkEventHandler(findWorker_DoWork);
			findWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(findWorker_RunWorkerCompleted);
			//
			// btnAdd
			//
			appearance5.ImageHAlign = HAlign.Center;
			appearance5.ImageVAlign = VAlign.Middle;
			btnAdd.Appearance = appearance5;
			btnAdd.ImageSize = new System.Drawing.Size(24, 24);
			btnAdd.Location = new System.Drawing.Point(0, 8);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(32, 32);
			btnAdd.StyleSetName = "PrintScreen";
			btnAdd.TabIndex = 676;
			btnAdd.TabStop = false;
			btnAdd.Click += new EventHandler(btnAdd_Click);
			//
			// btnEmpty
			//
			appearance6.ImageHAlign = HAlign.Center;
			appearance6.ImageVAlign = VAlign.Middle;
			btnEmpty.Appearance = appearance6;
			btnEmpty.ImageSize = new System.Drawing.Size(24, 24);
			btnEmpty.Location = new System.Drawing.Point(0, 8);
			btnEmpty.Name = "btnEmpty";
			btnEmpty.Size = new System.Drawing.Size(32, 32);
			btnEmpty.StyleSetName = "DialogFooter";
			btnEmpty.TabIndex = 677;
			btnEmpty.TabStop = false;
			btnEmpty.Click += new EventHandler(btnEmpty_Click);
			//
			// ftpUpload1
			//
			ftpUpload1.WorkerReportsProgress = true;
			ftpUpload1.WorkerSupportsCancellation = true;
			//
			// btnFindSettings
			//
			appearance7.ImageHAlign = HAlign.Center;
			appearance7.ImageVAlign = VAlign.Middle;
			btnFindSettings.Appearance = appearance7;
			btnFindSettings.ImageSize = new System.Drawing.Size(24, 24);
			btnFindSettings.Location = new System.Drawing.Point(0, 8);
			btnFindSettings.Name = "btnFindSettings";
			btnFindSettings.Size = new System.Drawing.Size(32, 32);
			btnFindSettings.StyleSetName = "SettingsButtonPrint";
			btnFindSettings.TabIndex = 677;
			btnFindSettings.TabStop = false;
			btnFindSettings.Click += new EventHandler(btnFindSettings_Click);
			//
			// pnlFindSettingsButton
			//
			pnlFindSettingsButton.ClientArea.Controls.Add(btnFindSettings);
			pnlFindSettingsButton.Dock = DockStyle.Left;
			pnlFindSettingsButton.Location = new System.Drawing.Point(8, 0);
			pnlFindSettingsButton.Name = "pnlFindSettingsButton";
			pnlFindSettingsButton.Size = new System.Drawing.Size(36, 48);
			pnlFindSettingsButton.StyleSetName = "PrintScreen";
			pnlFindSettingsButton.TabIndex = 678;
			pnlFindSettingsButton.Visible = false;
			//
			// ultraPanel3
			//
			ultraPanel3.Dock = DockStyle.Left;
			ultraPanel3.Location = new System.Drawing.Point(0, 0);
			ultraPanel3.Name = "ultraPanel3";
			ultraPanel3.Size = new System.Drawing.Size(8, 48);
			ultraPanel3.StyleSetName = "PrintScreen";
			ultraPanel3.TabIndex = 679;
			//
			// pnlAddButton
			//
			pnlAddButton.ClientArea.Controls.Add(btnAdd);
			pnlAddButton.Dock = DockStyle.Left;
			pnlAddButton.Location = new System.Drawing.Point(44, 0);
			pnlAddButton.Name = "pnlAddButton";
			pnlAddButton.Size = new System.Drawing.Size(36, 48);
			pnlAddButton.StyleSetName = "PrintScreen";
			pnlAddButton.TabIndex = 680;
			pnlAddButton.Visible = false;
			//
			// pnlEmptyButton
			//
			pnlEmptyButton.ClientArea.Controls.Add(btnEmpty);
			pnlEmptyButton.Dock = DockStyle.Left;
			pnlEmptyButton.Location = new System.Drawing.Point(80, 0);
			pnlEmptyButton.Name = "pnlEmptyButton";
			pnlEmptyButton.Size = new System.Drawing.Size(36, 48);
			pnlEmptyButton.StyleSetName = "PrintScreen";
			pnlEmptyButton.TabIndex = 681;
			pnlEmptyButton.Visible = false;
			//
			// FindForm
			//
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(552, 510);
			Controls.Add(ultraPanel7);
			Motif = BaseDialog.MotifType.Find;
			Name = "FindForm";
			SaveText = "";
			Text = "Find";
			Theme = Theme.Main;
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(ultraPanel7, 0);
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			ultraPanel7.ClientArea.ResumeLayout(false);
			ultraPanel7.ResumeLayout(false);
			pnlResults.ClientArea.ResumeLayout(false);
			pnlResults.ResumeLayout(false);
			pnlInstructions.ClientArea.ResumeLayout(false);
			pnlInstructions.ResumeLayout(false);
			((ISupportInitialize)gridResults).EndInit();
			ultraPanel2.ClientArea.ResumeLayout(false);
			ultraPanel2.ResumeLayout(false);
			((ISupportInitialize)txtFind).EndInit();
			pnlFindSettingsButton.ClientArea.ResumeLayout(false);
			pnlFindSettingsButton.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			pnlAddButton.ClientArea.ResumeLayout(false);
			pnlAddButton.ResumeLayout(false);
			pnlEmptyButton.ClientArea.ResumeLayout(false);
			pnlEmptyButton.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion

	}
}
