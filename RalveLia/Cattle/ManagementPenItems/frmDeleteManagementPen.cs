/*
 * Deletes the given management pens after a Yes/No confirmation. The constructor fills the
 * confirmation label with the pen names, Save clears each pen's cattle and deletes the pen, and
 * OnAfterSave notifies pen listeners. Broker updates for management pens are suspended at the
 * start of Save and resumed either in its catch block before rethrowing or in OnAfterSave, so
 * these calls must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using ValraLin;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.ManagementPenItems
{
   /// <summary>
   /// Implements the Delete Management Pen Dialog
   /// </summary>
   /// <see cref="ValraLin.Forms.EditForm" />
   public partial class frmDeleteManagementPen : ValraLin.Forms.EditForm
   {
      private readonly List<ManagementPen> pens;

      /// <summary>
      /// Initializes a new instance of the <see cref="frmDeleteManagementPen"/> class.
      /// </summary>
      public frmDeleteManagementPen(List<ManagementPen> pens)
      {
         this.InitializeComponent();

         this.pens = pens;

         this.SetHeader("Delete Management Pen");
         // Adds "s" only for two or more pens, so one pen leaves the word singular.
         this.lblConfirmation.Replace("[PLURAL]", pens.Count > 1 ? "s" : string.Empty);
         // Names are HTML-encoded and joined with line breaks because the label renders formatted
         // markup.
         this.lblConfirmation.Replace("[GROUPS]", string.Join("<br/>", pens.Select(item => WebUtility.HtmlEncode(item.PenName))));
      }

      /// <summary>
      /// Saves the Connections and Delete.
      /// </summary>
      protected override void Save()
      {
         this.Status = "Deleting";
         this.SaveText = string.Empty;
         this.CancelText = string.Empty;

         Globals.Broker.SuspendCattleManagementPen();

         try
         {
         foreach (ManagementPen pen in this.pens)
         {
            // Each pen uses its own connection and is committed before the next pen starts.
            using (PhsConnection sqlConnection = Db.Farm.Connection.DbConnection)
            {
               sqlConnection.Open(true);

               // Unset pen to all cattle in this pen
               foreach (Animal animal in AnimalFactory.LoadManagementPen(pen.ManagementPenId).Cast<Animal>())
               {
                  animal.ManagementPen = -1;
                  animal.Update();
               }

               // The pen is deleted only after all its animals have been updated on this
               // connection.
               pen.DeleteAndUpdate();

               sqlConnection.Commit();
            }
         }
         }
         catch
         {
            Globals.Broker.ResumeCattleManagementPen();
            throw;
         }
      }

      protected override void OnAfterSave(EventArgs e)
      {
         base.OnAfterSave(e);

         ManagementPenChangeListener.PenChanged();

         Globals.Broker.ResumeCattleManagementPen();
      }
   }
}
