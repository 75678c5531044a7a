using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cyviren = ValraLin;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.AdoNet;
using ValraLin.Filter;
using RalveLia.Common;
using RalveLia.Common.Reporting.Cattle;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Dialog;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Data.Cattle;
using RalveLia.Data;
using ValraLin.Http;
using RalveLia.Common.Controls.Dialog;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Business.Cts;
using RalveLia.Data.WebServices.Cts.Enums;
using CyvirenContext = ValraLin;

namespace RalveLia.Cattle.Cts
{
  public partial class frmCtws : SubForm, IAnimalListing
  {
    #region Private Methods (14) 

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
    /// <summary>
    /// Creates an animal grid
    /// </summary>
    /// <returns>An animal grid</returns>
    private CyvirenGrid CreatePassportsGrid()
    {
      // Create an animal grid
      var animalGrid = new CyvirenGrid();
      animalGrid.CyvirenDataSource = new PassportsDataSource();
      animalGrid.AfterSortChange += new BandEventHandler(grid_AfterSortChange);
      // A filter change recounts the overview panels.
      animalGrid.AfterFilter += (sender, e) => UpdateLinks();
      animalGrid.MouseUp += (sender, e) => grid_MouseUp(sender, e);

      return animalGrid;
    }

    /// <summary>
    /// Creates an animal grid
    /// </summary>
    /// <returns>An animal grid</returns>
    private CyvirenGrid CreateMovementsGrid()
    {
      // Create an animal grid
      var animalGrid = new CyvirenGrid();
      animalGrid.CyvirenDataSource = new NotificationDataSource();
      animalGrid.AfterSortChange += new BandEventHandler(grid_AfterSortChange);
      animalGrid.AfterFilter += (sender, e) => UpdateLinks();
      animalGrid.MouseUp += (sender, e) => grid_MouseUp(sender, e);

      return animalGrid;
    }

    /// <summary>
    /// Creates an animal grid
    /// </summary>
    /// <returns>An animal grid</returns>
    private CyvirenGrid CreateDeathsGrid()
    {
      // Create an animal grid
      var animalGrid = new CyvirenGrid();
      animalGrid.CyvirenDataSource = new NotificationDataSource();
      animalGrid.AfterSortChange += new BandEventHandler(grid_AfterSortChange);
      animalGrid.AfterFilter += (sender, e) => UpdateLinks();
      animalGrid.MouseUp += (sender, e) => grid_MouseUp(sender, e);

      return animalGrid;
    }



    private CyvirenGrid CreatePendingGrid()
    {
      // Create an animal grid
      var animalGrid = new CyvirenGrid();
      animalGrid.CyvirenDataSource = new PendingSource();
      animalGrid.AfterSortChange += new BandEventHandler(grid_AfterSortChange);
      animalGrid.AfterFilter += (sender, e) => UpdateLinks();
      animalGrid.MouseUp += (sender, e) => grid_MouseUp(sender, e);

      return animalGrid;
    }

#endif
    /// <summary>
    /// A double click has happened
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
      // Get the animal details
      var details = e.Row.ListObject as IAnimalDetails;
      // Rows that are not animal details are ignored by the double click.
      if (details == null)
        return;

      // Start the animal
      var scope = Session.CurrentScope;
      // The animal number must be in the scope before StartAnimal, which reads it from there and
      // throws if it is absent.
      scope.Items.Add("Animal", details.AnimalNumber);

      StartAnimal(false);


#endif
      // The double-clicked row becomes the one selection, which EditAnimal opens.
      e.Row.Selected = true;
      EditAnimal();
    }

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
    private void frmCtws_Load(object sender, EventArgs e)
    {
      // The overview counts are filled as soon as the form loads.
      UpdateLinks();
    }
#endif

    /// <summary>
    /// Gets the current grid
    /// </summary>
    private CyvirenGrid GetCurrentGrid()
    {
      // Get the grid
      return tbcTabs.SelectedTab.TabPage.Controls.OfType<CyvirenGrid>().FirstOrDefault();
    }

    /// <summary>
    /// A right button has been clicked on a grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void grid_MouseUp(object sender, MouseEventArgs e)
    {
      // Check mouse location
      if (e.Button != MouseButtons.Right)
      {
        // Hide any menu
        if (ToolbarsManager.ActiveToolbar != null)
          ToolbarsManager.ActiveToolbar.IsDroppedDown = false;

        return;
      }

      // Return if its not a grid
      if (!(sender is CyvirenGrid))
        return;

      var grid = (CyvirenGrid)sender;

      // Check a row is being clicked on
      var uiElement = grid.DisplayLayout.UIElement.LastElementEntered;
      // The context menu is shown only when the pointer is over a row. Clicks on headers or empty
      // space do nothing.
      if (uiElement == null || uiElement.GetAncestor(typeof(RowUIElement)) == null)
        return;

      // Get the row
      var row = (UltraGridRow)uiElement.GetAncestor(typeof(RowUIElement)).GetContext();
      if (row == null)
        return;

      // Select one row only
      grid.Selected.Rows.Clear();
      row.Selected = true;

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
      // Get the mode
      var mode = tbcTabs.Tabs[tbcTabs.SelectedTab.Index].Key.ToEnum<Mode>(Mode.None);

      // Show the menu
      switch (mode)
#endif
      // Show the menu of the tab
      switch (tbcTabs.SelectedTab.Key)
      {
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
        case Mode.Passport: ToolbarsManager.ShowPopup("BcmsPassportMenu"); break;
        case Mode.Movement: ToolbarsManager.ShowPopup("BcmsMovementMenu"); break;
        case Mode.Death: ToolbarsManager.ShowPopup("BcmsDeathMenu"); break;
        case Mode.Pending: ToolbarsManager.ShowPopup("PendingMenu"); break;
#endif
        case "CtsPassports": ToolbarsManager.ShowPopup("BcmsPassportMenu"); break;
        case "CtsMovements": ToolbarsManager.ShowPopup("BcmsMovementMenu"); break;
        case "CtsDeaths": ToolbarsManager.ShowPopup("BcmsDeathMenu"); break;
        case "CtsPending": ToolbarsManager.ShowPopup("PendingMenu"); break;
      }
    }


    private void grid_AfterSortChange(object sender, BandEventArgs e)
    {
      // Return if its not a grid
      if (!(sender is CyvirenGrid))
        return;

      var grid = sender as CyvirenGrid;

      // Focus the grid
      grid.Focus();
    }

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
    /// <summary>
    /// Starts an animal page
    /// </summary>
    private void StartAnimal(bool closeSelf)
    {
      // Check arguments
      var scope = Session.CurrentScope;
      // Precondition: callers put "Animal" into the current scope before calling. Without it this
      // throws instead of opening an empty card.
      if (!scope.Items.Contains("Animal"))
        throw new ApplicationException("Animal is not set for Animal Card");

      // Check for one page open already
      var openSubForm = RalveLiaApplication.AnimalCards.FirstOrDefault(x => x.Version == Version.Version1);
      // An open Version1 animal card is reused and pointed at the new animal, so a double click or
      // menu action never stacks a second Version1 card.
      if (openSubForm != null)
      {
        // Start the animal
        openSubForm.StartAnimal();
        openSubForm.Activate();
        // The reused card is maximized when this form is maximized, to match the MDI layout.
        if (WindowState == FormWindowState.Maximized)
          openSubForm.WindowState = FormWindowState.Maximized;

        // Close this page
        if (closeSelf)
          Close();

        return;
      }

      // Create a new animal card
      var animalCard = new frmAnimalCard(Version.Version1);
      animalCard.MdiParent = RalveLiaApplication.Main;
      animalCard.CloseAction = SubFormCloseAction.Destroy;
      // Tag records this form on the new card.
      animalCard.Tag = this;
      var animal = scope.Items.Get<ApplicationObject<string>>("Animal");
      if (animal != null)
        animalCard.StartAnimal(animal.Value);
      else
        animalCard.StartAnimal();

      animalCard.Show();


      // Close all forms with a count over 1
      try
      {
        for (int loop = this.MdiChildren.Length - 1; loop >= 0; loop--)
        {
          var child = (SubForm)this.MdiChildren[loop];
          if (child.Version != Version.Version1)
            continue;

          // A child is closed only when it is a Version1 form other than this one and more than
          // two animal cards besides this form are open. The loop runs from the last index down to
          // zero.
          if (RalveLiaApplication.AnimalCards.Count(x => x != this) > 2 && child != this)
            child.Close();
        }
      }
      catch
      {
      }

      // Close if required
      if (closeSelf)
        Close();


    }
#endif

    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Command
      var tool = e.Tool as ButtonTool;
      if (tool == null)
        return;

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
      // Get the grid and the selected row
      var grid = GetCurrentGrid();
      // With nothing selected the active row is used, so a menu action still has a row to work on.
      var selected = grid == null ? null : (grid.Selected.Rows.FirstOrDefault() ?? grid.ActiveRow);

