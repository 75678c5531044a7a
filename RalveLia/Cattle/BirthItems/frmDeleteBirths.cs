/*
 * Deletes the births passed in by the caller, all inside one database connection that is committed
 * at the end. Validation asks for a yes/no choice on deleting animals, runs the pin editor's own
 * checks, and needs a typed quantity equal to the number of births. Save then takes one of two
 * paths. It can undo every event of each distinct animal, log an AnimalDelete record, delete the
 * animal and resync its genetic dam. Otherwise it undoes only the birth events and resyncs each
 * distinct animal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmDeleteBirths : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Holds a new list built from the caller's list, so the count checked in Validation does
        /// not follow later changes to the caller's list.
        /// </summary>
        private readonly List<Birth> births;

        public frmDeleteBirths(List<Birth> births )
        {
            InitializeComponent();

            this.births = births.ToList();
            SetHeader( "Delete Births" );
            // Puts the pin editor's PinCode into the confirmation message wherever the message
            // holds the text 1234.
            lblConfirmationMessage.Replace( "1234", txtPinCode.PinCode );
            // Starts the quantity empty so the user has to type the count; numQty allows null.
            numQty.Clear();
        }

        public bool DeletedAnimals => chkDeleteAnimals.Value;

        protected override bool Validation()
        {
            // Every check below runs and adds its errors, so all problems are reported together.
            ClearAllErrors();

            if( chkDeleteAnimals.IsEmpty )
            {
                AddError( -1, new ValidationItem( "Please select whether to delete the animals", 0 ) );
            }
            AddErrorRange( -1, txtPinCode.Validation() );


            // An empty box and a wrong count give different messages; with 3 births selected,
            // typing 2 fails.
            if( numQty.Empty )
            {
                AddError( -1, new ValidationItem( "Please confirm the quantity to delete", 0 ) );
            }
            else if( numQty.AsInteger != births.Count )
            {
                AddError( -1, new ValidationItem( "The quantity entered does not match the selected births", 0 ) );
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing";

            HashSet<int> animalIds = new HashSet<int>();

            using( PhsConnection conn = Db.Farm.Connection.DbConnection )
            {
                // Commit is called only after all deletes finish, so an exception before it skips
                // the commit.
                conn.Open( true );

                Status = "Deleting Births";

                if( chkDeleteAnimals.Value )
                {
                    foreach( Birth birth in births.ToList() )
                    {
                        // Two births that share an AnimalId delete and log that animal only once.
                        if( animalIds.Add( birth.AnimalId ) )
                        {
                            List<Event> events = EventFactory.LoadAnimal( birth.AnimalId ).ToList();
                            foreach( Event ev in events )
                            {
                                EventFactory.UndoEvent( ev );
                            }

                            AnimalDelete delete = new AnimalDelete
                            {
                                DeleteTimestamp = DateTime.Now
                                , GroupId = Guid.NewGuid().ToString( "N" )
                                , ComputerName = Environment.MachineName.Truncate( 255 )
                                , AnimalId = birth.Animal.AnimalId
                                , Eartag = birth.Animal.Eartag
                                , ManagementTag = birth.Animal.ManagementTag
                                , Breed = birth.Animal.Breed
                                , Note = "Undo Births"
                            };
                            delete.Update();

                            birth.Animal.DeleteAndUpdate();

                            // The null-conditional skips the resync when Load returns null for the
                            // dam.
                            AnimalFactory.Load( birth.Animal.GeneticDam )?.ReSync();
                        }
                    }

                }
                else
                {
                    // All births are undone in this pass before any animal is resynced in the
                    // next.
                    foreach( Birth birth in births.ToList() )
                    {
                        EventFactory.UndoEvent( birth );
                    }

                    foreach( Birth birth in births.ToList() )
                    {
                        // Every birth is undone first, then each animal is resynced only once.
                        if( animalIds.Add( birth.AnimalId ) )
                        {
                            birth.Animal.ReSync();
                        }
                    }
                }

                conn.Commit();
            }
        }
    }
}
