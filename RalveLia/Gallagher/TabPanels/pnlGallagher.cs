/*
 * Base user control for the Gallagher tab panels. It offers three events that derived panels raise
 * through the protected On methods, no-op virtual hooks for print, export, select-all and view
 * refresh, and selection hooks that return null until a derived panel overrides them. Each event
 * action follows the same path: get the selected grid rows, turn them into sessions, HR rows,
 * cattle or TB tests, and pass them to EventPerformer. When EventPerformer returns true,
 * IncrementActionCount receives the same row list, so SelectedRows must be called first and its
 * result reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.MovementItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Sheep;
using RalveLia.Sheep.Reports;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Enumerations;
using RalveLia.Data.Sheep;
using RalveLia.Cattle.TbTestItems;
using ValraLin.Data.EntityList;

namespace RalveLia.Gallagher.TabPanels
{
  public partial class pnlGallagher : UserControl
  {
    #region Construction And Destruction

    /// <summary>
    /// The designer sets the control's name, a fixed 786 by 554 size and no automatic scaling.
    /// </summary>
    public pnlGallagher()
    {
      // InitializeComponent must run before anything touches the control's layout.
      InitializeComponent();
    }

    #endregion

    #region Events

    /// <summary>
    /// A derived class cannot invoke these events directly, so it goes through the matching On
    /// methods below.
    /// </summary>
    public event EventHandler RefreshCounters;
    public event EventHandler RequestDataDownload;
    public event EventHandler RequestDataClear;

    #endregion

    #region Event Methods

    /// <summary>
    /// The method is virtual so an override can act before or after subscribers are notified, but
    /// it must call the base method for subscribers to be notified at all.
    /// </summary>
    protected virtual void OnRefreshCounters(EventArgs e)
    {
      // The null-conditional call makes raising the event a no-op when nothing has subscribed.
      RefreshCounters?.Invoke(this, e);
    }

    protected virtual void OnRequestDataDownload(EventArgs e)
    {
      RequestDataDownload?.Invoke(this, e);
    }

    protected virtual void OnRequestDataClear(EventArgs e)
    {
      RequestDataClear?.Invoke(this, e);
    }

    #endregion

    #region Virtual Methods

    /// <summary>
    /// Override in derived classes to print the grid
    /// </summary>
    public virtual void Print()
    {
    }

    /// <summary>
    /// Override in derived classes to export the grid
    /// </summary>
    public virtual void ExcelExport()
    {
    }

    /// <summary>
    /// Override in derived classes select all rows of the grid
    /// </summary>
    public virtual void SelectAll()
    {
    }

    /// <summary>
    /// Override in derived classes to update the virtual view
    /// </summary>
    public virtual void UpdateView()
    {
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Wraps each selected eartag string in an IndividualTag, gathers them in one TagBundle and
    /// passes the bundle to Create.Tags.
    /// </summary>
    protected virtual void PrintTags()
    {
      var rows = SelectedRows();
      var tags = SelectedEartags(rows);
      // The base SelectedEartags returns null, so without an override this method returns before
      // building any bundle.
      if (tags == null)
      {
        return;
      }
      var bundle = new TagBundle
      { IndividualTags = new BatchableList<IndividualTag>(from item in tags select new IndividualTag(item)) };
      Create.Tags( bundle );
    }

    /// <summary>
    /// Returns null in the base class, so every action below depends on a derived panel overriding
    /// it.
    /// </summary>
    protected virtual List<UltraGridRow> SelectedRows()
    {
      return null;
    }

    protected virtual List<Hr5Row> SelectedHrRows(List<UltraGridRow> rows)
    {
      return null;
    }

    protected virtual List<Hr5Session> SelectedSessions(List<UltraGridRow> rows)
    {
      return null;
    }

    /// <summary>
    /// The mustExist flag comes from the caller: purchase passes false, movement decides by type,
    /// and the other cattle actions pass true.
    /// </summary>
    protected virtual List<Hr5Row> SelectedCattle(List<Hr5Session> sessions, bool mustExist)
    {
      return null;
    }

    protected virtual List<TbResultExtension> SelectedTbTest(List<Hr5Session> sessions)
    {
      return null;
    }

    /// <summary>
    /// Only PrintTags uses this result, and a null return stops printing.
    /// </summary>
    protected virtual List<string> SelectedEartags(List<UltraGridRow> rows)
    {
      return null;
    }

    /// <summary>
    /// Called only after EventPerformer reports success, with the row list the action selected at
    /// its start.
    /// </summary>
    protected virtual void IncrementActionCount(List<UltraGridRow> rows)
    {
    }

    #endregion

    #region Animals Events

    /// <summary>
    /// The session argument is the single session when exactly one is selected, otherwise null;
    /// with two sessions, for example, null is passed.
    /// </summary>
    protected virtual void AddCattlePurchase()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      // sessions.Count is read without a null check, so an override of SelectedSessions must
      // return a list for this action.
      if( EventPerformer.AddCattlePurchase( SelectedCattle( sessions, false ), sessions.Count == 1 ? sessions[0] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleMovement()
    {
      // Read-only users leave before any selection is made or a dialog is shown.
      if (Authentication.IsReadOnly())
      {
        return;
      }
      var rows = SelectedRows();
      var sessions = SelectedSessions(rows);
      // With no sessions, the method returns before the movement-type dialog opens.
      if (sessions == null)
      {
        return;
      }
      // The using block disposes the dialog after it closes, whatever EventPerformer returns.
      using ( var frm = new frmMovementType( -1 ) )
      {
        if ( frm.ShowDialog() == DialogResult.OK )
        {
          // When the chosen MovementType is 112, cattle are selected with mustExist false; any
          // other type passes true. The dialog's Transit value is passed straight through.
          if ( EventPerformer.AddCattleMovement( SelectedCattle( sessions, frm.MovementType != 112 ), sessions.Count == 1 ? sessions[ 0 ] : null, frm.MovementType, frm.Transit ) )
          {
            IncrementActionCount( rows );
          }
        }
      }
    }

    protected virtual void AddCattleSale()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      // Sale and the cattle actions after it follow this pattern with mustExist true, differing
      // only in the EventPerformer method they call.
      if( EventPerformer.AddCattleSale( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[0] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleDeath()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleDeath( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleTreatment()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleTreatment( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleService()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleService( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleWeight()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleWeight( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleNourish()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleNourish( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleWeaning()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleWeaning( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleTemperature()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleTemperature( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleCastration()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleCastration( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleTbTest()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleTbTest( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    /// <summary>
    /// TB results work from the TB tests of the selected sessions rather than from cattle, and no
    /// single-session argument is passed.
    /// </summary>
    protected virtual void AddCattleTbResult()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleTbResult( SelectedTbTest( sessions ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleLactation()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleLactation( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddCattleBodyCondition()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddCattleBodyCondition( SelectedCattle( sessions, true ), sessions.Count == 1 ? sessions[ 0 ] : null ) )
      {
        IncrementActionCount( rows );
      }
    }

    #endregion
        
    #region Sheep Events

    /// <summary>
    /// Sheep actions work on HR rows taken straight from the grid rows; most of them do not look at
    /// sessions.
    /// </summary>
    protected virtual void AddSheepBirth()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepBirth( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepPurchase()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepPurchase( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepSale()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepSale( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepDeath()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepDeath( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepMovement()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepMovement( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepMissing()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepMissing( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }
    /// <summary>
    /// Found uses the same pattern as Missing: HR rows in, and a count increment on success.
    /// </summary>
    protected virtual void AddSheepFound()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepFound( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }


    protected virtual void AddSheepTagging()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepTagging( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepTreatment()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepTreatment( SelectedHrRows( rows )))
      {
        IncrementActionCount( rows );
      }
    }

    /// <summary>
    /// Weight passes the session first and the HR rows second, the reverse of the cattle argument
    /// order; the session is null unless exactly one is selected.
    /// </summary>
    protected virtual void AddSheepWeight()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddSheepWeight( sessions.Count == 1 ? sessions[ 0 ] : null, SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    protected virtual void AddSheepScan()
    {
      var rows = SelectedRows();
      if( EventPerformer.AddSheepScan( SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    /// <summary>
    /// BCS uses the same session rule as weight, so an override of SelectedSessions must return a
    /// list here too.
    /// </summary>
    protected virtual void AddSheepBcs()
    {
      var rows = SelectedRows();
      var sessions = SelectedSessions( rows );
      if( EventPerformer.AddSheepBcs( sessions.Count == 1 ? sessions[ 0 ] : null, SelectedHrRows( rows ) ) )
      {
        IncrementActionCount( rows );
      }
    }

    /// <summary>
    /// The result of AddSheepBatch is ignored and the row list is not kept, so this action never
    /// calls IncrementActionCount.
    /// </summary>
    protected virtual void AddSheepBatch()
    {
      EventPerformer.AddSheepBatch( SelectedHrRows( SelectedRows() ) );
    }

    #endregion
  }
}
