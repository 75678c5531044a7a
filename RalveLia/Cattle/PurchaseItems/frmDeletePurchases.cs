/*
 * Deletes the given purchases once the user has confirmed the action. Validation requires a yes or
 * no on deleting the animals, a valid pin, and a quantity equal to the number of purchases. Save
 * works inside one connection that is opened and then committed. With animal deletion chosen, each
 * distinct animal has all its events undone, gets an AnimalDelete record, and is deleted.
 * Otherwise only each purchase event is undone and each distinct animal is resynced.
 */
using RalveLia.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmDeletePurchases : EditForm
    {
        readonly private List<Data.Cattle.Purchase> purchases;

        public frmDeletePurchases(List<Data.Cattle.Purchase> purchases)
        {
            this.InitializeComponent();
            this.purchases = purchases;

            SetHeader("Delete Purchases");

            // The resource text holds the placeholder 1234, which is replaced with
            // txtPinCode.PinCode so the message shows the editor's pin.
            lblConfirmationMessage.Value = ((string)lblConfirmationMessage.Value).Replace("1234", txtPinCode.PinCode);

            // Starts the quantity empty so its NullText prompt shows and the user must type the
            // count.
            numQty.Clear();
        }

        public bool DeleteAnimals => chkDeleteAnimals.Value;

        /// <summary>
        /// Every check runs and adds to one list under key -1, so all problems are reported
        /// together. For example, with 3 purchases selected and 2 typed, only the mismatch error is
        /// added.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            if (chkDeleteAnimals.IsEmpty)
            {
                AddError(-1, new ValidationItem("Please select whether to delete the animals", ValidationItem.Severities.Error));
            }

            AddErrorRange(-1, txtPinCode.Validation());

            if (numQty.Empty)
            {
                AddError(-1, new ValidationItem("Please confirm the quantity to delete", ValidationItem.Severities.Error));
            }
            else if (numQty.AsInteger != purchases.Count)
            {
                AddError(-1, new ValidationItem("The quantity entered does not match the selected purchases", ValidationItem.Severities.Error));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing";

            // Several purchases can share one animal, and Add returns false for a repeat id, so
            // each animal is deleted or resynced once. For example, ids 7, 7, 9 handle animals 7
            // and 9 only.
            HashSet<int> animalIds = new HashSet<int>();

            using (PhsConnection conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Deleting Purchases";

                if (chkDeleteAnimals.Value)
                {
                    foreach (Data.Cattle.Purchase p in purchases.ToList())
                    {
                        // Delete animal - but only once
                        if (animalIds.Add(p.AnimalId))
                        {
                            // Remove all events first
                            List<Data.Cattle.Event> events = Data.Cattle.EventFactory.LoadAnimal(p.AnimalId).ToList();
                            foreach (Data.Cattle.Event e in events)
                            {
                                Data.Cattle.EventFactory.UndoEvent(e);
                            }

                            // Delete the animal
                            new Data.Cattle.AnimalDelete
                            {
                                // The audit record gets a fresh GroupId and a machine name capped
                                // at 255 characters. It copies the animal's tags before
                                // DeleteAndUpdate removes the animal.
                                DeleteTimestamp = DateTime.Now,
                                GroupId = Guid.NewGuid().ToString("N"),
                                ComputerName = Environment.MachineName.Truncate(255),

                                AnimalId = p.Animal.AnimalId,
                                Eartag = p.Animal.Eartag,
                                ManagementTag = p.Animal.ManagementTag,
                                Breed = p.Animal.Breed,
                                Note = "Undo Purchases"
                            }.Update();
                            p.Animal.DeleteAndUpdate();
                        }
                    }
                }
                else
                {
                    // Remove purchase event (and implicitly, purchase record)
                    foreach (Data.Cattle.Purchase p in purchases.ToList())
                    {
                        // UndoEvent runs for every purchase, but ReSync runs only on the first
                        // purchase seen for each animal.
                        Data.Cattle.EventFactory.UndoEvent(p);
                        if (animalIds.Add(p.AnimalId))
                        {
                            // Sync existing animal
                            p.Animal.ReSync();
                        }
                    }
                }

                // Commit comes only after every purchase has been processed; an exception earlier
                // leaves it unreached.
                conn.Commit();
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
    }
}