      // Call the relevant action on the grid
#endif
      // Call the relevant action on the current tab
      switch (tool.Key)
      {
        case "EditAnimal":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          // Start the animal
          var data = selected.ListObject as IAnimalDetails;
          if (data == null)
            break;

          // Start the animal
          var scope = Session.CurrentScope;
          // Stored before StartAnimal for the same reason as the double click path: StartAnimal
          // requires "Animal" in the scope.
          scope.Items.Add("Animal", data.AnimalNumber);
          StartAnimal(false);
#endif
          EditAnimal();
          break;
        case "GridSetup":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          grid.Setup();
#endif
          ChangeLayout();
          break;
        case "BcmsSendSelected":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          var cts = new CtsBusiness(Session.CurrentScope.Context);
          var notifications = new HashSet<int>();
          var passports = new HashSet<int>();

          // Mode
          var tabKey = tbcTabs.Tabs[tbcTabs.SelectedTab.Index].Key;
          var mode = tabKey == "CtsPassports" ? Mode.Passport : tabKey == "CtsMovements" ? Mode.Movement : tabKey == "CtsDeaths" ? Mode.Death : tabKey.ToEnum<Mode>(Mode.None);

          // Get the passports selected
          var datas = (from x in grid.Selected.Rows.Cast<UltraGridRow>()
                       select (ApplicationDataObject<IAnimalDetails>)x.ListObject).ToList();

          foreach (var dataObject in datas)
          {
            // Determine type
            switch (mode)
            {
              case Mode.Passport:
                // On the passports tab only rows with an outstanding movement that is passport
                // eligible are sent. Other selected rows are skipped without notice.
                if (dataObject.UnderlyingObject.MovementNotDone && dataObject.UnderlyingObject.MovementEligibleFlag)
                  passports.Add(dataObject.UnderlyingObject.RegisterRowId);
                break;
              case Mode.Movement:
                // The movements tab takes the opposite flag, so a row goes as either a passport or
                // a notification, never both. The HashSets drop duplicate register row ids.
                if (dataObject.UnderlyingObject.MovementNotDone && !dataObject.UnderlyingObject.MovementEligibleFlag)
                  notifications.Add(dataObject.UnderlyingObject.RegisterRowId);
                break;
              case Mode.Death:
                if (dataObject.UnderlyingObject.DeathNotDone)
                  notifications.Add(dataObject.UnderlyingObject.RegisterRowId);
                break;
            }
          }

          // Send passports
          if (passports.Count > 0)
          {
            // Send them
            cts.SendPassportsParallel(Session.CurrentScope, passports.ToArray(), s =>
            {
              // Send the next one
              GetPassport(Session.CurrentScope);
            }, s =>
            {
            });
          }

          // Send notification
          if (notifications.Count > 0)
          {
            cts.SendEventParallel(Session.CurrentScope, notifications.ToArray(), s =>
            {
              // Send the next one
              GetNotification(Session.CurrentScope, notifications.ToArray(), s);
            }, s =>
            {
            });
          }

          // Wait for completion
          Cyviren.CyvirenMain.WaitForReports(RalveLiaApplication.Main, passports.Count + notifications.Count);
#endif
          SendSelected();
          break;
        case "BcmsManagement":
          ToolbarsManager.ShowPopup("BcmsManagement");
          break;
        case "BcmsSentCtsOnline":
          MarkSent(CtsApplicationMethod.CtsOnline);
          break;
        case "BcmsSentCtsSelfService":
          MarkSent(CtsApplicationMethod.CtsSelfService);
          break;
        case "BcmsSentPaperApplication":
          MarkSent(CtsApplicationMethod.Paper);
          break;
        case "BcmsReceivedPassport":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          PassportReturned((IAnimalDetails)selected.ListObject);
#endif
          ReceivedHardCopy();
          break;
        case "BcmsPassportReturned":
          PassportReturned();
          break;
        case "BcmsIgnoreWarnings":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          IgnoreWarning(grid);
#endif
          IgnoreWarnings();
          break;
        case "BcmsResetApplication":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          ResetSelected(grid);
#endif
          ResetApplication();
          break;
        case "BcmsRemoveApplication":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          RemoveSelected(grid);
#endif
          RemoveApplication();
          break;
        case "CtsViewReceipt":
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
          // Receipt rows carry the application id and animal number used to open the receipt form.
          if (selected == null)
            break;
          CtsReceiptData temp = (CtsReceiptData)selected.ListObject;

          frmCtsReceiptUser frmCtsReceiptUser = new frmCtsReceiptUser(temp.ApplicationId, temp.AnimalNumber);
          frmCtsReceiptUser.MdiParent = RalveLiaApplication.Main;


          frmCtsReceiptUser.CloseAction = SubFormCloseAction.Destroy;
          frmCtsReceiptUser.Show();
          // The window state is set after Show, so the receipt form matches this form.
          frmCtsReceiptUser.WindowState = WindowState;

#endif
          using (frmCtwsReceipt form = new frmCtwsReceipt())
            form.ShowDialog();
          break;
        case "SendPending":
          SendPending();
          break;
        case "CancelPending":
          CancelPending();
          break;
      }
    }

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
    /// <summary>
    /// Updates the links to have numbers if required
    /// </summary>
    private void UpdateLinks()
    {
      // Update passport count
      var passportsCount = (from dataRow in (CattleDataSet.BcmsPassportsRow[])gridPassports.DataSource
                            where dataRow.CtsMode == (int)CtsMode.BcmsMovement && dataRow.MovementEligibleFlag && dataRow.Exists()
                            select dataRow.AnimalNumber).Distinct().Count();

      // Update passport count
      var unreceivedCount = (from dataRow in (CattleDataSet.BcmsPassportsRow[])gridPassports.DataSource
                             where string.IsNullOrEmpty(dataRow.PassportNumber) && dataRow.MovementEligibleFlag && dataRow.Exists()
                             select dataRow.AnimalNumber).Distinct().Count();

      // Create waiting string
      var waiting = (from dataRow in (CattleDataSet.BcmsPassportsRow[])gridPassports.DataSource
                     where dataRow.ApplicationResponseReceived && !dataRow.IsTimeOut && dataRow.Exists()
                     group dataRow by dataRow.ActionDate.Date into grp
                     orderby grp.Key
                     select new { Date = grp.Key, Count = grp.Count() }).ToArray();

      var waitingCount = waiting.Sum(x => x.Count);

      // Create waiting string
      var deadline = (from dataRow in (CattleDataSet.BcmsPassportsRow[])gridPassports.DataSource
                      where dataRow.IsTimeOut && dataRow.Exists()
                      group dataRow by dataRow.ActionDate into grp
                      orderby grp.Key
                      select new { Date = grp.Key, Count = grp.Count() }).ToArray();

      var deadlineCount = deadline.Sum(x => x.Count);


      // Update movement count
      var movementsCount = (from dataRow in (CattleDataSet.BcmsMovementsRow[])gridMovements.DataSource
                            where dataRow.CtsMode == (int)CtsMode.BcmsMovement && !dataRow.MovementEligibleFlag && dataRow.Exists()
                            select dataRow.AnimalNumber).Distinct().Count();

      var deathsCount = (from dataRow in (CattleDataSet.BcmsDeathsRow[])gridDeaths.DataSource
                         where dataRow.Exists()
                         select dataRow.AnimalNumber).Distinct().Count();



      // Update counts
      pnlBcmsPassportUnsent.SetCount("", passportsCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsPassportUnreceived.SetCount("", unreceivedCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsPassportWaiting.SetCount("", waitingCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsPassportDeadline.SetCount("", deadlineCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsMovementUnsent.SetCount("", movementsCount.ToString(), CyvirenMain.CultureInfo);
      // The waiting panels show the grid's TotalRows rather than a filtered count.
      pnlBcmsMovementWaiting.SetCount("", gridMovements.TotalRows.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsDeathsUnsent.SetCount("", deathsCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsDeathsWaiting.SetCount("", gridDeaths.TotalRows.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsDeathPassport.SetCount("", deathsCount.ToString(), CyvirenMain.CultureInfo);
      pnlBcmsCrossCheckLast.SetCount("Performed", "at " + Settings.CrossCheck.ToShortTimeString(), CyvirenMain.CultureInfo);

      // Set colours
      pnlBcmsCrossCheckLast.BackColourFalse = DateTime.Now.Date.AddMonths(-1) > Settings.CrossCheck ? Color.Red : Color.FromArgb(215, 255, 215);
      pnlBcmsCrossCheckLast.CalculateStyle();
      pnlBcmsDeathsWaiting.BackColourNonZero = gridDeaths.TotalRows > 0 ? Color.FromArgb(180, 250, 250) : Color.FromArgb(215, 255, 215);
#endif

#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one

      if (waiting.Length != 0)
      {
        // Set the label
        this.pnlBcmsPassportWaiting.BackColour = deadline.Length == 0 ? Color.FromArgb(180, 250, 250) : Color.FromArgb(255, 255, 170);
        this.pnlBcmsPassportWaiting.CalculateStyle();
      }
      else
      {
        // Set the label
        this.pnlBcmsPassportWaiting.BackColour = Color.FromArgb(215, 255, 215);
        this.pnlBcmsPassportWaiting.CalculateStyle();
      }

      // The zero colours of the deadline panel are switched here instead of being fixed in the
      // designer settings.
      if (deadline.Length == 0)
      {
        // Set the label
        this.pnlBcmsPassportDeadline.BackColourZero = Color.FromArgb(215, 255, 215);
        this.pnlBcmsPassportDeadline.ForeColourZero = Color.DarkSlateBlue;
        this.pnlBcmsPassportDeadline.CalculateStyle();
      }
      else
      {
        // Set the label
        this.pnlBcmsPassportDeadline.BackColourZero = Color.Red;
        this.pnlBcmsPassportDeadline.ForeColourZero = Color.Black;
        this.pnlBcmsPassportDeadline.CalculateStyle();
      }

      // Any unreceived passport turns the panel red. Zero keeps it green.
      if (unreceivedCount > 0)
      {
        // Set the label
        this.pnlBcmsPassportUnreceived.BackColour =Color.Red;
      }
      else
      {
        // Set the label
        this.pnlBcmsPassportUnreceived.BackColour = Color.FromArgb(215, 255, 215);
      }

      // Update late message
      if (passportsCount == 0 && unreceivedCount == 0 && waitingCount == 0)
      {
        // Default message
        Settings.BcmsCtse.LatePassportMessage = string.Format("All passports that have outstanding movements have been received.\r\n\r\nUse this section to record the receipt of passports issued early." , unreceivedCount);
      }
      if (passportsCount == 0 && unreceivedCount == 0 && waitingCount > 0)
      {
        // Default message
        Settings.BcmsCtse.LatePassportMessage = string.Format("<b><span style=\"color: red\">1-2 passports are waiting response from CTS.</span></b>\r\n\r\nYou need to respond to the deadline by posting the passports in question or withdrawing the movements. Use the above panel and ensure there are no 'Deadline...' passport applications to respond to.\r\n\r\nUse this section to record the receipt of passports issued early.");
      }
      else if (passportsCount == 0 && unreceivedCount == 0 && waitingCount == 0)
      {
        // Default message
        Settings.BcmsCtse.LatePassportMessage = string.Format("All passports that have outstanding movements have been received.\r\n\r\nUse this section to record the receipt of passports issued early.");
      }
      else if (passportsCount > 0)
      {
        // Default message
        Settings.BcmsCtse.LatePassportMessage = string.Format("<b><span style=\"color: red\">{0} passport{1} still outstanding.</span></b>\r\n\r\nUse the 'Send All Passports' button to create passport applications for animals born today at {3}. Use the other sections to orgnaise passport applications for animals born at an earlier time.\r\n\r\nAlternatively, after {2}, use the above panel to create passport applications for animal born an earlier time.\r\n\r\nUse this section to record the receipt of passports issued early.", passportsCount, passportsCount == 1 ? "" : "s", Session.CurrentContext.UserName, Session.CurrentContext.Now.ToStringCyviren(FormatType.Time));
      }
      else
      {
        // Default message
        Settings.BcmsCtse.LatePassportMessage = string.Format("<b><span style=\"color: red\">{0} passport{1} received late and cannot be costed to the mother.</span></b>\r\n\r\nThe receipt of passports is overdue with CTS and you will have to phone 0845 3330111 to get CTS to update the register. An Animus certificate is not available.\r\n\r\nUse this section to record the receipt of passports issued early.", unreceivedCount, unreceivedCount == 1 ? "" : "s");
      }

      // Update links
      lblPassportsLate.Value = Settings.BcmsCtse.LatePassportMessage.ToLink(x => CtsMain.NavigateTo(CtsPage.ApplyForPassport, this), "here");
      lblPassportsLate.Invalidate();

    }

    private void grid_AfterFilter(object sender, EventArgs e)
    {
      UpdateLinks();
    }
#endif
    #endregion Private Methods 

    /* Deaths group */


    void pnlCrossCheckLast_MouseClick(object sender, MouseEventArgs e)
    {
      ToolbarsManager.ShowPopup("CtsReceiptMenu");
    }

    void pnlDeaths_MouseClick(object sender, MouseEventArgs e)
    {
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
      // Clicks are ignored in the designer, where the session and MDI parent do not exist.
      if (DesignMode)
        return;

      // The clicked panel picks the view: Unsent gives All, DeathPassport gives DeadPassports, and
      // any other sender gives Pending.
      var mode = (sender == pnlBcmsDeathsUnsent) ? BcmsNotificationGroupViewMode.All :
        (sender == pnlBcmsDeathPassport) ? BcmsNotificationGroupViewMode.DeadPassports : BcmsNotificationGroupViewMode.Pending;

      bool found = false;

      // Create a new passport page
      if (mode == BcmsNotificationGroupViewMode.All || mode == BcmsNotificationGroupViewMode.DeadPassports)
      {
        // Iterate over all current forms
        foreach (var subForm in from subForm in this.ParentForm.MdiChildren.OfType<SubForm>()
                                where subForm is frmCtws_Deaths
                                let page = (frmCtws_Deaths)subForm
                                where page.View == mode && page != this
                                select subForm)
        {
          subForm.Activate();
          found = true;
        }
      }


      // Create a new passport page
      if (!found)
      {
        // Store the view mode
        var scope = Session.CurrentScope;
        // The view mode is put into the scope before the new page is created, so it is there when
        // the page starts.
        scope.Items.AddValue("View", mode);

        frmCtws_Deaths subForm = new frmCtws_Deaths();
        subForm.CloseAction = SubFormCloseAction.Destroy;
        subForm.MdiParent = RalveLiaApplication.Main;
        subForm.Show();
      }
#endif
      tbcTabs.SelectedTab = tbcTabs.Tabs["CtsDeaths"];
    }

    private void pnlPending_MouseClick(object sender, MouseEventArgs e)
    {
      if (DesignMode)
        return;

      // Goto tab
      tbcTabs.Tabs["CtsPending"].Selected = true;

      // Refresh
#if CTWS_SESSION_FRAMEWORK // handlers of another version: Session, CtsBusiness and CattleDataSet stand nowhere in this one
      UpdateLinks();
    }

    void frmCtws_Activated(object sender, EventArgs e)
    {
      // Update external connections
      CtsBusiness.UpdateBcmsNotifications(Session.CurrentScope);
    }



    /// <summary>
    /// Checks for warnings to be ignored
    /// </summary>
    /// <param name="grid"></param>
    private void IgnoreWarning(CyvirenGrid grid)
    {
      var passports = new HashSet<int>();

      // Get the passports selected
      var datas = (from x in grid.Selected.Rows.Cast<UltraGridRow>()
                   select (ApplicationDataObject<IAnimalDetails>)x.ListObject).ToList();

      foreach (var data in datas)
      {
        // Every selected row is resent, without the eligibility filter that BcmsSendSelected uses.
        passports.Add(data.UnderlyingObject.RegisterRowId);
      }

      // Send passports
      if (passports.Count > 0)
      {
        // Send them
        new CtsBusiness(Session.CurrentScope.Context).SendPassportsParallel(Session.CurrentScope, passports.ToArray(), s =>
        {
          // Send the next one
          GetPassport(Session.CurrentScope);
        },
          s =>
          {
            UpdateLinks();
          });
      }

      // Wait for completion
      Cyviren.CyvirenMain.WaitForReports(RalveLiaApplication.Main, passports.Count);
    }

    private void ResetSelected(CyvirenGrid grid)
    {
      var passports = new HashSet<int>();

      // Get the passports selected
      var datas = (from x in grid.Selected.Rows.Cast<UltraGridRow>()
                   let data = (ApplicationDataObject<IAnimalDetails>)x.ListObject
                   where data.UnderlyingObject.BcmsNotSent && data.UnderlyingObject.BcmsStatus != CtsCumbriaWebServices.ApplicationState.PendingReceived
                   select x).ToList();

      foreach (var data in datas)
      {
        // Clearing the status and the remove flag puts the row back in the unsent state.
        data.Cells["BcmsNotSent"].Value = false;
        data.Cells["BcmsStatus"].Value = null;
        data.Cells["BcmsRemoveFromView"].Value = false;
      }

      // Send passports
      if (passports.Count > 0)
      {
        // Send them
        new CtsBusiness(Session.CurrentScope.Context).SendPassportsParallel(Session.CurrentScope, passports.ToArray(), s =>
        {
          // Send the next one
          GetPassport(Session.CurrentScope);
        },
          s =>
          {
            UpdateLinks();
          });
      }

      // Wait for completion
      Cyviren.CyvirenMain.WaitForReports(RalveLiaApplication.Main, passports.Count);
    }

    private void RemoveSelected(CyvirenGrid grid)
    {
      var passports = new HashSet<int>();

      // Get the passports selected
      var datas = (from x in grid.Selected.Rows.Cast<UltraGridRow>()
                   let data = (ApplicationDataObject<IAnimalDetails>)x.ListObject
                   select x).ToList();

      foreach (var data in datas)
      {
        // Every selected row is flagged to leave the view, whatever its status.
        data.Cells["BcmsRemoveFromView"].Value = true;
      }

      // Send passports
      if (passports.Count > 0)
      {
        // Send them
        new CtsBusiness(Session.CurrentScope.Context).SendPassportsParallel(Session.CurrentScope, passports.ToArray(), s =>
        {
          // Send the next one
          GetPassport(Session.CurrentScope);
        },
          s =>
          {
            UpdateLinks();
          });
      }

      // Wait for completion
      Cyviren.CyvirenMain.WaitForReports(RalveLiaApplication.Main, passports.Count);
#endif
      RefreshApplications();
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtws));
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Mark passports as received using a barcode reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send passport applications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send movement notifications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send death notifications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send movement notifications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsPassportMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSendSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsSent");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsReceivedPassport");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentCtsOnline");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentPaperApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentCtsSelfService");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsSent");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentCtsOnline");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentCtsSelfService");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSentPaperApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsReceivedPassport");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsIgnoreWarnings");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsResetApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsRemoveApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsRemoveApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsResetApplication");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsIgnoreWarnings");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSendSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CtsReceiptMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsViewReceipt");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsViewReceipt");
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsMovementMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSendSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsSent");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsDeathMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsSendSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsSent");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsPassportReturned");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BcmsPassportReturned");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PendingMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendPending");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelPending");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendPending");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelPending");
      this.tabOverview = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlBcmsCrossCheck = new Infragistics.Win.Misc.UltraPanel();
      this.pnlBcmsCrossCheckLast = new RalveLia.Common.Controls.ColourPanels.NotePanel();
      this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
      this.btnRunCrossCheck = new ValraLin.Controls.Buttons.ImageButton();
      this.arwBcmsCrossCheck = new ValraLin.Drawing.Arrows.Right();
      this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
      this.picBcmsCrossCheck = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBcmsDeaths = new Infragistics.Win.Misc.UltraPanel();
      this.pnlBcmsDeathPassport = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendAllDeaths = new ValraLin.Controls.Buttons.ImageButton();
      this.arwBcmsDeaths = new ValraLin.Drawing.Arrows.Right();
      this.pnlBcmsDeathsWaiting = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsDeathsUnsent = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsDeathsLogo = new Infragistics.Win.Misc.UltraPanel();
      this.picBcmsDeaths = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBcmsMovements = new Infragistics.Win.Misc.UltraPanel();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendAllMovements = new ValraLin.Controls.Buttons.ImageButton();
      this.arwBcmsMovements = new ValraLin.Drawing.Arrows.Right();
      this.pnlBcmsMovementWaiting = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsMovementUnsent = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsMovementsLogo = new Infragistics.Win.Misc.UltraPanel();
      this.picBcmsMovements = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBcmsPassports = new Infragistics.Win.Misc.UltraPanel();
      this.pnlBcmsPassportUnreceived = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsPassportWaiting = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsPassportDeadline = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.pnlBcmsPassportUnsent = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendAllPassports = new ValraLin.Controls.Buttons.ImageButton();
      this.arwBcmsPassports = new ValraLin.Drawing.Arrows.Right();
      this.pnlBcmsPassportsLogo = new Infragistics.Win.Misc.UltraPanel();
      this.picBcmsPassports = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
      this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBcmsMaintenance = new Infragistics.Win.Misc.UltraPanel();
      this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.tabBcmsPassports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridPassports = new ValraLin.Grid.CyvirenGrid();
      this.ftrBcmsPassports = new ValraLin.Filter.Strip();
      this.pnlPassportLate = new Infragistics.Win.Misc.UltraPanel();
      this.lblPassportsLate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
      this.btnCtsPassportReceived = new ValraLin.Controls.Buttons.ImageButton();
      this.btnSendPassports = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridMovements = new ValraLin.Grid.CyvirenGrid();
      this.ftrBcmsMovements = new ValraLin.Filter.Strip();
      this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendMovements = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridDeaths = new ValraLin.Grid.CyvirenGrid();
      this.ftrBcmsDeaths = new ValraLin.Filter.Strip();
      this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendDeaths = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridPending = new ValraLin.Grid.CyvirenGrid();
      this.ftrPending = new ValraLin.Filter.Strip();
      this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSendPending = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
      this.pnlWelcome = new Infragistics.Win.Misc.UltraPanel();
      this.picReceiptExample = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
      this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.btnPassportLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
      this.btnMovementLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
      this.btnDeathLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
      this.tabOverview.SuspendLayout();
      this.pnlBcmsCrossCheck.ClientArea.SuspendLayout();
      this.pnlBcmsCrossCheck.SuspendLayout();
      this.ultraPanel5.ClientArea.SuspendLayout();
      this.ultraPanel5.SuspendLayout();
      this.ultraPanel6.ClientArea.SuspendLayout();
      this.ultraPanel6.SuspendLayout();
      this.pnlBcmsDeaths.ClientArea.SuspendLayout();
      this.pnlBcmsDeaths.SuspendLayout();
      this.ultraPanel3.ClientArea.SuspendLayout();
      this.ultraPanel3.SuspendLayout();
      this.pnlBcmsDeathsLogo.ClientArea.SuspendLayout();
      this.pnlBcmsDeathsLogo.SuspendLayout();
      this.pnlBcmsMovements.ClientArea.SuspendLayout();
      this.pnlBcmsMovements.SuspendLayout();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.pnlBcmsMovementsLogo.ClientArea.SuspendLayout();
      this.pnlBcmsMovementsLogo.SuspendLayout();
      this.pnlBcmsPassports.ClientArea.SuspendLayout();
      this.pnlBcmsPassports.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.pnlBcmsPassportsLogo.ClientArea.SuspendLayout();
      this.pnlBcmsPassportsLogo.SuspendLayout();
      this.pnlBcmsMaintenance.ClientArea.SuspendLayout();
      this.pnlBcmsMaintenance.SuspendLayout();
      this.tabBcmsPassports.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridPassports)).BeginInit();
      this.pnlPassportLate.ClientArea.SuspendLayout();
      this.pnlPassportLate.SuspendLayout();
      this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
      this.pnlCtsPassportToolbar.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMovements)).BeginInit();
      this.ultraPanel7.ClientArea.SuspendLayout();
      this.ultraPanel7.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridDeaths)).BeginInit();
      this.ultraPanel8.ClientArea.SuspendLayout();
      this.ultraPanel8.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridPending)).BeginInit();
      this.ultraPanel4.ClientArea.SuspendLayout();
      this.ultraPanel4.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.pnlContent.ClientArea.SuspendLayout();
      this.pnlContent.SuspendLayout();
      this.pnlLeft.ClientArea.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.pnlWelcome.ClientArea.SuspendLayout();
      this.pnlWelcome.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.SuspendLayout();
      // 
      // tabOverview
      // 
      this.tabOverview.AutoScroll = true;
      this.tabOverview.Controls.Add(this.pnlBcmsCrossCheck);
      this.tabOverview.Controls.Add(this.pnlBcmsDeaths);
      this.tabOverview.Controls.Add(this.pnlBcmsMovements);
      this.tabOverview.Controls.Add(this.pnlBcmsPassports);
      this.tabOverview.Controls.Add(this.pnlBcmsMaintenance);
      this.tabOverview.Location = new System.Drawing.Point(1, 35);
      this.tabOverview.Name = "tabOverview";
      this.tabOverview.Size = new System.Drawing.Size(920, 624);
      // 
      // pnlBcmsCrossCheck
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      this.pnlBcmsCrossCheck.Appearance = appearance1;
      this.pnlBcmsCrossCheck.ClientArea.Controls.Add(this.pnlBcmsCrossCheckLast);
      this.pnlBcmsCrossCheck.ClientArea.Controls.Add(this.ultraPanel5);
      this.pnlBcmsCrossCheck.ClientArea.Controls.Add(this.ultraPanel6);
      this.pnlBcmsCrossCheck.ClientArea.Controls.Add(this.ultraLabel10);
      this.pnlBcmsCrossCheck.ClientArea.Controls.Add(this.ultraLabel12);
      this.pnlBcmsCrossCheck.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBcmsCrossCheck.Location = new System.Drawing.Point(0, 480);
      this.pnlBcmsCrossCheck.Name = "pnlBcmsCrossCheck";
      this.pnlBcmsCrossCheck.Size = new System.Drawing.Size(920, 120);
      this.pnlBcmsCrossCheck.TabIndex = 3;
      this.pnlBcmsCrossCheck.UseAppStyling = false;
      this.pnlBcmsCrossCheck.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // pnlBcmsCrossCheckLast
      // 
      this.pnlBcmsCrossCheckLast.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsCrossCheckLast.BackColourFalse = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsCrossCheckLast.BackColourTrue = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsCrossCheckLast.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsCrossCheckLast.Description = "Last CTS cross check";
      this.pnlBcmsCrossCheckLast.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsCrossCheckLast.ForeColor = System.Drawing.Color.Black;
      this.pnlBcmsCrossCheckLast.ForeColourFalse = System.Drawing.Color.Black;
      this.pnlBcmsCrossCheckLast.ForeColourTrue = System.Drawing.Color.Black;
      this.pnlBcmsCrossCheckLast.Location = new System.Drawing.Point(168, 23);
      this.pnlBcmsCrossCheckLast.Name = "pnlBcmsCrossCheckLast";
      this.pnlBcmsCrossCheckLast.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsCrossCheckLast.TabIndex = 116;
      this.pnlBcmsCrossCheckLast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlCrossCheckLast_MouseClick);
      // 
      // ultraPanel5
      // 
      this.ultraPanel5.ClientArea.Controls.Add(this.btnRunCrossCheck);
      this.ultraPanel5.ClientArea.Controls.Add(this.arwBcmsCrossCheck);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraPanel5.Location = new System.Drawing.Point(712, 23);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(208, 96);
      this.ultraPanel5.StyleSetName = "DarkPanel";
      this.ultraPanel5.TabIndex = 43;
      // 
      // btnRunCrossCheck
      // 
      appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnRunCrossCheck.Appearance = appearance2;
      this.btnRunCrossCheck.ImageSize = new System.Drawing.Size(32, 32);
      this.btnRunCrossCheck.Location = new System.Drawing.Point(52, 28);
      this.btnRunCrossCheck.Name = "btnRunCrossCheck";
      this.btnRunCrossCheck.Padding = new System.Drawing.Size(2, 0);
      this.btnRunCrossCheck.Size = new System.Drawing.Size(152, 40);
      this.btnRunCrossCheck.StyleSetName = "ImageButtonCustom";
      this.btnRunCrossCheck.TabIndex = 9;
      this.btnRunCrossCheck.TabStop = false;
      this.btnRunCrossCheck.Text = "Run check";
      this.btnRunCrossCheck.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnRunCrossCheck.Click += new System.EventHandler(this.btnRunCrossCheck_Click);
      // 
      // arwBcmsCrossCheck
      // 
      this.arwBcmsCrossCheck.ArrowColour = System.Drawing.Color.Black;
      this.arwBcmsCrossCheck.BackColor = System.Drawing.Color.White;
      this.arwBcmsCrossCheck.BackgroundColour = System.Drawing.Color.White;
      this.arwBcmsCrossCheck.Dock = System.Windows.Forms.DockStyle.Left;
      this.arwBcmsCrossCheck.Location = new System.Drawing.Point(0, 0);
      this.arwBcmsCrossCheck.Name = "arwBcmsCrossCheck";
      this.arwBcmsCrossCheck.Size = new System.Drawing.Size(47, 96);
      this.arwBcmsCrossCheck.TabIndex = 10;
      // 
      // ultraPanel6
      // 
      this.ultraPanel6.ClientArea.Controls.Add(this.picBcmsCrossCheck);
      this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel6);
      this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel7);
      this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraPanel6.Location = new System.Drawing.Point(0, 23);
      this.ultraPanel6.Name = "ultraPanel6";
      this.ultraPanel6.Size = new System.Drawing.Size(168, 96);
      this.ultraPanel6.TabIndex = 33;
      // 
      // picBcmsCrossCheck
      // 
      this.picBcmsCrossCheck.BorderShadowColor = System.Drawing.Color.Empty;
      this.picBcmsCrossCheck.Location = new System.Drawing.Point(16, 8);
      this.picBcmsCrossCheck.Name = "picBcmsCrossCheck";
      this.picBcmsCrossCheck.Size = new System.Drawing.Size(136, 48);
      this.picBcmsCrossCheck.StyleSetName = "BcmsLogo";
      this.picBcmsCrossCheck.TabIndex = 6;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(16, 48);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(136, 48);
      this.ultraLabel6.StyleSetName = "BcmsLogo";
      this.ultraLabel6.TabIndex = 7;
      this.ultraLabel6.Text = "Cross Check";
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel7.Location = new System.Drawing.Point(167, 0);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(1, 96);
      this.ultraLabel7.StyleSetName = "CustomControlDivider";
      this.ultraLabel7.TabIndex = 2;
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Padding = new System.Drawing.Size(5, 0);
      this.ultraLabel10.Size = new System.Drawing.Size(920, 23);
      this.ultraLabel10.StyleSetName = "HomePanelHeader";
      this.ultraLabel10.TabIndex = 23;
      this.ultraLabel10.Text = "Cross Check";
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel12.Location = new System.Drawing.Point(0, 119);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel12.StyleSetName = "CustomControlDivider";
      this.ultraLabel12.TabIndex = 13;
      // 
      // pnlBcmsDeaths
      // 
      appearance3.BackColor = System.Drawing.Color.White;
      this.pnlBcmsDeaths.Appearance = appearance3;
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.pnlBcmsDeathPassport);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.ultraPanel3);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.pnlBcmsDeathsWaiting);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.pnlBcmsDeathsUnsent);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.pnlBcmsDeathsLogo);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.ultraLabel9);
      this.pnlBcmsDeaths.ClientArea.Controls.Add(this.ultraLabel17);
      this.pnlBcmsDeaths.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBcmsDeaths.Location = new System.Drawing.Point(0, 360);
      this.pnlBcmsDeaths.Name = "pnlBcmsDeaths";
      this.pnlBcmsDeaths.Size = new System.Drawing.Size(920, 120);
      this.pnlBcmsDeaths.TabIndex = 2;
      this.pnlBcmsDeaths.UseAppStyling = false;
      this.pnlBcmsDeaths.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // pnlBcmsDeathPassport
      // 
      this.pnlBcmsDeathPassport.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsDeathPassport.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsDeathPassport.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsDeathPassport.Description = "Deaths with passports in need of posting";
      this.pnlBcmsDeathPassport.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathPassport.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathPassport.Location = new System.Drawing.Point(440, 23);
      this.pnlBcmsDeathPassport.Name = "pnlBcmsDeathPassport";
      this.pnlBcmsDeathPassport.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsDeathPassport.TabIndex = 116;
      this.pnlBcmsDeathPassport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlDeaths_MouseClick);
      // 
      // ultraPanel3
      // 
      this.ultraPanel3.ClientArea.Controls.Add(this.btnSendAllDeaths);
      this.ultraPanel3.ClientArea.Controls.Add(this.arwBcmsDeaths);
      this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraPanel3.Location = new System.Drawing.Point(712, 23);
      this.ultraPanel3.Name = "ultraPanel3";
      this.ultraPanel3.Size = new System.Drawing.Size(208, 96);
      this.ultraPanel3.StyleSetName = "DarkPanel";
      this.ultraPanel3.TabIndex = 43;
      // 
      // btnSendAllDeaths
      // 
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendAllDeaths.Appearance = appearance4;
      this.btnSendAllDeaths.ImageSize = new System.Drawing.Size(32, 32);
      this.btnSendAllDeaths.Location = new System.Drawing.Point(52, 28);
      this.btnSendAllDeaths.Name = "btnSendAllDeaths";
      this.btnSendAllDeaths.Padding = new System.Drawing.Size(2, 0);
      this.btnSendAllDeaths.Size = new System.Drawing.Size(152, 40);
      this.btnSendAllDeaths.StyleSetName = "ImageButtonCustom";
      this.btnSendAllDeaths.TabIndex = 9;
      this.btnSendAllDeaths.TabStop = false;
      this.btnSendAllDeaths.Text = "Send deaths";
      this.btnSendAllDeaths.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnSendAllDeaths.Click += new System.EventHandler(this.btnSendAllDeaths_Click);
      // 
      // arwBcmsDeaths
      // 
      this.arwBcmsDeaths.ArrowColour = System.Drawing.Color.Black;
      this.arwBcmsDeaths.BackColor = System.Drawing.Color.White;
      this.arwBcmsDeaths.BackgroundColour = System.Drawing.Color.White;
      this.arwBcmsDeaths.Dock = System.Windows.Forms.DockStyle.Left;
      this.arwBcmsDeaths.Location = new System.Drawing.Point(0, 0);
      this.arwBcmsDeaths.Name = "arwBcmsDeaths";
      this.arwBcmsDeaths.Size = new System.Drawing.Size(47, 96);
      this.arwBcmsDeaths.TabIndex = 10;
      // 
      // pnlBcmsDeathsWaiting
      // 
      this.pnlBcmsDeathsWaiting.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsDeathsWaiting.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsDeathsWaiting.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsDeathsWaiting.Description = "Deaths pending confirmation";
      this.pnlBcmsDeathsWaiting.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsDeathsWaiting.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathsWaiting.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathsWaiting.Location = new System.Drawing.Point(304, 23);
      this.pnlBcmsDeathsWaiting.Name = "pnlBcmsDeathsWaiting";
      this.pnlBcmsDeathsWaiting.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsDeathsWaiting.TabIndex = 42;
      this.pnlBcmsDeathsWaiting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPending_MouseClick);
      // 
      // pnlBcmsDeathsUnsent
      // 
      this.pnlBcmsDeathsUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsDeathsUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsDeathsUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsDeathsUnsent.Description = "Unsent death notifications";
      this.pnlBcmsDeathsUnsent.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsDeathsUnsent.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathsUnsent.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsDeathsUnsent.Location = new System.Drawing.Point(168, 23);
      this.pnlBcmsDeathsUnsent.Name = "pnlBcmsDeathsUnsent";
      this.pnlBcmsDeathsUnsent.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsDeathsUnsent.TabIndex = 41;
      this.pnlBcmsDeathsUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlDeaths_MouseClick);
      // 
      // pnlBcmsDeathsLogo
      // 
      this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.picBcmsDeaths);
      this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.ultraLabel27);
      this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.ultraLabel24);
      this.pnlBcmsDeathsLogo.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsDeathsLogo.Location = new System.Drawing.Point(0, 23);
      this.pnlBcmsDeathsLogo.Name = "pnlBcmsDeathsLogo";
      this.pnlBcmsDeathsLogo.Size = new System.Drawing.Size(168, 96);
      this.pnlBcmsDeathsLogo.TabIndex = 33;
      // 
      // picBcmsDeaths
      // 
      this.picBcmsDeaths.BorderShadowColor = System.Drawing.Color.Empty;
      this.picBcmsDeaths.Location = new System.Drawing.Point(16, 8);
      this.picBcmsDeaths.Name = "picBcmsDeaths";
      this.picBcmsDeaths.Size = new System.Drawing.Size(136, 48);
      this.picBcmsDeaths.StyleSetName = "BcmsLogo";
      this.picBcmsDeaths.TabIndex = 6;
      // 
      // ultraLabel27
      // 
      this.ultraLabel27.Location = new System.Drawing.Point(16, 48);
      this.ultraLabel27.Name = "ultraLabel27";
      this.ultraLabel27.Size = new System.Drawing.Size(136, 48);
      this.ultraLabel27.StyleSetName = "BcmsLogo";
      this.ultraLabel27.TabIndex = 7;
      this.ultraLabel27.Text = "Deaths";
      // 
      // ultraLabel24
      // 
      this.ultraLabel24.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel24.Location = new System.Drawing.Point(167, 0);
      this.ultraLabel24.Name = "ultraLabel24";
      this.ultraLabel24.Size = new System.Drawing.Size(1, 96);
      this.ultraLabel24.StyleSetName = "CustomControlDivider";
      this.ultraLabel24.TabIndex = 2;
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Padding = new System.Drawing.Size(5, 0);
      this.ultraLabel9.Size = new System.Drawing.Size(920, 23);
      this.ultraLabel9.StyleSetName = "HomePanelHeader";
      this.ultraLabel9.TabIndex = 23;
      this.ultraLabel9.Text = "Death Notifications";
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel17.Location = new System.Drawing.Point(0, 119);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel17.StyleSetName = "CustomControlDivider";
      this.ultraLabel17.TabIndex = 13;
      // 
      // pnlBcmsMovements
      // 
      appearance5.BackColor = System.Drawing.Color.White;
      this.pnlBcmsMovements.Appearance = appearance5;
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.ultraPanel2);
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlBcmsMovementWaiting);
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlBcmsMovementUnsent);
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlBcmsMovementsLogo);
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.ultraLabel8);
      this.pnlBcmsMovements.ClientArea.Controls.Add(this.ultraLabel13);
      this.pnlBcmsMovements.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBcmsMovements.Location = new System.Drawing.Point(0, 240);
      this.pnlBcmsMovements.Name = "pnlBcmsMovements";
      this.pnlBcmsMovements.Size = new System.Drawing.Size(920, 120);
      this.pnlBcmsMovements.TabIndex = 1;
      this.pnlBcmsMovements.UseAppStyling = false;
      this.pnlBcmsMovements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnSendAllMovements);
      this.ultraPanel2.ClientArea.Controls.Add(this.arwBcmsMovements);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraPanel2.Location = new System.Drawing.Point(712, 23);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(208, 96);
      this.ultraPanel2.StyleSetName = "DarkPanel";
      this.ultraPanel2.TabIndex = 42;
      // 
      // btnSendAllMovements
      // 
      appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendAllMovements.Appearance = appearance6;
      this.btnSendAllMovements.ImageSize = new System.Drawing.Size(32, 32);
      this.btnSendAllMovements.Location = new System.Drawing.Point(52, 28);
      this.btnSendAllMovements.Name = "btnSendAllMovements";
      this.btnSendAllMovements.Padding = new System.Drawing.Size(2, 0);
      this.btnSendAllMovements.Size = new System.Drawing.Size(152, 40);
      this.btnSendAllMovements.StyleSetName = "ImageButtonCustom";
      this.btnSendAllMovements.TabIndex = 9;
      this.btnSendAllMovements.TabStop = false;
      this.btnSendAllMovements.Text = "Send movements";
      this.btnSendAllMovements.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnSendAllMovements.Click += new System.EventHandler(this.btnSendAllMovements_Click);
      // 
      // arwBcmsMovements
      // 
      this.arwBcmsMovements.ArrowColour = System.Drawing.Color.Black;
      this.arwBcmsMovements.BackColor = System.Drawing.Color.White;
      this.arwBcmsMovements.BackgroundColour = System.Drawing.Color.White;
      this.arwBcmsMovements.Dock = System.Windows.Forms.DockStyle.Left;
      this.arwBcmsMovements.Location = new System.Drawing.Point(0, 0);
      this.arwBcmsMovements.Name = "arwBcmsMovements";
      this.arwBcmsMovements.Size = new System.Drawing.Size(47, 96);
      this.arwBcmsMovements.TabIndex = 10;
      // 
      // pnlBcmsMovementWaiting
      // 
      this.pnlBcmsMovementWaiting.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsMovementWaiting.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsMovementWaiting.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsMovementWaiting.Description = "Movements pending confirmation";
      this.pnlBcmsMovementWaiting.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsMovementWaiting.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsMovementWaiting.Location = new System.Drawing.Point(304, 23);
      this.pnlBcmsMovementWaiting.Name = "pnlBcmsMovementWaiting";
      this.pnlBcmsMovementWaiting.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsMovementWaiting.TabIndex = 40;
      this.pnlBcmsMovementWaiting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPending_MouseClick);
      // 
      // pnlBcmsMovementUnsent
      // 
      this.pnlBcmsMovementUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsMovementUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsMovementUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsMovementUnsent.Description = "Unsent movement notifications";
      this.pnlBcmsMovementUnsent.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsMovementUnsent.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsMovementUnsent.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsMovementUnsent.Location = new System.Drawing.Point(168, 23);
      this.pnlBcmsMovementUnsent.Name = "pnlBcmsMovementUnsent";
      this.pnlBcmsMovementUnsent.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsMovementUnsent.TabIndex = 39;
      this.pnlBcmsMovementUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlMovement_MouseClick);
      // 
      // pnlBcmsMovementsLogo
      // 
      this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.picBcmsMovements);
      this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel16);
      this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel31);
      this.pnlBcmsMovementsLogo.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsMovementsLogo.Location = new System.Drawing.Point(0, 23);
      this.pnlBcmsMovementsLogo.Name = "pnlBcmsMovementsLogo";
      this.pnlBcmsMovementsLogo.Size = new System.Drawing.Size(168, 96);
      this.pnlBcmsMovementsLogo.TabIndex = 29;
      // 
      // picBcmsMovements
      // 
      this.picBcmsMovements.BorderShadowColor = System.Drawing.Color.Empty;
      this.picBcmsMovements.Location = new System.Drawing.Point(16, 8);
      this.picBcmsMovements.Name = "picBcmsMovements";
      this.picBcmsMovements.Size = new System.Drawing.Size(136, 48);
      this.picBcmsMovements.StyleSetName = "BcmsLogo";
      this.picBcmsMovements.TabIndex = 5;
      // 
      // ultraLabel16
      // 
      this.ultraLabel16.Location = new System.Drawing.Point(16, 48);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(136, 48);
      this.ultraLabel16.StyleSetName = "BcmsLogo";
      this.ultraLabel16.TabIndex = 6;
      this.ultraLabel16.Text = "Movements";
      // 
      // ultraLabel31
      // 
      this.ultraLabel31.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel31.Location = new System.Drawing.Point(167, 0);
      this.ultraLabel31.Name = "ultraLabel31";
      this.ultraLabel31.Size = new System.Drawing.Size(1, 96);
      this.ultraLabel31.StyleSetName = "CustomControlDivider";
      this.ultraLabel31.TabIndex = 2;
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Padding = new System.Drawing.Size(5, 0);
      this.ultraLabel8.Size = new System.Drawing.Size(920, 23);
      this.ultraLabel8.StyleSetName = "HomePanelHeader";
      this.ultraLabel8.TabIndex = 23;
      this.ultraLabel8.Text = "Movement Notifications";
      // 
      // ultraLabel13
      // 
      this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel13.Location = new System.Drawing.Point(0, 119);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel13.StyleSetName = "CustomControlDivider";
      this.ultraLabel13.TabIndex = 13;
      // 
      // pnlBcmsPassports
      // 
      appearance7.BackColor = System.Drawing.Color.White;
      this.pnlBcmsPassports.Appearance = appearance7;
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.pnlBcmsPassportUnreceived);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.pnlBcmsPassportWaiting);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.pnlBcmsPassportDeadline);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.pnlBcmsPassportUnsent);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.ultraPanel1);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.pnlBcmsPassportsLogo);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.lblHeader);
      this.pnlBcmsPassports.ClientArea.Controls.Add(this.ultraLabel3);
      this.pnlBcmsPassports.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBcmsPassports.Location = new System.Drawing.Point(0, 120);
      this.pnlBcmsPassports.Name = "pnlBcmsPassports";
      this.pnlBcmsPassports.Size = new System.Drawing.Size(920, 120);
      this.pnlBcmsPassports.TabIndex = 0;
      this.pnlBcmsPassports.UseAppStyling = false;
      this.pnlBcmsPassports.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // pnlBcmsPassportUnreceived
      // 
      this.pnlBcmsPassportUnreceived.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsPassportUnreceived.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsPassportUnreceived.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsPassportUnreceived.Description = "Unreceived paper passports";
      this.pnlBcmsPassportUnreceived.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsPassportUnreceived.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportUnreceived.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportUnreceived.Location = new System.Drawing.Point(576, 23);
      this.pnlBcmsPassportUnreceived.Name = "pnlBcmsPassportUnreceived";
      this.pnlBcmsPassportUnreceived.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsPassportUnreceived.TabIndex = 40;
      this.pnlBcmsPassportUnreceived.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPassport_MouseClick);
      // 
      // pnlBcmsPassportWaiting
      // 
      this.pnlBcmsPassportWaiting.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsPassportWaiting.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsPassportWaiting.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsPassportWaiting.Description = "Passports pending confirmation";
      this.pnlBcmsPassportWaiting.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsPassportWaiting.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportWaiting.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportWaiting.Location = new System.Drawing.Point(440, 23);
      this.pnlBcmsPassportWaiting.Name = "pnlBcmsPassportWaiting";
      this.pnlBcmsPassportWaiting.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsPassportWaiting.TabIndex = 39;
      this.pnlBcmsPassportWaiting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPending_MouseClick);
      // 
      // pnlBcmsPassportDeadline
      // 
      this.pnlBcmsPassportDeadline.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsPassportDeadline.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsPassportDeadline.Description = "Passport application deadline passed";
      this.pnlBcmsPassportDeadline.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsPassportDeadline.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportDeadline.Location = new System.Drawing.Point(304, 23);
      this.pnlBcmsPassportDeadline.Name = "pnlBcmsPassportDeadline";
      this.pnlBcmsPassportDeadline.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsPassportDeadline.TabIndex = 38;
      this.pnlBcmsPassportDeadline.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPassport_MouseClick);
      // 
      // pnlBcmsPassportUnsent
      // 
      this.pnlBcmsPassportUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
      this.pnlBcmsPassportUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
      this.pnlBcmsPassportUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBcmsPassportUnsent.Description = "Unsent passport applications";
      this.pnlBcmsPassportUnsent.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsPassportUnsent.ForeColourNonZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportUnsent.ForeColourZero = System.Drawing.Color.Black;
      this.pnlBcmsPassportUnsent.Location = new System.Drawing.Point(168, 23);
      this.pnlBcmsPassportUnsent.Name = "pnlBcmsPassportUnsent";
      this.pnlBcmsPassportUnsent.Size = new System.Drawing.Size(136, 96);
      this.pnlBcmsPassportUnsent.TabIndex = 34;
      this.pnlBcmsPassportUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPassport_MouseClick);
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.btnSendAllPassports);
      this.ultraPanel1.ClientArea.Controls.Add(this.arwBcmsPassports);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraPanel1.Location = new System.Drawing.Point(712, 23);
      this.ultraPanel1.Name = "ultraPanel1";
      scrollBarLook1.HorizontalScrollBarHeight = 8;
      this.ultraPanel1.ScrollBarLook = scrollBarLook1;
      this.ultraPanel1.Size = new System.Drawing.Size(208, 96);
      this.ultraPanel1.StyleSetName = "DarkPanel";
      this.ultraPanel1.TabIndex = 41;
      // 
      // btnSendAllPassports
      // 
      appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendAllPassports.Appearance = appearance8;
      this.btnSendAllPassports.ImageSize = new System.Drawing.Size(32, 32);
      this.btnSendAllPassports.Location = new System.Drawing.Point(52, 28);
      this.btnSendAllPassports.Name = "btnSendAllPassports";
      this.btnSendAllPassports.Padding = new System.Drawing.Size(2, 0);
      this.btnSendAllPassports.Size = new System.Drawing.Size(152, 40);
      this.btnSendAllPassports.StyleSetName = "ImageButtonCustom";
      this.btnSendAllPassports.TabIndex = 9;
      this.btnSendAllPassports.TabStop = false;
      this.btnSendAllPassports.Text = "Send passports";
      this.btnSendAllPassports.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.btnSendAllPassports.Click += new System.EventHandler(this.btnSendAllPassports_Click);
      // 
      // arwBcmsPassports
      // 
      this.arwBcmsPassports.ArrowColour = System.Drawing.Color.Black;
      this.arwBcmsPassports.BackColor = System.Drawing.Color.White;
      this.arwBcmsPassports.BackgroundColour = System.Drawing.Color.White;
      this.arwBcmsPassports.Dock = System.Windows.Forms.DockStyle.Left;
      this.arwBcmsPassports.Location = new System.Drawing.Point(0, 0);
      this.arwBcmsPassports.Name = "arwBcmsPassports";
      this.arwBcmsPassports.Size = new System.Drawing.Size(47, 96);
      this.arwBcmsPassports.TabIndex = 10;
      // 
      // pnlBcmsPassportsLogo
      // 
      this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.picBcmsPassports);
      this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.ultraLabel11);
      this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.ultraLabel20);
      this.pnlBcmsPassportsLogo.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBcmsPassportsLogo.Location = new System.Drawing.Point(0, 23);
      this.pnlBcmsPassportsLogo.Name = "pnlBcmsPassportsLogo";
      this.pnlBcmsPassportsLogo.Size = new System.Drawing.Size(168, 96);
      this.pnlBcmsPassportsLogo.TabIndex = 24;
      // 
      // picBcmsPassports
      // 
      this.picBcmsPassports.BorderShadowColor = System.Drawing.Color.Empty;
      this.picBcmsPassports.Location = new System.Drawing.Point(16, 8);
      this.picBcmsPassports.Name = "picBcmsPassports";
      this.picBcmsPassports.Size = new System.Drawing.Size(136, 48);
      this.picBcmsPassports.StyleSetName = "BcmsLogo";
      this.picBcmsPassports.TabIndex = 0;
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(16, 48);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(136, 48);
      this.ultraLabel11.StyleSetName = "BcmsLogo";
      this.ultraLabel11.TabIndex = 4;
      this.ultraLabel11.Text = "Passports";
      // 
      // ultraLabel20
      // 
      this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel20.Location = new System.Drawing.Point(167, 0);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(1, 96);
      this.ultraLabel20.StyleSetName = "CustomControlDivider";
      this.ultraLabel20.TabIndex = 2;
      // 
      // lblHeader
      // 
      this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeader.Location = new System.Drawing.Point(0, 0);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Padding = new System.Drawing.Size(5, 0);
      this.lblHeader.Size = new System.Drawing.Size(920, 23);
      this.lblHeader.StyleSetName = "HomePanelHeader";
      this.lblHeader.TabIndex = 23;
      this.lblHeader.Text = " Passport Applications";
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel3.Location = new System.Drawing.Point(0, 119);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel3.StyleSetName = "CustomControlDivider";
      this.ultraLabel3.TabIndex = 13;
      // 
      // pnlBcmsMaintenance
      // 
      appearance9.BackColor = System.Drawing.Color.White;
      this.pnlBcmsMaintenance.Appearance = appearance9;
      this.pnlBcmsMaintenance.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
      this.pnlBcmsMaintenance.ClientArea.Controls.Add(this.ultraLabel4);
      this.pnlBcmsMaintenance.ClientArea.Controls.Add(this.ultraLabel5);
      this.pnlBcmsMaintenance.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBcmsMaintenance.Location = new System.Drawing.Point(0, 0);
      this.pnlBcmsMaintenance.Name = "pnlBcmsMaintenance";
      this.pnlBcmsMaintenance.Size = new System.Drawing.Size(920, 120);
      this.pnlBcmsMaintenance.TabIndex = 4;
      this.pnlBcmsMaintenance.UseAppStyling = false;
      this.pnlBcmsMaintenance.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraFormattedLinkLabel1
      // 
      appearance10.BackColor = System.Drawing.Color.Red;
      this.ultraFormattedLinkLabel1.Appearance = appearance10;
      this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 23);
      this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
      this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(920, 96);
      this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
      this.ultraFormattedLinkLabel1.TabIndex = 34;
      this.ultraFormattedLinkLabel1.TabStop = true;
      this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Padding = new System.Drawing.Size(5, 0);
      this.ultraLabel4.Size = new System.Drawing.Size(920, 23);
      this.ultraLabel4.StyleSetName = "HomePanelHeader";
      this.ultraLabel4.TabIndex = 23;
      this.ultraLabel4.Text = "CTS Maintenance";
      // 
      // ultraLabel5
      // 
      this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel5.Location = new System.Drawing.Point(0, 119);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel5.StyleSetName = "CustomControlDivider";
      this.ultraLabel5.TabIndex = 13;
      // 
      // tabBcmsPassports
      // 
      this.tabBcmsPassports.Controls.Add(this.gridPassports);
      this.tabBcmsPassports.Controls.Add(this.ftrBcmsPassports);
      this.tabBcmsPassports.Controls.Add(this.pnlPassportLate);
      this.tabBcmsPassports.Controls.Add(this.pnlCtsPassportToolbar);
      this.tabBcmsPassports.Location = new System.Drawing.Point(-10000, -10000);
      this.tabBcmsPassports.Name = "tabBcmsPassports";
      this.tabBcmsPassports.Size = new System.Drawing.Size(920, 624);
      // 
      // gridPassports
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridPassports, "BcmsPassportMenu");
      this.gridPassports.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.gridPassports.DisplayLayout.GroupByBox.Appearance = appearance11;
      appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPassports.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
      this.gridPassports.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance13.BackColor2 = System.Drawing.SystemColors.Control;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPassports.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
      this.gridPassports.DisplayLayout.MaxBandDepth = 1;
      this.gridPassports.DisplayLayout.MaxColScrollRegions = 1;
      this.gridPassports.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridPassports.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridPassports.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridPassports.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridPassports.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridPassports.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridPassports.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridPassports.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridPassports.LayoutName = null;
      this.gridPassports.Location = new System.Drawing.Point(0, 262);
      this.gridPassports.Name = "gridPassports";
      this.gridPassports.CyvirenLayout = null;
      this.gridPassports.Size = new System.Drawing.Size(920, 362);
      this.gridPassports.TabIndex = 12;
      this.gridPassports.Text = "grid1";
      this.gridPassports.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBcmsPassports_InitializeLayout);
      this.gridPassports.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBcmsPassports_InitializeRow);
      this.gridPassports.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
      this.gridPassports.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
      this.gridPassports.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // ftrBcmsPassports
      // 
      this.ftrBcmsPassports.BackColor = System.Drawing.Color.White;
      this.ftrBcmsPassports.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrBcmsPassports.FixedFilter = "";
      this.ftrBcmsPassports.Location = new System.Drawing.Point(0, 240);
      this.ftrBcmsPassports.MaximumSize = new System.Drawing.Size(6000, 100);
      this.ftrBcmsPassports.Name = "ftrBcmsPassports";
      this.ftrBcmsPassports.Size = new System.Drawing.Size(920, 22);
      this.ftrBcmsPassports.TabIndex = 13;
      this.ftrBcmsPassports.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBcmsPassports_FilterChanged);
      // 
      // pnlPassportLate
      // 
      appearance14.BackColor = System.Drawing.Color.White;
      this.pnlPassportLate.Appearance = appearance14;
      this.pnlPassportLate.ClientArea.Controls.Add(this.lblPassportsLate);
      this.pnlPassportLate.ClientArea.Controls.Add(this.ultraLabel1);
      this.pnlPassportLate.ClientArea.Controls.Add(this.ultraLabel2);
      this.pnlPassportLate.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlPassportLate.Location = new System.Drawing.Point(0, 32);
      this.pnlPassportLate.Name = "pnlPassportLate";
      this.pnlPassportLate.Size = new System.Drawing.Size(920, 208);
      this.pnlPassportLate.TabIndex = 15;
      this.pnlPassportLate.UseAppStyling = false;
      this.pnlPassportLate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // lblPassportsLate
      // 
      appearance15.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
      appearance15.TextVAlignAsString = "Middle";
      this.lblPassportsLate.Appearance = appearance15;
      this.lblPassportsLate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblPassportsLate.Location = new System.Drawing.Point(0, 23);
      this.lblPassportsLate.Name = "lblPassportsLate";
      this.lblPassportsLate.Padding = new System.Drawing.Size(100, 0);
      this.lblPassportsLate.Size = new System.Drawing.Size(920, 184);
      this.lblPassportsLate.StyleSetName = "Custom";
      this.lblPassportsLate.TabIndex = 34;
      this.lblPassportsLate.TabStop = true;
      this.lblPassportsLate.Value = resources.GetString("lblPassportsLate.Value");
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Padding = new System.Drawing.Size(5, 0);
      this.ultraLabel1.Size = new System.Drawing.Size(920, 23);
      this.ultraLabel1.StyleSetName = "HomePanelHeader";
      this.ultraLabel1.TabIndex = 23;
      this.ultraLabel1.Text = "Non-Receipt of Passports";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel2.Location = new System.Drawing.Point(0, 207);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(920, 1);
      this.ultraLabel2.StyleSetName = "CustomControlDivider";
      this.ultraLabel2.TabIndex = 13;
      // 
      // pnlCtsPassportToolbar
      // 
      this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnPassportLegend);
      this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnCtsPassportReceived);
      this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnSendPassports);
      this.pnlCtsPassportToolbar.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCtsPassportToolbar.Location = new System.Drawing.Point(0, 0);
      this.pnlCtsPassportToolbar.Name = "pnlCtsPassportToolbar";
      this.pnlCtsPassportToolbar.Size = new System.Drawing.Size(920, 32);
      this.pnlCtsPassportToolbar.TabIndex = 14;
      // 
      // btnCtsPassportReceived
      // 
      appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnCtsPassportReceived.Appearance = appearance16;
      this.btnCtsPassportReceived.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnCtsPassportReceived.ImageSize = new System.Drawing.Size(24, 24);
      this.btnCtsPassportReceived.Location = new System.Drawing.Point(32, 0);
      this.btnCtsPassportReceived.Name = "btnCtsPassportReceived";
      this.btnCtsPassportReceived.Padding = new System.Drawing.Size(2, 0);
      this.btnCtsPassportReceived.RightLine = true;
      this.btnCtsPassportReceived.Size = new System.Drawing.Size(32, 32);
      this.btnCtsPassportReceived.StyleSetName = "Toolbar";
      this.btnCtsPassportReceived.TabIndex = 12;
      this.btnCtsPassportReceived.TabStop = false;
      ultraToolTipInfo1.ToolTipText = "Mark passports as received using a barcode reader";
      this.ToolTipController.SetUltraToolTip(this.btnCtsPassportReceived, ultraToolTipInfo1);
      this.btnCtsPassportReceived.Click += new System.EventHandler(this.btnCtsPassportReceived_Click);
      // 
      // btnSendPassports
      // 
      appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendPassports.Appearance = appearance17;
      this.btnSendPassports.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSendPassports.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSendPassports.Location = new System.Drawing.Point(0, 0);
      this.btnSendPassports.Name = "btnSendPassports";
      this.btnSendPassports.Padding = new System.Drawing.Size(2, 0);
      this.btnSendPassports.RightLine = true;
      this.btnSendPassports.Size = new System.Drawing.Size(32, 32);
      this.btnSendPassports.StyleSetName = "Toolbar";
      this.btnSendPassports.TabIndex = 10;
      this.btnSendPassports.TabStop = false;
      ultraToolTipInfo2.ToolTipText = "Send passport applications";
      this.ToolTipController.SetUltraToolTip(this.btnSendPassports, ultraToolTipInfo2);
      this.btnSendPassports.Click += new System.EventHandler(this.btnSendPassports_Click);
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.gridMovements);
      this.ultraTabPageControl3.Controls.Add(this.ftrBcmsMovements);
      this.ultraTabPageControl3.Controls.Add(this.ultraPanel7);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(920, 624);
      // 
      // gridMovements
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridMovements, "BcmsMovementMenu");
      this.gridMovements.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance18.BorderColor = System.Drawing.SystemColors.Window;
      this.gridMovements.DisplayLayout.GroupByBox.Appearance = appearance18;
      appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridMovements.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
      this.gridMovements.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance20.BackColor2 = System.Drawing.SystemColors.Control;
      appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridMovements.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
      this.gridMovements.DisplayLayout.MaxBandDepth = 1;
      this.gridMovements.DisplayLayout.MaxColScrollRegions = 1;
      this.gridMovements.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridMovements.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridMovements.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridMovements.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridMovements.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridMovements.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridMovements.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridMovements.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridMovements.LayoutName = null;
      this.gridMovements.Location = new System.Drawing.Point(0, 54);
      this.gridMovements.Name = "gridMovements";
      this.gridMovements.CyvirenLayout = null;
      this.gridMovements.Size = new System.Drawing.Size(920, 570);
      this.gridMovements.TabIndex = 12;
      this.gridMovements.Text = "grid1";
      this.gridMovements.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBcmsMovements_InitializeLayout);
      this.gridMovements.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBcmsMovements_InitializeRow);
      this.gridMovements.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
      this.gridMovements.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
      this.gridMovements.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // ftrBcmsMovements
      // 
      this.ftrBcmsMovements.BackColor = System.Drawing.Color.White;
      this.ftrBcmsMovements.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrBcmsMovements.FixedFilter = "";
      this.ftrBcmsMovements.Location = new System.Drawing.Point(0, 32);
      this.ftrBcmsMovements.MaximumSize = new System.Drawing.Size(6000, 100);
      this.ftrBcmsMovements.Name = "ftrBcmsMovements";
      this.ftrBcmsMovements.Size = new System.Drawing.Size(920, 22);
      this.ftrBcmsMovements.TabIndex = 13;
      this.ftrBcmsMovements.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBcmsMovements_FilterChanged);
      // 
      // ultraPanel7
      // 
      this.ultraPanel7.ClientArea.Controls.Add(this.btnMovementLegend);
      this.ultraPanel7.ClientArea.Controls.Add(this.btnSendMovements);
      this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel7.Location = new System.Drawing.Point(0, 0);
      this.ultraPanel7.Name = "ultraPanel7";
      this.ultraPanel7.Size = new System.Drawing.Size(920, 32);
      this.ultraPanel7.TabIndex = 15;
      // 
      // btnSendMovements
      // 
      appearance21.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendMovements.Appearance = appearance21;
      this.btnSendMovements.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSendMovements.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSendMovements.Location = new System.Drawing.Point(0, 0);
      this.btnSendMovements.Name = "btnSendMovements";
      this.btnSendMovements.Padding = new System.Drawing.Size(2, 0);
      this.btnSendMovements.RightLine = true;
      this.btnSendMovements.Size = new System.Drawing.Size(32, 32);
      this.btnSendMovements.StyleSetName = "Toolbar";
      this.btnSendMovements.TabIndex = 10;
      this.btnSendMovements.TabStop = false;
      ultraToolTipInfo3.ToolTipText = "Send movement notifications";
      this.ToolTipController.SetUltraToolTip(this.btnSendMovements, ultraToolTipInfo3);
      this.btnSendMovements.Click += new System.EventHandler(this.btnSendMovements_Click);
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.gridDeaths);
      this.ultraTabPageControl4.Controls.Add(this.ftrBcmsDeaths);
      this.ultraTabPageControl4.Controls.Add(this.ultraPanel8);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(920, 624);
      // 
      // gridDeaths
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridDeaths, "BcmsDeathMenu");
      this.gridDeaths.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance22.BorderColor = System.Drawing.SystemColors.Window;
      this.gridDeaths.DisplayLayout.GroupByBox.Appearance = appearance22;
      appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridDeaths.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
      this.gridDeaths.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance24.BackColor2 = System.Drawing.SystemColors.Control;
      appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridDeaths.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
      this.gridDeaths.DisplayLayout.MaxBandDepth = 1;
      this.gridDeaths.DisplayLayout.MaxColScrollRegions = 1;
      this.gridDeaths.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridDeaths.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridDeaths.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridDeaths.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridDeaths.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridDeaths.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridDeaths.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridDeaths.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridDeaths.LayoutName = null;
      this.gridDeaths.Location = new System.Drawing.Point(0, 54);
      this.gridDeaths.Name = "gridDeaths";
      this.gridDeaths.CyvirenLayout = null;
      this.gridDeaths.Size = new System.Drawing.Size(920, 570);
      this.gridDeaths.TabIndex = 12;
      this.gridDeaths.Text = "grid1";
      this.gridDeaths.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBcmsDeaths_InitializeLayout);
      this.gridDeaths.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBcmsDeaths_InitializeRow);
      this.gridDeaths.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
      this.gridDeaths.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
      this.gridDeaths.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // ftrBcmsDeaths
      // 
      this.ftrBcmsDeaths.BackColor = System.Drawing.Color.White;
      this.ftrBcmsDeaths.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrBcmsDeaths.FixedFilter = "";
      this.ftrBcmsDeaths.Location = new System.Drawing.Point(0, 32);
      this.ftrBcmsDeaths.MaximumSize = new System.Drawing.Size(6000, 100);
      this.ftrBcmsDeaths.Name = "ftrBcmsDeaths";
      this.ftrBcmsDeaths.Size = new System.Drawing.Size(920, 22);
      this.ftrBcmsDeaths.TabIndex = 13;
      this.ftrBcmsDeaths.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBcmsDeaths_FilterChanged);
      // 
      // ultraPanel8
      // 
      this.ultraPanel8.ClientArea.Controls.Add(this.btnDeathLegend);
      this.ultraPanel8.ClientArea.Controls.Add(this.btnSendDeaths);
      this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel8.Location = new System.Drawing.Point(0, 0);
      this.ultraPanel8.Name = "ultraPanel8";
      this.ultraPanel8.Size = new System.Drawing.Size(920, 32);
      this.ultraPanel8.TabIndex = 16;
      // 
      // btnSendDeaths
      // 
      appearance25.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendDeaths.Appearance = appearance25;
      this.btnSendDeaths.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSendDeaths.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSendDeaths.Location = new System.Drawing.Point(0, 0);
      this.btnSendDeaths.Name = "btnSendDeaths";
      this.btnSendDeaths.Padding = new System.Drawing.Size(2, 0);
      this.btnSendDeaths.RightLine = true;
      this.btnSendDeaths.Size = new System.Drawing.Size(32, 32);
      this.btnSendDeaths.StyleSetName = "Toolbar";
      this.btnSendDeaths.TabIndex = 10;
      this.btnSendDeaths.TabStop = false;
      ultraToolTipInfo4.ToolTipText = "Send death notifications";
      this.ToolTipController.SetUltraToolTip(this.btnSendDeaths, ultraToolTipInfo4);
      this.btnSendDeaths.Click += new System.EventHandler(this.btnSendDeaths_Click);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.gridPending);
      this.ultraTabPageControl1.Controls.Add(this.ftrPending);
      this.ultraTabPageControl1.Controls.Add(this.ultraPanel4);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(920, 624);
      // 
      // gridPending
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridPending, "PendingMenu");
      this.gridPending.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance26.BorderColor = System.Drawing.SystemColors.Window;
      this.gridPending.DisplayLayout.GroupByBox.Appearance = appearance26;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPending.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
      this.gridPending.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance28.BackColor2 = System.Drawing.SystemColors.Control;
      appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPending.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
      this.gridPending.DisplayLayout.MaxBandDepth = 1;
      this.gridPending.DisplayLayout.MaxColScrollRegions = 1;
      this.gridPending.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridPending.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridPending.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridPending.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridPending.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridPending.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridPending.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridPending.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridPending.LayoutName = null;
      this.gridPending.Location = new System.Drawing.Point(0, 54);
      this.gridPending.Name = "gridPending";
      this.gridPending.CyvirenLayout = null;
      this.gridPending.Size = new System.Drawing.Size(920, 570);
      this.gridPending.TabIndex = 16;
      this.gridPending.Text = "grid1";
      this.gridPending.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPending_InitializeLayout);
      this.gridPending.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
      this.gridPending.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // ftrPending
      // 
      this.ftrPending.BackColor = System.Drawing.Color.White;
      this.ftrPending.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrPending.FixedFilter = "";
      this.ftrPending.Location = new System.Drawing.Point(0, 32);
      this.ftrPending.MaximumSize = new System.Drawing.Size(6000, 100);
      this.ftrPending.Name = "ftrPending";
      this.ftrPending.Size = new System.Drawing.Size(920, 22);
      this.ftrPending.TabIndex = 17;
      this.ftrPending.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrPending_FilterChanged);
      // 
      // ultraPanel4
      // 
      this.ultraPanel4.ClientArea.Controls.Add(this.btnSendPending);
      this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
      this.ultraPanel4.Name = "ultraPanel4";
      this.ultraPanel4.Size = new System.Drawing.Size(920, 32);
      this.ultraPanel4.TabIndex = 18;
      // 
      // btnSendPending
      // 
      appearance29.ImageHAlign = Infragistics.Win.HAlign.Left;
      appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSendPending.Appearance = appearance29;
      this.btnSendPending.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSendPending.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSendPending.Location = new System.Drawing.Point(0, 0);
      this.btnSendPending.Name = "btnSendPending";
      this.btnSendPending.Padding = new System.Drawing.Size(2, 0);
      this.btnSendPending.RightLine = true;
      this.btnSendPending.Size = new System.Drawing.Size(32, 32);
      this.btnSendPending.StyleSetName = "Toolbar";
      this.btnSendPending.TabIndex = 10;
      this.btnSendPending.TabStop = false;
      ultraToolTipInfo5.ToolTipText = "Send movement notifications";
      this.ToolTipController.SetUltraToolTip(this.btnSendPending, ultraToolTipInfo5);
      this.btnSendPending.Click += new System.EventHandler(this.btnSendPending_Click);
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.pnlContent);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(920, 624);
      // 
      // pnlContent
      // 
      this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.pnlContent.ClientArea.Controls.Add(this.ultraLabel14);
      this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
      this.pnlContent.ClientArea.Controls.Add(this.ultraLabel18);
      this.pnlContent.ClientArea.Controls.Add(this.ultraLabel19);
      this.pnlContent.Location = new System.Drawing.Point(320, 80);
      this.pnlContent.Name = "pnlContent";
      this.pnlContent.Size = new System.Drawing.Size(280, 214);
      this.pnlContent.StyleSetName = "DialgoPanel";
      this.pnlContent.TabIndex = 680;
      // 
      // ultraLabel14
      // 
      appearance30.BackColor = System.Drawing.Color.Blue;
      this.ultraLabel14.Appearance = appearance30;
      this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel14.Location = new System.Drawing.Point(279, 0);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(1, 213);
      this.ultraLabel14.StyleSetName = "CustomControlDivider";
      this.ultraLabel14.TabIndex = 683;
      // 
      // pnlLeft
      // 
      this.pnlLeft.ClientArea.Controls.Add(this.pnlWelcome);
      this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlLeft.Location = new System.Drawing.Point(1, 0);
      this.pnlLeft.Name = "pnlLeft";
      this.pnlLeft.Size = new System.Drawing.Size(279, 213);
      this.pnlLeft.StyleSetName = "DialogPanel";
      this.pnlLeft.TabIndex = 676;
      this.pnlLeft.Tag = "1";
      // 
      // pnlWelcome
      // 
      appearance31.BackColor = System.Drawing.Color.White;
      this.pnlWelcome.Appearance = appearance31;
      this.pnlWelcome.ClientArea.Controls.Add(this.picReceiptExample);
      this.pnlWelcome.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
      this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlWelcome.Location = new System.Drawing.Point(0, 24);
      this.pnlWelcome.Name = "pnlWelcome";
      this.pnlWelcome.Size = new System.Drawing.Size(279, 192);
      this.pnlWelcome.StyleSetName = "Custom";
      this.pnlWelcome.TabIndex = 649;
      // 
      // picReceiptExample
      // 
      this.picReceiptExample.BorderShadowColor = System.Drawing.Color.Empty;
      this.picReceiptExample.Cursor = System.Windows.Forms.Cursors.Default;
      this.picReceiptExample.Location = new System.Drawing.Point(123, 144);
      this.picReceiptExample.Name = "picReceiptExample";
      this.picReceiptExample.Size = new System.Drawing.Size(32, 32);
      this.picReceiptExample.StyleSetName = "Borderless";
      this.picReceiptExample.TabIndex = 1;
      // 
      // ultraFormattedLinkLabel4
      // 
      appearance32.Cursor = System.Windows.Forms.Cursors.Default;
      appearance32.FontData.BoldAsString = "False";
      appearance32.FontData.ItalicAsString = "False";
      appearance32.FontData.Name = "Arial";
      appearance32.FontData.SizeInPoints = 9.75F;
      appearance32.FontData.StrikeoutAsString = "False";
      appearance32.FontData.UnderlineAsString = "False";
      appearance32.TextVAlignAsString = "Top";
      this.ultraFormattedLinkLabel4.Appearance = appearance32;
      appearance33.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
      this.ultraFormattedLinkLabel4.LinkAppearance = appearance33;
      this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(8, 16);
      this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
      this.ultraFormattedLinkLabel4.Padding = new System.Drawing.Size(8, 0);
      this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(264, 120);
      this.ultraFormattedLinkLabel4.StyleSetName = "DialogPanelCustom";
      this.ultraFormattedLinkLabel4.TabIndex = 664;
      this.ultraFormattedLinkLabel4.TabStop = true;
      this.ultraFormattedLinkLabel4.UseAppStyling = false;
      this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(279, 24);
      this.dialogSectionHeader2.TabIndex = 650;
      this.dialogSectionHeader2.Title = "Receipts";
      // 
      // ultraLabel18
      // 
      appearance34.BackColor = System.Drawing.Color.Blue;
      this.ultraLabel18.Appearance = appearance34;
      this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel18.Location = new System.Drawing.Point(1, 213);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(279, 1);
      this.ultraLabel18.StyleSetName = "CustomControlDivider";
      this.ultraLabel18.TabIndex = 681;
      // 
      // ultraLabel19
      // 
      appearance35.BackColor = System.Drawing.Color.Blue;
      this.ultraLabel19.Appearance = appearance35;
      this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel19.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(1, 214);
      this.ultraLabel19.StyleSetName = "CustomControlDivider";
      this.ultraLabel19.TabIndex = 682;
      // 
      // mainheader
      // 
      appearance36.FontData.Name = "Arial";
      this.mainheader.Appearance = appearance36;
      this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
      this.mainheader.Location = new System.Drawing.Point(0, 0);
      this.mainheader.Name = "mainheader";
      this.mainheader.Padding = new System.Drawing.Size(15, 0);
      this.mainheader.Size = new System.Drawing.Size(924, 35);
      this.mainheader.StyleSetName = "ListingHeader";
      this.mainheader.TabIndex = 109;
      this.mainheader.TabStop = true;
      this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Web Services</span>";
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.tabOverview);
      this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tbcTabs.Controls.Add(this.tabBcmsPassports);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbcTabs.Location = new System.Drawing.Point(0, 35);
      this.tbcTabs.Name = "tbcTabs";
      this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tbcTabs.Size = new System.Drawing.Size(924, 662);
      this.tbcTabs.StyleSetName = "SubFormTab";
      this.tbcTabs.TabIndex = 110;
      this.tbcTabs.TabPadding = new System.Drawing.Size(5, 1);
      ultraTab1.Key = "Overview";
      ultraTab1.TabPage = this.tabOverview;
      ultraTab1.Text = "Overview";
      ultraTab2.Key = "CtsPassports";
      ultraTab2.TabPage = this.tabBcmsPassports;
      ultraTab2.Text = "CTS Passports";
      ultraTab3.Key = "CtsMovements";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "CTS Movements";
      ultraTab4.Key = "CtsDeaths";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "CTS Deaths";
      ultraTab5.Key = "CtsPending";
      ultraTab5.TabPage = this.ultraTabPageControl1;
      ultraTab5.Text = "CTS Pending";
      ultraTab6.Key = "CtsReceipts";
      ultraTab6.TabPage = this.ultraTabPageControl2;
      ultraTab6.Text = "CTS Receipts";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
      this.tbcTabs.TabSize = new System.Drawing.Size(0, 32);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(920, 624);
      // 
      // ToolTipController
      // 
      this.ToolTipController.ContainingControl = this;
      this.ToolTipController.InitialDelay = 200;
      // 
      // btnHistory
      // 
      this.btnHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnHistory.Appearance = appearance37;
      this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
      this.btnHistory.Location = new System.Drawing.Point(888, 4);
      this.btnHistory.Name = "btnHistory";
      this.btnHistory.Size = new System.Drawing.Size(28, 28);
      this.btnHistory.StyleSetName = "ListingHeader";
      this.btnHistory.TabIndex = 121;
      ultraToolTipInfo6.ToolTipText = "Receipts";
      this.ToolTipController.SetUltraToolTip(this.btnHistory, ultraToolTipInfo6);
      this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
      // 
      // _SubForm_Toolbars_Dock_Area_Left
      // 
      this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
      this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
      this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      popupMenuTool1.SharedPropsInternal.Caption = "BcmsPassportMenu";
      buttonTool1.InstanceProps.IsFirstInGroup = true;
      popupMenuTool2.InstanceProps.IsFirstInGroup = true;
      buttonTool4.InstanceProps.IsFirstInGroup = true;
      popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool3,
            buttonTool4});
      appearance38.FontData.BoldAsString = "True";
      buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
      buttonTool5.SharedPropsInternal.Caption = "View/Edit Animal...";
      buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
      buttonTool7.SharedPropsInternal.Caption = "CTS Online";
      buttonTool8.SharedPropsInternal.Caption = "Paper Application";
      buttonTool9.SharedPropsInternal.Caption = "CTS Self Service Line";
      popupMenuTool4.SharedPropsInternal.Caption = "Sent";
      popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12});
      buttonTool13.SharedPropsInternal.Caption = "Received Passport";
      popupMenuTool5.SharedPropsInternal.Caption = "Management";
      popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16});
      buttonTool17.SharedPropsInternal.Caption = "Remove Application";
      buttonTool18.SharedPropsInternal.Caption = "Reset Application";
      buttonTool19.SharedPropsInternal.Caption = "Ignore Warnings";
      buttonTool20.SharedPropsInternal.Caption = "Send Selected...";
      popupMenuTool6.SharedPropsInternal.Caption = "CtsReceiptMenu";
      popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
      appearance39.FontData.BoldAsString = "True";
      buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
      buttonTool22.SharedPropsInternal.Caption = "View Receipt...";
      popupMenuTool7.SharedPropsInternal.Caption = "BcmsMovementMenu";
      popupMenuTool8.InstanceProps.IsFirstInGroup = true;
      buttonTool25.InstanceProps.IsFirstInGroup = true;
      popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            buttonTool24,
            popupMenuTool8,
            popupMenuTool9,
            buttonTool25});
      popupMenuTool10.SharedPropsInternal.Caption = "BcmsDeathMenu";
      popupMenuTool11.InstanceProps.IsFirstInGroup = true;
      buttonTool29.InstanceProps.IsFirstInGroup = true;
      popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26,
            buttonTool27,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool28,
            buttonTool29});
      buttonTool30.SharedPropsInternal.Caption = "Passport Returned";
      popupMenuTool13.SharedPropsInternal.Caption = "PendingMenu";
      buttonTool32.InstanceProps.IsFirstInGroup = true;
      popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool31,
            buttonTool32});
      buttonTool33.SharedPropsInternal.Caption = "Get Selected Results...";
      buttonTool34.SharedPropsInternal.Caption = "Cancel Pending...";
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool4,
            buttonTool13,
            popupMenuTool5,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            popupMenuTool6,
            buttonTool22,
            popupMenuTool7,
            popupMenuTool10,
            buttonTool30,
            popupMenuTool13,
            buttonTool33,
            buttonTool34});
      this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _SubForm_Toolbars_Dock_Area_Right
      // 
      this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
      this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
      this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
      this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Top
      // 
      this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
      this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
      this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Bottom
      // 
      this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
      this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
      this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
      this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // btnPassportLegend
      // 
      this.btnPassportLegend.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnPassportLegend.LeftLine = true;
      this.btnPassportLegend.Location = new System.Drawing.Point(888, 0);
      this.btnPassportLegend.Name = "btnPassportLegend";
      this.btnPassportLegend.Size = new System.Drawing.Size(32, 32);
      this.btnPassportLegend.TabIndex = 19;
      // 
      // btnMovementLegend
      // 
      this.btnMovementLegend.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnMovementLegend.LeftLine = true;
      this.btnMovementLegend.Location = new System.Drawing.Point(888, 0);
      this.btnMovementLegend.Name = "btnMovementLegend";
      this.btnMovementLegend.Size = new System.Drawing.Size(32, 32);
      this.btnMovementLegend.TabIndex = 20;
      // 
      // btnDeathLegend
      // 
      this.btnDeathLegend.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnDeathLegend.LeftLine = true;
      this.btnDeathLegend.Location = new System.Drawing.Point(888, 0);
      this.btnDeathLegend.Name = "btnDeathLegend";
      this.btnDeathLegend.Size = new System.Drawing.Size(32, 32);
      this.btnDeathLegend.TabIndex = 20;
      // 
      // frmCtws
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(924, 697);
      this.Controls.Add(this.btnHistory);
      this.Controls.Add(this.tbcTabs);
      this.Controls.Add(this.mainheader);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCtws";
      this.Text = "Web Services";
      this.tabOverview.ResumeLayout(false);
      this.pnlBcmsCrossCheck.ClientArea.ResumeLayout(false);
      this.pnlBcmsCrossCheck.ResumeLayout(false);
      this.ultraPanel5.ClientArea.ResumeLayout(false);
      this.ultraPanel5.ResumeLayout(false);
      this.ultraPanel6.ClientArea.ResumeLayout(false);
      this.ultraPanel6.ResumeLayout(false);
      this.pnlBcmsDeaths.ClientArea.ResumeLayout(false);
      this.pnlBcmsDeaths.ResumeLayout(false);
      this.ultraPanel3.ClientArea.ResumeLayout(false);
      this.ultraPanel3.ResumeLayout(false);
      this.pnlBcmsDeathsLogo.ClientArea.ResumeLayout(false);
      this.pnlBcmsDeathsLogo.ResumeLayout(false);
      this.pnlBcmsMovements.ClientArea.ResumeLayout(false);
      this.pnlBcmsMovements.ResumeLayout(false);
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.pnlBcmsMovementsLogo.ClientArea.ResumeLayout(false);
      this.pnlBcmsMovementsLogo.ResumeLayout(false);
      this.pnlBcmsPassports.ClientArea.ResumeLayout(false);
      this.pnlBcmsPassports.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.pnlBcmsPassportsLogo.ClientArea.ResumeLayout(false);
      this.pnlBcmsPassportsLogo.ResumeLayout(false);
      this.pnlBcmsMaintenance.ClientArea.ResumeLayout(false);
      this.pnlBcmsMaintenance.ResumeLayout(false);
      this.tabBcmsPassports.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPassports)).EndInit();
      this.pnlPassportLate.ClientArea.ResumeLayout(false);
      this.pnlPassportLate.ResumeLayout(false);
      this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
      this.pnlCtsPassportToolbar.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridMovements)).EndInit();
      this.ultraPanel7.ClientArea.ResumeLayout(false);
      this.ultraPanel7.ResumeLayout(false);
      this.ultraTabPageControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridDeaths)).EndInit();
      this.ultraPanel8.ClientArea.ResumeLayout(false);
      this.ultraPanel8.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPending)).EndInit();
      this.ultraPanel4.ClientArea.ResumeLayout(false);
      this.ultraPanel4.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.pnlContent.ClientArea.ResumeLayout(false);
      this.pnlContent.ResumeLayout(false);
      this.pnlLeft.ClientArea.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.pnlWelcome.ClientArea.ResumeLayout(false);
      this.pnlWelcome.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
