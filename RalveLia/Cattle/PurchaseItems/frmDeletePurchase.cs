/*
 * Undoes a cattle purchase after a yes/no confirmation. The constructor shows the purchase date
 * and tags and loads the animal's events into the grid. Validation fails until that choice is
 * made. Save then, in one connection, either undoes every loaded event, writes an AnimalDelete
 * record and deletes the animal, or undoes only the purchase and resyncs the animal, committing at
 * the end.
 */
using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Labels;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmDeletePurchase : ValraLin.Forms.EditForm
    {
        /*------------------------------ READ ONLY VARIABLES ------------------------------*/
        private readonly Purchase purchase;
        /// <summary>
        /// Loaded once in the constructor and used by both the grid and Save, so Save acts on the
        /// events listed when the form opened.
        /// </summary>
        private readonly List<Event> events;


        public frmDeletePurchase(Purchase purchase)
        {
            InitializeComponent();
            this.purchase = purchase;
            SetHeader("Undo Purchase");

            ddlPurchaseDate.Text = purchase.EventDate.ToShortDateString();
            ddlEartag.Text = purchase.Eartag;
            ddlManagementTag.Text = purchase.ManagementTag;

            gridEvents.DataSource = events = EventFactory.LoadAnimal(purchase.AnimalId);
        }

        /// <summary>
        /// True selects the branch in Save that removes the animal and all its events.
        /// </summary>
        public bool DeleteAnimal
        {
            get { return optDelete.Value; }
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            // Save branches on optDelete.Value, so leaving it unanswered blocks saving.
            if (optDelete.IsEmpty)
            {
                AddError(-1, new ValidationItem("Select whether to delete associated records"));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                if (optDelete.Value)
                {
                    // ToList walks a copy of the list, so UndoEvent runs once per event loaded at
                    // open.
                    events.ToList().ForEach(EventFactory.UndoEvent);

                    new AnimalDelete
                    {
                        // GroupId is a fresh GUID in "N" format, 32 hex digits without hyphens;
                        // the machine name is cut to 255 characters.
                        DeleteTimestamp = DateTime.Now,
                        GroupId = Guid.NewGuid().ToString("N"),
                        ComputerName = Environment.MachineName.Truncate(255),
                        AnimalId = purchase.Animal.AnimalId,
                        Eartag = purchase.Animal.Eartag,
                        ManagementTag = purchase.Animal.ManagementTag,
                        Breed = purchase.Animal.Breed,
                        Note = "Undo Purchase"
                    }.Update();

                    // The delete record is written first, copying the animal's identifying fields
                    // before the animal itself is deleted.
                    purchase.Animal.DeleteAndUpdate();
                }
                else
                {
                    // Only the purchase event is undone; the animal's other events stay in place.
                    EventFactory.UndoEvent(purchase);
                    purchase.Animal.ReSync();
                }

                connection.Commit();
            }
        }

        private void gridEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("EventDate", "EventType");
            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";

            band.Columns["EventDate"].StaticWidth(100);
            band.Columns["EventType"].CreateValueList(Enums.EventType.ValuePairs());

            // Shows dates oldest first, with Event filling the rest of the width.
            band.Columns["EventDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

        }
    }
}
