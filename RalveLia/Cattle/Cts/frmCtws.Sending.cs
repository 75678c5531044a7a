/*
 * Lets the user send or cancel pending CTS submissions, run the CTWS cross check, and print,
 * export, select all or change the layout of the grid on the selected tab. OnLoad loads the active
 * applications into one shared list, which three binding views wrap for the passport, movement and
 * death grids. RefreshApplications recomputes the status panels from that list and rebuilds the
 * grouped pending list shown in gridPending. Send and CtsCrossCheck open modal dialogs, then
 * change the shared list and refresh the views. Grid layouts and filter settings are saved when
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Rabies;
using ValraLin;
using ValraLin.Configuration;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Legend;
using ValraLin.Data.Sorting;
using ValraLin.Drawing;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Globals;
using ValraLin.Grid.Layout;
using ValraLin.Interface;
using ValraLin.Hardware;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.Cts
{
	/// <summary>
	/// CTWS
	/// </summary>
	public partial class frmCtws : ValraLin.Forms.SubForm, IAnimalListing
	{
		private void SendPending()
		{
			// The cast assumes every selected row's ListObject is a CtsPending. A row bound to
			// anything else throws InvalidCastException.
			var pendings = gridPending.Selected.Rows
				.OfType<UltraGridRow>()
				.Select(row => (CtsPending) row.ListObject)
				.ToList();

			// Send treats the null applications argument as none, so its check that everything is
			// Unsent never runs for pending items.
			Send(null, pendings);
		}

		private void CancelPending()
		{
			var pendings = gridPending.Selected.Rows
				.OfType<UltraGridRow>()
				.Select(row => (CtsPending) row.ListObject)
				.ToList();

			// An empty selection returns before the confirmation prompt is shown.
			if (!pendings.Any())
			{
				return;
			}

			if (PhsMessageDialog.Show("Cancel", "Are you sure you want to cancel the selected pending submissions?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			// All the status updates share this one connection. Commit runs only after every
			// application of every selected pending has been updated, so an exception from Update
			// skips it.
			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);

				foreach (var ctsPending in pendings)
				{
					// A pending groups several applications, and each one of them is set to
					// Cancelled.
					foreach (var application in ctsPending.Applications)
					{
						application.Status = CtsStatus.Cancelled;
						application.Update();
					}
				}

				conn.Commit();
			}
		}

		public override void Print()
		{
			// Only the three tab keys below are handled, so on any other tab Print does nothing.
			// ExcelExport and SelectAll follow the same pattern.
			var key = tbcTabs.SelectedTab.Key;

			if (key == "CtsPassports")
			{
				gridPassports.PrintGrid();
			}
			else if (key == "CtsMovements")
			{
				gridMovements.PrintGrid();
			}
			else if (key == "CtsDeaths")
			{
				gridDeaths.PrintGrid();
			}
		}

		public override void ExcelExport()
		{
			var key = tbcTabs.SelectedTab.Key;

			if (key == "CtsPassports")
			{
				gridPassports.ExcelExport();
			}
			else if (key == "CtsMovements")
			{
				gridMovements.ExcelExport();
			}
			else if (key == "CtsDeaths")
			{
				gridDeaths.ExcelExport();
			}
		}

		public override void SelectAll()
		{
			var key = tbcTabs.SelectedTab.Key;

			if (key == "CtsPassports")
			{
				gridPassports.SelectAll();
			}
			else if (key == "CtsMovements")
			{
				gridMovements.SelectAll();
			}
			else if (key == "CtsDeaths")
			{
				gridDeaths.SelectAll();
			}
		}

		public override void ChangeLayout()
		{
			CyvirenGrid grid;
			Strip filter;
			Func<GridLayoutTable> layoutCallback;

			// The default branch covers the passports tab and any key not listed. The layout
			// callback is the default layout frmSetup is given for that grid.
			switch (tbcTabs.SelectedTab.Key)
			{
				case "CtsMovements":
					grid           = gridMovements;
					filter         = ftrBcmsMovements;
					layoutCallback = DefaultMovementLayout;
					break;

				case "CtsDeaths":
					grid           = gridDeaths;
					filter         = ftrBcmsDeaths;
					layoutCallback = DefaultMovementLayout;
					break;

				default:
					grid           = gridPassports;
					filter         = ftrBcmsPassports;
					layoutCallback = DefaultPassportLayout;
					break;
			}

			// The setup dialog is modal and is disposed as soon as it closes.
			using (var frmSetup = new frmSetup(grid, filter, layoutCallback))
			{
				frmSetup.ShowDialog();
			}
		}

		#region Construction

		private void RefreshApplications()
		{
			// A passport counts as overdue when it is NonReceipt and its submission date plus 28
			// days is before today. For example, one submitted on the 1st becomes overdue from the
			// 30th. A single such item shows the late panel and turns the unreceived panel orange
			// with white text.
			var showOverdueMessage = ctsApplications.Any(item => item.ApplicationType == CtsType.Passport && item.Status == CtsStatus.NonReceipt && item.SubmissionDate.AddDays(28) < DateTime.Today);

			pnlPassportLate.Visible = showOverdueMessage;
			pnlBcmsPassportUnreceived.BackColourNonZero = showOverdueMessage ? Color.FromArgb(255, 126, 0) : Color.FromArgb(255, 181, 181);
			pnlBcmsPassportUnreceived.ForeColourNonZero = showOverdueMessage ? Color.White : Color.Black;

			// The cutoff for unsent passports is a date of birth before today minus 27 days. On
			// the 30th the cutoff is the 3rd, so calves born on the 2nd or earlier are counted
			// here.
			pnlBcmsPassportDeadline.Qty = ctsApplications.Count(item => item.ApplicationType == CtsType.Passport && item.Status == CtsStatus.Unsent && item.DateOfBirth < DateTime.Today.AddDays(-27));
			// The deadline count is subtracted here, so the two panels never overlap and together
			// add up to all unsent passports.
			pnlBcmsPassportUnsent.Qty   = ctsApplications.Count(item => item.ApplicationType == CtsType.Passport && item.Status == CtsStatus.Unsent) - pnlBcmsPassportDeadline.Qty;
			pnlBcmsPassportWaiting.Qty  = ctsApplications.Count(item => item.ApplicationType == CtsType.Passport && item.Status == CtsStatus.Pending);
			pnlBcmsPassportUnreceived.Qty = ctsApplications.Count(item => item.ApplicationType == CtsType.Passport && item.Status == CtsStatus.NonReceipt);

			pnlBcmsMovementUnsent.Qty  = ctsApplications.Count(item => item.ApplicationType == CtsType.Movement && item.Status == CtsStatus.Unsent);
			pnlBcmsMovementWaiting.Qty = ctsApplications.Count(item => item.ApplicationType == CtsType.Movement && item.Status == CtsStatus.Pending);

			pnlBcmsDeathsUnsent.Qty  = ctsApplications.Count(item => item.ApplicationType == CtsType.Death && item.Status == CtsStatus.Unsent);
			pnlBcmsDeathsWaiting.Qty = ctsApplications.Count(item => item.ApplicationType == CtsType.Death && item.Status == CtsStatus.Pending);
			pnlBcmsDeathPassport.Qty = ctsApplications.Count(item => item.ApplicationType == CtsType.Death && item.Status == CtsStatus.NonReceipt);

			var lastCheck = Globals.BusinessDetails.WebServices.LastCtsCrossCheck;
			// This is true only when a cross check date is recorded and is less than a month old.
			// A check on 15 Jan stays true through 14 Feb, because AddMonths(1) gives 15 Feb,
			// which is still later than today. BLANK_DATE shows as "Unknown".
			pnlBcmsCrossCheckLast.State = lastCheck != Constants.BLANK_DATE && lastCheck.AddMonths(1) > DateTime.Today;
			pnlBcmsCrossCheckLast.Text  = lastCheck == Constants.BLANK_DATE ? "Unknown" : lastCheck.ToShortDateString();

			// The same list instance is cleared and refilled rather than replaced, because
			// viewPendings wraps it. Rebuilding it each time makes the grouping follow the current
			// statuses.
			ctsPendings.Clear();
			ctsPendings.AddRange(CtsPending.CreateList(ctsApplications));

			viewPendings.UpdateView();
			UpdateView();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// ctsPendings and its view are created together here. RefreshApplications depends on
			// this exact instance still being bound to gridPending.
			gridPending.DataSource = viewPendings = new BindingListView<CtsPending>(ctsPendings = new List<CtsPending>());

			redRow    = new Infragistics.Win.Appearance("RedRow") { BackColor = Color.Red,                        ForeColor = Color.White };
			pinkRow   = new Infragistics.Win.Appearance("PinkRow") { BackColor = Color.FromArgb(255, 181, 181), ForeColor = Color.Black };
			lemonRow  = new Infragistics.Win.Appearance("LemonRow") { BackColor = Color.LemonChiffon,           ForeColor = Color.Black };
			yellowRow = new Infragistics.Win.Appearance("YellowRow") { BackColor = Color.Yellow,                ForeColor = Color.Black };
			greenRow  = new Infragistics.Win.Appearance("GreenRow") { BackColor = Color.FromArgb(215, 255, 215), ForeColor = Color.Black };
			orangeRow = new Infragistics.Win.Appearance("GreenRow") { BackColor = Color.FromArgb(255, 126, 0),   ForeColor = Color.White };

			btnHistory.LoadImages(Images.Size24x24.Normal.Receipt, Images.Size24x24.Hot.Receipt);

			var arwBcmsPassports = this.arwBcmsPassports;
			var arwBcmsMovements = this.arwBcmsMovements;
			arwBcmsDeaths.ArrowColour = arwBcmsCrossCheck.ArrowColour = arwBcmsMovements.ArrowColour = arwBcmsPassports.ArrowColour = Color.White;
			arwBcmsDeaths.BackgroundColour = arwBcmsCrossCheck.BackgroundColour = arwBcmsMovements.BackgroundColour = arwBcmsPassports.BackgroundColour = ColourCache.C3Background;

			this.picBcmsPassports.Image   
				= picBcmsMovements.Image   
				= picBcmsDeaths.Image   
				= picBcmsCrossCheck.Image   = Images.Logos.Normal.Bcms100x100;

			picReceiptExample.Image = Images.Size24x24.Normal.Receipt;

			// The movement, death and cross check buttons copy their images from
			// btnSendAllPassports, so these assignments must come before the lines that follow.
			btnSendPassports.Appearance.Image       = btnSendAllPassports.Appearance.Image       = ValraLin.Images.Size32x32.Normal.Next;
			btnSendPassports.HotTrackAppearance.Image = btnSendAllPassports.HotTrackAppearance.Image = ValraLin.Images.Size32x32.Hot.Next;
			btnSendMovements.Appearance.Image       = btnSendAllMovements.Appearance.Image       = btnSendAllPassports.Appearance.Image;
			btnSendMovements.HotTrackAppearance.Image = btnSendAllMovements.HotTrackAppearance.Image = btnSendAllPassports.HotTrackAppearance.Image;
			btnSendDeaths.Appearance.Image          = btnSendAllDeaths.Appearance.Image          = btnSendAllPassports.Appearance.Image;
			btnSendDeaths.HotTrackAppearance.Image    = btnSendAllDeaths.HotTrackAppearance.Image    = btnSendAllPassports.HotTrackAppearance.Image;

			btnRunCrossCheck.Appearance.Image         = btnSendAllPassports.Appearance.Image;
			btnRunCrossCheck.HotTrackAppearance.Image = btnSendAllPassports.HotTrackAppearance.Image;

			btnCtsPassportReceived.LoadImages(Images.Size24x24.Normal.CardTick, Images.Size24x24.Hot.CardTick);

			// The legend colours match the row appearances created above and map each colour to a
			// CtsStatus value.
			btnPassportLegend.Populate
				(
					"CTS Passport Legend", new List<LegendItem>
					{
						new LegendItem { Colour = Color.FromArgb(215, 255, 215), Name = "Complete"  , Value = CtsStatus.Complete },
						new LegendItem { Colour = Color.FromArgb(255, 126,   0), Name = "Non-Receipt", Value = CtsStatus.LateNonReceipt },
						new LegendItem { Colour = Color.Yellow                 , Name = "Sent"      , Value = CtsStatus.NonReceipt },
						new LegendItem { Colour = Color.LemonChiffon           , Name = "Pending"   , Value = CtsStatus.Pending },
						new LegendItem { Colour = Color.FromArgb(255, 181, 181), Name = "Unsent"    , Value = CtsStatus.Unsent },
						new LegendItem { Colour = Color.Red                    , Name = "Late"      , Value = CtsStatus.LateUnsent }
					}
				);

			btnMovementLegend.Populate
				(
					"CTS Movement Legend", new List<LegendItem>
					{
						new LegendItem { Colour = Color.FromArgb(215, 255, 215), Name = "Complete"  , Value = CtsStatus.Complete },
						new LegendItem { Colour = Color.LemonChiffon           , Name = "Pending"   , Value = CtsStatus.Pending },
						new LegendItem { Colour = Color.FromArgb(255, 181, 181), Name = "Unsent"    , Value = CtsStatus.Unsent }
					}
				);

			btnDeathLegend.Populate
				(
					"CTS Death Legend", new List<LegendItem>
					{
						new LegendItem { Colour = Color.FromArgb(215, 255, 215), Name = "Complete"  , Value = CtsStatus.Complete },
						new LegendItem { Colour = Color.Yellow                 , Name = "Sent"      , Value = CtsStatus.NonReceipt },
						new LegendItem { Colour = Color.LemonChiffon           , Name = "Pending"   , Value = CtsStatus.Pending },
						new LegendItem { Colour = Color.FromArgb(255, 181, 181), Name = "Unsent"    , Value = CtsStatus.Unsent }
					}
				);

			tbcTabs.DrawFilter = new NoFocusRect();

			// ctsApplications must be loaded before the views are built and before
			// RefreshApplications, which counts over it.
			ctsApplications = CtsApplicationFactory.LoadActive();

			// All three views wrap the same list. An Add or an in-place reload therefore reaches
			// every grid once the views are updated.
			viewPassports = new BindingListView<CtsApplication>(ctsApplications);
			gridPassports.DataSource = viewPassports;

			viewMovements = new BindingListView<CtsApplication>(ctsApplications);
			gridMovements.DataSource = viewMovements;

			viewDeaths = new BindingListView<CtsApplication>(ctsApplications);
			gridDeaths.DataSource = viewDeaths;

			RefreshApplications();

			// This registers the form as an IAnimalListing with the animal change listener.
			AnimalChangeListener.Subscribe(this);

			// The load arguments choose the starting tab or launch the cross check straight away.
			// Any other load type keeps the designer's selected tab.
			switch (loadArgs.LoadType)
			{
				case LoadType.CTS_PASSPORT:
					tbcTabs.SelectedTab = tbcTabs.Tabs["CtsPassports"];
					break;

				case LoadType.CTS_MOVEMENT:
					tbcTabs.SelectedTab = tbcTabs.Tabs["CtsMovements"];
					break;

				case LoadType.CTS_DEATH:
					tbcTabs.SelectedTab = tbcTabs.Tabs["CtsDeaths"];
					break;

				case LoadType.BCMS_CROSSCHECK:
					CtsCrossCheck();
					break;
			}

			// The maintenance panel is visible only between 18:55 and 20:05 local time, and this
			// is checked once at load. At 19:30 it shows; at 20:10 it does not.
			pnlBcmsMaintenance.Visible = DateTime.Now > DateTime.Today.Add(new TimeSpan(18, 55, 0)) && DateTime.Now < DateTime.Today.Add(new TimeSpan(20, 5, 0));
			pnlBcmsMaintenance.SendToBack();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// Each layout, and the filter config saved under that grid's LayoutName, is written on
			// every close.
			gridPassports.SaveLayout();
			gridMovements.SaveLayout();
			gridDeaths.SaveLayout();

			ftrBcmsPassports.SaveConfig(gridPassports.LayoutName, false);
			ftrBcmsMovements.SaveConfig(gridMovements.LayoutName, false);
			ftrBcmsDeaths.SaveConfig(gridDeaths.LayoutName, false);
		}

		private void Send(List<CtsApplication> applications, List<CtsPending> pendings)
		{
			// Read-only users get no message; the call simply returns.
			if (Authentication.IsReadOnly())
			{
				return;
			}

			// The call returns only when both lists are null or empty, so either list alone is
			// enough to continue.
			if ((applications == null || applications.Count == 0) && (pendings == null || pendings.Count == 0))
			{
				return;
			}

			if (applications != null)
			{
				// A single application that is not Unsent cancels the whole send. Pendings are not
				// checked here.
				if (applications.Any(item => item.Status != CtsStatus.Unsent))
				{
					PhsMessageDialog.Show("Send", "Only unsent or pending applications can be sent to CTS", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}

			// After the dialog closes, whatever its result, every replacement it produced is
			// appended to the shared list so that it appears in the grids.
			using (var frmCtwsSend = new frmCtwsSend(applications, pendings))
			{
				frmCtwsSend.ShowDialog();

				foreach (var replacement in frmCtwsSend.Replacements)
				{
					ctsApplications.Add(replacement);
				}
			}

			// RefreshApplications also calls UpdateView after rebuilding the pendings.
			// OnNotificationChange then signals that the counts may have changed.
			UpdateView();
			RefreshApplications();

			OnNotificationChange();
		}

		private void CtsCrossCheck()
		{
			if (Authentication.IsReadOnly())
			{
				return;
			}

			// Only credentials referenced by some holding's CtwsCredentials are offered. With
			// none, the user is told how to add them.
			var credentials = CtsCredentialFactory.LoadAll().Where(cred => Globals.Holdings.Any(hld => hld.CtwsCredentials == cred.CredentialId)).ToList();

			if (credentials.Count == 0)
			{
				PhsMessageDialog.Show("CTWS Cross Check", "Please add CTWS details for at least one holding<br/><br/>This can be done by going to View->Credentials->CTS Web Services", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			using (var frmCtwsOnHolding = new frmCtwsOnHolding(credentials))
			{
				// Cancelling the holding choice returns without running the check or reloading.
				if (frmCtwsOnHolding.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				using (var frmCtwsCrossCheck = new frmCtwsCrossCheck(frmCtwsOnHolding.OnHoldings.ToList()))
				{
					frmCtwsCrossCheck.ShowDialog();
				}

				// The list is reloaded in place rather than replaced, so the three views keep
				// wrapping the same instance.
				ctsApplications.Clear();
				ctsApplications.AddRange(CtsApplicationFactory.LoadActive());

				UpdateView();
				RefreshApplications();
			}
		}

		#endregion
	}
}
