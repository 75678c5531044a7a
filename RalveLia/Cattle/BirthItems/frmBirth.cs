/*
 * Lists cattle births in a toolbar-driven grid and routes edit, delete and passport-resend actions
 * from its menus. The constructor keeps the load arguments, and OnLoad uses them to choose which
 * births BirthFactory loads and what heading to show. The loaded list is then wrapped for binding,
 * and the context menu is attached. The form subscribes to AnimalChangeListener while open and
 * unsubscribes when disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.TransportItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using ValraLin.Data.Binding;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Cattle.BirthItems
{
	public class frmBirth : frmBirthGeneric, IAnimalListing
	{
		/// <summary>Load types as the menu (0) and the home page's calving and movement tiles send them.</summary>
		private static class LoadTypes { public const int Everything = 0, Since = 1, DeadSince = 2, DateRange = 3; }

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		/// <summary>
		/// The arguments are only stored here; OnLoad reads LoadType and Parameters later, so they
		/// must already be set before the form loads.
		/// </summary>
		public frmBirth(FormLoadArgs args)
		{
			InitializeComponent();

			loadArgs = args;
		}

		/// <summary>
		/// A single selected row opens the single-birth editor and several rows open the multi
		/// editor. With nothing selected, nothing happens. The view is refreshed only when the
		/// dialog returns OK.
		/// </summary>
		protected override void EditItem()
		{
			if (SelectedRowCount() == 1)
			{
				using (frmEditBirth frm = new frmEditBirth(SelectedObject()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
						UpdateView();
				}
			}
			else if (SelectedRowCount() > 1)
			{
				using (frmEditBirthMulti frm = new frmEditBirthMulti(SelectedObjects().ToList()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
						UpdateView();
				}
			}
		}

		/// <summary>
		/// As with editing, one row or several rows pick different dialogs and zero rows do
		/// nothing. After an OK result, the view refreshes before the notification change is
		/// raised.
		/// </summary>
		protected override void DeleteItem()
		{
			int count = SelectedRowCount();

			if (count == 1)
			{
				using (frmDeleteBirth frm = new frmDeleteBirth(SelectedObject()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
						OnNotificationChange();
					}
				}
			}
			else if (count > 1)
			{
				using (frmDeleteBirths frm = new frmDeleteBirths(SelectedObjects().ToList()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
						OnNotificationChange();
					}
				}
			}
		}

		/// <summary>
		/// Passing table.Count as the position numbers columns 0 to 6 in the order they are added.
		/// The descending indicator on EventDate puts the newest births first.
		/// </summary>
		protected override GridLayoutTable DefaultLayout()
		{
			GridLayoutTable table = new GridLayoutTable();

			table.Add("EventDate",		false,	table.Count,	90,		"Date Of Birth",	Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
			table.Add("ManagementTag",	false,	table.Count,	70,		"MTag");
			table.Add("Eartag",			false,	table.Count,	170,	"Eartag");
			table.Add("CattleStatus",	false,	table.Count,	75,		"Status");
			table.Add("Breed",			false,	table.Count,	55,		"Breed");
			table.Add("GeneticDam",		false,	table.Count,	170,	"Genetic Dam");
			table.Add("MovedTo",		false,	table.Count,	180,	"Birth Location");

			return table;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			GridFormat.Birth.Load(grd);
			GridFormat.Animal.Load(grd);
			GridFormat.Transport.Load(grd);
			GridFormat.Event.Load(grd);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			batchtype = 103;
			// Used only by the default case. If RecentYears is 2, the cutoff is today's date two
			// years back.
			DateTime recent = DateTime.Today.AddYears(-Settings.Cattle.RecentYears);

			// Since and DeadSince convert Parameters[0] to a date, and DateRange also converts
			// Parameters[1]. Any other LoadType falls back to the recent cutoff.
			switch (loadArgs.LoadType)
			{
				case LoadTypes.Everything:
					heading = "All Births ";
					mSource = BirthFactory.LoadAll();
					break;

				case LoadTypes.Since:
				{
					DateTime date = Convert.ToDateTime(loadArgs.Parameters[0]);
					heading = "Births Since " + date.ToShortDateString() + " ";
					mSource = BirthFactory.LoadSince(date);
				}
					break;

				case LoadTypes.DeadSince:
				{
					DateTime date = Convert.ToDateTime(loadArgs.Parameters[0]);
					heading = "Dead Calves Since " + date.ToShortDateString() + " ";
					mSource = BirthFactory.LoadDeadBirthsSince(date);
				}
					break;

				case LoadTypes.DateRange:
				{
					DateTime from = Convert.ToDateTime(loadArgs.Parameters[0]);
					DateTime to = Convert.ToDateTime(loadArgs.Parameters[1]);
					
					// Unlike the other headings, which use the culture's short date, this one is
					// fixed to day/month/year.
					heading = "Births Between " + string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy} ", from, to);
					mSource = BirthFactory.LoadBetween(from, to);
				}
					break;

				default:
					heading = "Births ";
					mSource = BirthFactory.LoadSince(recent);
					break;
			}

			MainList = new BindingListView<Birth>(mSource);

			SetContextMenu(Toolbars);

			// Paired with the Unsubscribe in OnDispose, so the listener drops this form once it is
			// disposed.
			AnimalChangeListener.Subscribe(this);
		}

		protected override void OnDispose(bool disposing)
		{
			AnimalChangeListener.Unsubscribe(this);

			base.OnDispose(disposing);
		}

		/// <summary>
		/// Every key goes to the base ToolClick first. Only the three keys below get extra handling
		/// here, and any other key does nothing more.
		/// </summary>
		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			ToolClick(e.Tool.Key);

			switch (e.Tool.Key)
			{
				case "EditAnimal":
					EditAnimal();
					break;

				case "CtsResendPassportApplication":
					CtsResendApplication();
					break;

				case "ScotMovesResendPassportApplication":
					ScotMovesResendApplication();
					break;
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendPassportApplication");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendPassportApplication");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendPassportApplication");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendPassportApplication");
			this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
			this.sptForm.Panel1.SuspendLayout();
			this.sptForm.Panel2.SuspendLayout();
			this.sptForm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
			this.SuspendLayout();
			// 
			// mainheader
			// 
			this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.DockWithinContainerBaseType = typeof(frmBirthGeneric);
			this.Toolbars.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "Batches";
			popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
			popupMenuTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				popupMenuTool3,
				popupMenuTool4,
				popupMenuTool5,
				buttonTool3});
			appearance1.FontData.BoldAsString = "True";
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool4.SharedPropsInternal.Caption = "View/Edit Birth...";
			buttonTool5.SharedPropsInternal.Caption = "Undo Calving...";
			buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
			buttonTool7.SharedPropsInternal.Caption = "View/Edit Animal...";
			buttonTool8.SharedPropsInternal.Caption = "Resend to CTS...";
			popupMenuTool6.SharedPropsInternal.Caption = "Management";
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool9});
			popupMenuTool7.SharedPropsInternal.Caption = "Notification";
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool10,
				buttonTool11});
			buttonTool12.SharedPropsInternal.Caption = "Resend to ScotMoves+...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool1,
				popupMenuTool2,
				buttonTool4,
				buttonTool5,
				buttonTool6,
				buttonTool7,
				buttonTool8,
				popupMenuTool6,
				popupMenuTool7,
				buttonTool12});
			this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
			// 
			// _Listing_Toolbars_Dock_Area_Top
			// 
			this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
			this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
			this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Bottom
			// 
			this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
			this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
			this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
			this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Left
			// 
			this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
			this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
			this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Right
			// 
			this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
			this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
			this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
			this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
			// 
			// frmBirth
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmBirth";
			this.Text = "Births";
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.sptForm, 0);
			this.sptForm.Panel1.ResumeLayout(false);
			this.sptForm.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
			this.sptForm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// Closes the generic base over Birth and BirthFactory. DockWithinContainerBaseType in
	/// InitializeComponent names this type.
	/// </summary>
	public class frmBirthGeneric : frmTransportBase<Birth, BirthFactory>
	{
		public frmBirthGeneric() { }
	}
}
