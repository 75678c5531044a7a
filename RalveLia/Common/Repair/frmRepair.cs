/*
 * Runs database maintenance jobs from a maintenance dialog, where each job is a link with a tick
 * box beside it. Each link handler cancels the link's own navigation and, for every job except the
 * orphan check, returns at once unless its box is ticked. Some jobs call the data layer directly:
 * they show progress in Status, clear it on success and confirm with a message box. Others open a
 * further modal dialog to do the work. Exceptions from the direct jobs go to NotifyError instead
 * of escaping the click handler.
 */
#region Using Directives

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Constraint;
using RalveLia.Data.Update;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Forms;
using System;
using System.Data.Common;
using System.Windows.Forms;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;
using Db = RalveLia.Data.Db;

#endregion

namespace RalveLia.Common.Repair
{
     public partial class frmRepair : EditForm
     {
          #region Constructors

          public frmRepair()
          {
               InitializeComponent();
               SetHeader("Repair");
               // Puts focus on the column-repair tick box when the dialog opens.
               ActiveControl = chkDbNullColumn;
          }

          #endregion

          #region Event Handlers

          private void lnkDbRebuild_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               // Every link's href is "Reset", which is not a real target, so each handler turns
               // off the label's own attempt to open it before doing anything else.
               e.OpenLink = false;

               // Ticking the box acts as a confirmation step: a click on the link alone does
               // nothing.
               if (chkDbRebuild.Checked == false)
               {
                    return;
               }

               Status = "Rebuilding database";

               try
               {
                    RalveLia.Data.Database.Build();
                    Status = String.Empty;
                    CyvirenMessageDialog.Show("Rebuild Database", "The database has been rebuilt", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Info);
               }
               catch (Exception ex)
               {
                    NotifyError(ex);
               }
          }

          private void lnkDbTasks_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkDbTasks.Checked == false)
               {
                    return;
               }

               Status = "Running Task Checker";
               // Repaints the dialog so the status text is visible before the blocking check
               // starts on the UI thread.
               Refresh();

               try
               {
                    // A false result and an exception are reported differently: false gets an
                    // error message box here, while an exception goes to NotifyError in the catch
                    // block.
                    bool isDone = TaskChecker.Check();
                    Status = String.Empty;

                    if (isDone == true)
                    {
                         CyvirenMessageDialog.Show("Task Checker", "Task Checker completed successfully", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Info);
                    }
                    else
                    {
                         CyvirenMessageDialog.Show("Task Checker", "Task Checker Failed", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Error);
                    }
               }
               catch (Exception ex)
               {
                    NotifyError(ex);
               }
          }

          private void lnkDbNullRepair_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkDbNullRepair.Checked == false)
               {
                    return;
               }

               Status = "Reparing Null Values";
               // Same repaint as the task checker, so "Reparing Null Values" appears before the
               // long call.
               Refresh();

               try
               {
                    RalveLia.Data.Database.NullRepair();
                    Status = String.Empty;
                    CyvirenMessageDialog.Show("Null Repair", "Null repair complete", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Info);
               }
               catch (Exception ex)
               {
                    NotifyError(ex);
               }
          }

          private void lnkDbNull_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkDbNullColumn.Checked == false)
               {
                    return;
               }

               // The column repair has its own dialog; the using block disposes it once ShowDialog
               // returns.
               using (frmDbNullRepair dlg = new frmDbNullRepair())
               {
                    dlg.ShowDialog();
               }
          }

          private void lnkSheepInventory_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkSheepInventory.Checked == false)
               {
                    return;
               }

               Status = "Repairing";

               try
               {
                    // Works on the farm database's inner connection, which must be opened
                    // explicitly and is closed by the using block even if a drop throws.
                    using (DbConnection cn = Db.Farm.Connection.DbConnection.InnerConnection())
                    {
                         cn.Open();

                         // The table "SheepIventory" is dropped only when it exists and also has
                         // an fkEventId column; otherwise this step is skipped and only the drop
                         // below runs.
                         if (ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.ExistsTable("SheepIventory", cn) && ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.ExistsColumn("SheepIventory", "fkEventId", cn))
                         {
                              ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.DropTable(new ValraLin.Data.Db.CyvirenDb.CyvirenDbCommand() { Table = ValraLin.Data.Db.CyvirenDb.CyvirenDbTable.CreateTable("SheepIventory") }, cn);
                         }

                         // This drop always runs, on whatever table name InventoryFactory reports,
                         // after the conditional drop above.
                         ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.DropTable(new ValraLin.Data.Db.CyvirenDb.CyvirenDbCommand() { Table = ValraLin.Data.Db.CyvirenDb.CyvirenDbTable.CreateTable(new RalveLia.Data.Sheep.InventoryFactory().DbTableName) }, cn);
                    }

                    // Status is cleared only after both drops succeed; if either throws, control
                    // jumps to NotifyError with the "Repairing" text still set.
                    Status = String.Empty;
                    CyvirenMessageDialog.Show("Repair", "Sheep inventory repair complete", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Info);
               }
               catch (Exception ex)
               {
                    NotifyError(ex);
               }
          }

          private void lnkSheepManagementGroup_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkSheepManagementGroup.Checked == false)
               {
                    return;
               }

               Status = "Repairing";

               try
               {
                    using (DbConnection cn = Db.Farm.Connection.DbConnection.InnerConnection())
                    {
                         cn.Open();

                         // Follows the same pattern as the inventory repair: the named table is
                         // dropped only when it has an fkEventId column.
                         if (ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.ExistsTable("SheepManagementGroup", cn) && ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.ExistsColumn("SheepManagementGroup", "fkEventId", cn))
                         {
                              ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.DropTable(new ValraLin.Data.Db.CyvirenDb.CyvirenDbCommand() { Table = ValraLin.Data.Db.CyvirenDb.CyvirenDbTable.CreateTable("SheepManagementGroup") }, cn);
                         }

                         // This drop always runs, using the table name ManagementGroupFactory
                         // reports.
                         ValraLin.Data.Db.CyvirenDb.CyvirenDbAction.DropTable(new ValraLin.Data.Db.CyvirenDb.CyvirenDbCommand() { Table = ValraLin.Data.Db.CyvirenDb.CyvirenDbTable.CreateTable(new RalveLia.Data.Sheep.ManagementGroupFactory().DbTableName) }, cn);
                    }

                    Status = String.Empty;
                    CyvirenMessageDialog.Show("Repair", "Sheep management group repair complete", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Info);
               }
               catch (Exception ex)
               {
                    NotifyError(ex);
               }
          }

          private void lnkOrphanCheck_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               // This handler has no tick-box test, so the orphan dialog opens on any click of its
               // link.
               using (RalveLia.Common.Database.frmOrphan dlg = new RalveLia.Common.Database.frmOrphan())
               {
                    dlg.ShowDialog();
               }
          }

          private void lnkTreatmentResync_LinkClicked(object sender, LinkClickedEventArgs e)
          {
               e.OpenLink = false;

               if (chkTreatmentResync.Checked == false)
               {
                    return;
               }

               // The resync work happens in its own modal dialog; this form only gates it on the
               // tick box and disposes the dialog afterwards.
               using (frmTreatmentResync dlg = new frmTreatmentResync())
               {
                    dlg.ShowDialog();
               }
          }

          #endregion

     }
}
