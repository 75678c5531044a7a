/*
 * Sets the to-cull flag and three configurable flags, each with a reason, on every animal in the
 * list passed in. Ticking a row's checkbox switches on its reason drop-down, and every tick or
 * text change checks whether the new reason would clash with a different reason some animal
 * already has. If it would, the existing-data panel is shown and the user must choose between
 * overwrite and append. Save applies the chosen reasons to the animals in memory, then updates and
 * resyncs each animal on one opened connection and commits once at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Validation;
using Animal = RalveLia.Data.Cattle.Animal;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.FlagItems
{
   public partial class frmAddFlags : ValraLin.Forms.EditForm
   {
      private readonly List<Animal> animals;

      public frmAddFlags(List<Animal> animals)
      {
         InitializeComponent();

         this.animals = animals;

         SetHeader("Set Flags");
         // Flag row labels take the business-configured flag names, so the designer's "Flag 1:"
         // text is only a placeholder.
         lblFlag1.Text = Globals.BusinessDetails.Cattle.Flags.Flag1Name + ":";
         lblFlag2.Text = Globals.BusinessDetails.Cattle.Flags.Flag2Name + ":";
         lblFlag3.Text = Globals.BusinessDetails.Cattle.Flags.Flag3Name + ":";
      }
      
      /// <summary>
      /// True when a ticked row's typed reason differs from a non-empty reason on at least one
      /// animal whose matching flag is already set; animals with the flag off, or with the same
      /// reason, never count.
      /// </summary>
      public bool HasExisting
      {
         get
         {
            if (chkToCull.Checked &&
               animals.Any(item => item.ToCull && !item.ToCullReason.Empty() && item.ToCullReason != ddToCull.Text))
            {
               return true;
            }
            if (chkFlag1.Checked &&
               animals.Any(item => item.AnimalFlag1 && !item.AnimalFlag1Reason.Empty() && item.AnimalFlag1Reason != ddFlag1.Text))
            {
               return true;
            }
            if (chkFlag2.Checked &&
               animals.Any(item => item.AnimalFlag2 && !item.AnimalFlag2Reason.Empty() && item.AnimalFlag2Reason != ddFlag2.Text))
            {
               return true;
            }
            if (chkFlag3.Checked &&
               animals.Any(item => item.AnimalFlag3 && !item.AnimalFlag3Reason.Empty() && item.AnimalFlag3Reason != ddFlag3.Text))
            {
               return true;
            }
            return false;
         }
      }

      protected override bool Validation()
      {
         ClearAllErrors();

         #region Overwrite
         Overwrite_Validation();
         #endregion Overwrite

         return CheckAllValidation();
      }

      protected override void Save()
      {
         Status = "Preparing Save";
         
         // Append runs only when a clash exists and Append (false) is selected; with no clash,
         // overwrite is used whatever the radio shows.
         if (HasExisting && optOverwrite.Value == false)
         {
            SaveAppend();
         }
         else
         {
            SaveOverwrite();
         }
         
         // The animals are written only after both save paths have finished changing them in
         // memory.
         using (CyvirenConnection Connection = Db.Farm.Connection.DbConnection)
         {
            Connection.Open(true);
            Status = "Updating Animals";

            foreach (Animal A in animals)
            {
               A.Update();
               A.ReSync();
            }
            Connection.Commit();
         }
      }
      
      private void SaveAppend()
      {
         foreach (Animal A in animals)
         {
            if (chkToCull.Checked)
            {
               A.ToCull = true;
               // Truncate(30) keeps the joined text within the same 30-character limit the
               // drop-downs use as MaxLength; for example, "Lame" plus "Mastitis" gives "Lame,
               // Mastitis".
               A.ToCullReason = AppendReason(A.ToCullReason, ddToCull.Text).Truncate(30);
            }

            if (chkFlag1.Checked)
            {
               A.AnimalFlag1 = true;
               A.AnimalFlag1Reason = AppendReason(A.AnimalFlag1Reason, ddFlag1.Text).Truncate(30);
            }

            if (chkFlag2.Checked)
            {
               A.AnimalFlag2 = true;
               A.AnimalFlag2Reason = AppendReason(A.AnimalFlag2Reason, ddFlag2.Text).Truncate(30);
            }

            if (chkFlag3.Checked)
            {
               A.AnimalFlag3 = true;
               A.AnimalFlag3Reason = AppendReason(A.AnimalFlag3Reason, ddFlag3.Text).Truncate(30);
            }

         }
      }

      private void SaveOverwrite()
      {
         foreach (Animal A in animals)
         {
            if (chkToCull.Checked)
            {
               A.ToCull = true;
               A.ToCullReason = ddToCull.Text;
            }

            if (chkFlag1.Checked)
            {
               A.AnimalFlag1 = true;
               A.AnimalFlag1Reason = ddFlag1.Text;
            }

            if (chkFlag2.Checked)
            {
               A.AnimalFlag2 = true;
               A.AnimalFlag2Reason = ddFlag2.Text;
            }

            if (chkFlag3.Checked)
            {
               A.AnimalFlag3 = true;
               A.AnimalFlag3Reason = ddFlag3.Text;
            }
         }
      }

      /// <summary>
      /// An empty existing reason, or one identical to the new text, yields the new text alone, so
      /// saving "Lame" onto "Lame" stays "Lame" rather than "Lame, Lame".
      /// </summary>
      private string AppendReason(string exisiting, string addition)
      {
         if (exisiting.Empty() || exisiting == addition)
         {
            return addition;
         }
         return exisiting + ", " + addition;
      }

      private void Flag_CheckChanged(object sender, EventArgs e)
      {
         // Unticking a row can remove the only clash, so the panel is re-checked on every change;
         // each N/A label sits where its drop-down is and shows when the row is unticked.
         pnlExistingData.Visible = HasExisting;
         lblNaToCull.Visible = !chkToCull.Checked;
         lblNaFlag1.Visible = !chkFlag1.Checked;
         lblNaFlag2.Visible = !chkFlag2.Checked;
         lblNaFlag3.Visible = !chkFlag3.Checked;
      }

      private void Reason_TextChanged(object sender, EventArgs e)
      {
         pnlExistingData.Visible = HasExisting;
      }

      private void optOverwrite_Validating(object sender, CancelEventArgs e)
      {
         Overwrite_Validation();
      }

      private void Overwrite_Validation()
      {
         // The error is cleared first so it disappears once the clash is resolved; a choice is
         // mandatory only while a clash exists.
         ClearError(-1, optOverwrite);
         if (optOverwrite.IsEmpty && HasExisting)
         {
            AddError(-1, new ValidationItem("Please select how to handle existing reasons"), optOverwrite, lblOverwrite);
         }
      }

      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
         NavigateControl(sender, e);
      }
   }
}
