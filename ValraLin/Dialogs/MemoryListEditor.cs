/*
 * Edits a keyed list of text lines in a grid. The constructor fills a BindingList from the layout
 * record stored under "DropDown" and the key, one item per line. If no record exists, it falls
 * back to reading a per-key text file. The list is bound to the grid: rows are added with the
 * button or F4 and removed by clicking a cell in the Remove column. Save joins the items that are
 * not Empty() with newlines and upserts them into the same layout record.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.Layout;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Dialogs
{
	public class MemoryListEditor : EditForm
	{
		private readonly BindingList<ListItem> list;
		private readonly string key;

		private IContainer components;
		private ValraLin.Grid.CyvirenGrid gridList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Bottom;
		private ValraLin.Controls.Buttons.ImageButton btnAdd;

		public MemoryListEditor(string key)
		{
			InitializeComponent();
			this.key = key;
			SetHeader("List");
			btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
			list = new BindingList<ListItem>();
			// A stored layout record takes precedence; the legacy text file is read only when
			// FindOne returns null.
			LayoutManager layout = LayoutManager.FindOne("DropDown", key);
			if (layout == null)
			{
				LoadLegacy();
			}
			else
			{
				using (System.IO.StringReader reader = new System.IO.StringReader(layout.Contents))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						list.Add(new ListItem(line));
					}
				}
			}
			// Bound last, so the grid's first layout pass sees every loaded line.
			gridList.DataSource = list;
		}

		private void LoadLegacy()
		{
			string path = System.IO.Path.Combine(Data.Constants.UserDataFolder, "DropDownMemory", key + ".txt");
			// A missing legacy file is not an error; the editor simply opens with no rows.
			if (!System.IO.File.Exists(path)) { return; }
			using (System.IO.StreamReader sr = System.IO.File.OpenText(path))
			{
				string line;
				while ((line = sr.ReadLine()) != null)
				{
					list.Add(new ListItem(line));
				}
			}
		}

		protected override void Save()
		{
			Status = "Saving";
			// Items whose Empty() check is true are left out of the saved text, so blank rows
			// added but never filled do not persist.
			LayoutManager.Upsert("DropDown", key, string.Join(Environment.NewLine, list.ToList().Where(item => !item.Item.Empty()).Select(item => item.Item)));
		}

		private void AddItem()
		{
			list.Add(new ListItem(string.Empty));
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// The base handler runs first, and F4 then acts as a keyboard alternative to btnAdd.
			if (e.KeyCode == Keys.F4) { AddItem(); }
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddItem();
		}

		private void gridList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			band.ColHeadersVisible = false;
			// The column added here is matched by its "Remove" key in gridList_ClickCell.
			band.AddColumnRemove();
			band.Columns["Item"].Header.VisiblePosition = 1;
			band.Columns["Remove"].Header.VisiblePosition = 2;
			// A cleared cell is stored as an empty string rather than null, so Item stays a string
			// that Save can test and join.
			band.Columns["Item"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridList_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				// Removing from the BindingList updates the grid through the list's change
				// notifications.
				list.Remove((ListItem)e.Cell.Row.ListObject);
			}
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
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool emptyMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Empty");
			Infragistics.Win.Appearance addAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo addToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Line", ToolTipImage.Default, null, DefaultableBoolean.Default);
			gridList = new ValraLin.Grid.CyvirenGrid();
			ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			_MemoryListEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_MemoryListEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_MemoryListEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_MemoryListEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			btnAdd = new ValraLin.Controls.Buttons.ImageButton();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			((ISupportInitialize)gridList).BeginInit();
			((ISupportInitialize)ToolbarsManager).BeginInit();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.ClientArea.Controls.Add(btnAdd);
			pnlButtons.Location = new System.Drawing.Point(0, 420);
			pnlButtons.Size = new System.Drawing.Size(337, 48);
			pnlButtons.StyleSetName = "PrintScreen";
			// 
			// gridList
			// 
			ToolbarsManager.SetContextMenuUltra(gridList, "Empty");
			gridList.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
			groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
			gridList.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
			bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			gridList.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
			gridList.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
			promptAppearance.BackGradientStyle = GradientStyle.Horizontal;
			promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			gridList.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
			gridList.DisplayLayout.MaxColScrollRegions = 1;
			gridList.DisplayLayout.MaxRowScrollRegions = 1;
			gridList.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			gridList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			gridList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			gridList.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			gridList.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			gridList.Dock = DockStyle.Fill;
			gridList.LayoutName = null;
			gridList.Location = new System.Drawing.Point(0, 48);
			gridList.Name = "gridList";
			gridList.CyvirenLayout = null;
			gridList.Size = new System.Drawing.Size(337, 420);
			gridList.StyleSetName = "PrintScreen";
			gridList.TabIndex = 111;
			gridList.Text = "grid1";
			gridList.InitializeLayout += new InitializeLayoutEventHandler(gridList_InitializeLayout);
			gridList.ClickCell += new ClickCellEventHandler(gridList_ClickCell);
			// 
			// ToolbarsManager
			// 
			ToolbarsManager.DesignerFlags = 1;
			ToolbarsManager.DockWithinContainer = this;
			ToolbarsManager.DockWithinContainerBaseType = typeof(Form);
			ToolbarsManager.ShowFullMenusDelay = 500;
			emptyMenuTool.SharedPropsInternal.Caption = "Empty";
			ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { emptyMenuTool });
			// 
			// _MemoryListEditor_Toolbars_Dock_Area_Left
			// 
			_MemoryListEditor_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
			_MemoryListEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			_MemoryListEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_MemoryListEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_MemoryListEditor_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			_MemoryListEditor_Toolbars_Dock_Area_Left.Name = "_MemoryListEditor_Toolbars_Dock_Area_Left";
			_MemoryListEditor_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 468);
			_MemoryListEditor_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;
			// 
			// _MemoryListEditor_Toolbars_Dock_Area_Right
			// 
			_MemoryListEditor_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
			_MemoryListEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			_MemoryListEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_MemoryListEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_MemoryListEditor_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(337, 0);
			_MemoryListEditor_Toolbars_Dock_Area_Right.Name = "_MemoryListEditor_Toolbars_Dock_Area_Right";
			_MemoryListEditor_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 468);
			_MemoryListEditor_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;
			// 
			// _MemoryListEditor_Toolbars_Dock_Area_Top
			// 
			_MemoryListEditor_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
			_MemoryListEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			_MemoryListEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_MemoryListEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_MemoryListEditor_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_MemoryListEditor_Toolbars_Dock_Area_Top.Name = "_MemoryListEditor_Toolbars_Dock_Area_Top";
			_MemoryListEditor_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(337, 0);
			_MemoryListEditor_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;
			// 
			// _MemoryListEditor_Toolbars_Dock_Area_Bottom
			// 
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 468);
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.Name = "_MemoryListEditor_Toolbars_Dock_Area_Bottom";
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(337, 0);
			_MemoryListEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;
			// 
			// btnAdd
			// 
			addAppearance.ImageHAlign = HAlign.Center;
			addAppearance.ImageVAlign = VAlign.Middle;
			btnAdd.Appearance = addAppearance;
			btnAdd.ImageSize = new System.Drawing.Size(24, 24);
			btnAdd.Location = new System.Drawing.Point(8, 8);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(32, 32);
			btnAdd.StyleSetName = "PrintScreen";
			btnAdd.TabIndex = 677;
			btnAdd.TabStop = false;
			addToolTipInfo.ToolTipText = "Add Line";
			ToolTipController.SetUltraToolTip(btnAdd, addToolTipInfo);
			btnAdd.Click += new EventHandler(btnAdd_Click);
			// 
			// MemoryListEditor
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(337, 468);
			Controls.Add(gridList);
			Controls.Add(_MemoryListEditor_Toolbars_Dock_Area_Left);
			Controls.Add(_MemoryListEditor_Toolbars_Dock_Area_Right);
			Controls.Add(_MemoryListEditor_Toolbars_Dock_Area_Bottom);
			Controls.Add(_MemoryListEditor_Toolbars_Dock_Area_Top);
			Motif = BaseDialog.MotifType.None;
			Name = "MemoryListEditor";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "List Editor";
			Theme = Data.Enums.Theme.Light;
			Controls.SetChildIndex(_MemoryListEditor_Toolbars_Dock_Area_Top, 0);
			Controls.SetChildIndex(_MemoryListEditor_Toolbars_Dock_Area_Bottom, 0);
			Controls.SetChildIndex(_MemoryListEditor_Toolbars_Dock_Area_Right, 0);
			Controls.SetChildIndex(_MemoryListEditor_Toolbars_Dock_Area_Left, 0);
			Controls.SetChildIndex(gridList, 0);
			Controls.SetChildIndex(pnlButtons, 0);
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			((ISupportInitialize)gridList).EndInit();
			((ISupportInitialize)ToolbarsManager).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Wraps each line so the grid has an editable "Item" property to bind as a column.
		/// </summary>
		private class ListItem
		{
			public ListItem(string itm)
			{
				Item = itm;
			}

			public string Item { get; set; }
		}
	}
}
