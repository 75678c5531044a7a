/*
 * Edits an animal's breed society and registration type, and lists the messages sent to breed
 * societies about that animal. The constructor fills both drop-downs from enum value pairs and
 * sets them from the Animal. It then gathers Abri applications, Abri weights, Grassroots
 * applications and PedigreePlus applications into one list of BreedSocietyMessage rows and binds
 * that list to the grid. Validation and Save override EditForm; Save copies the two selections
 * onto the Animal and updates it in a committed connection. Clicking a row's Print cell prints a
 * receipt whose kind depends on which range the row's society number falls in.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Cattle.Reports;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using ValraLin.Controls.DropDowns.Database;
using RalveLia.Data.Cattle.Database;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BreedSocietyItems
{
    public partial class frmBreedSocietyAnimal : EditForm
    {
        /// <summary>
        /// Gives the four kinds of submission one grid row shape. SubmissionObject keeps the loaded
        /// record so the PedigreePlus print can use it directly without another load.
        /// </summary>
        private class BreedSocietyMessage
        {
            public int Society { get; set; }
            /// <summary>
            /// -1 means the row has no message id. PedigreePlus rows never set this, so they keep
            /// -1. For Abri and Grassroots rows the print handler shows a notice instead of
            /// printing when it is -1.
            /// </summary>
            public int SocietyMessageId { get; set; } = -1;
            public DateTime DateSent { get; set; }
            public int RegistrationType { get; set; }
            public object SubmissionObject { get; set; }
        }

        public frmBreedSocietyAnimal(Animal animal)
        {
            InitializeComponent();
            Animal = animal;

            SetHeader("Breed Society Status");
            ddSociety.Populate(Enums.BreedSociety.ValuePairs());
            ddRegistrationType.Populate(Enums.BreedSocietyRegistrationType.ValuePairs(false));

            // The drop-downs are populated first so that these values can match one of their
            // entries.
            ddSociety.Value = Animal.BreedSociety;
            ddRegistrationType.Value = Animal.BreedSocietyStatus;

            var dataset = new List<BreedSocietyMessage>();

            using PhsConnection conn = Farm.Connection.DbConnection;

            // The connection stays open for all four factory loads and is disposed when the
            // constructor ends.
            conn.Open();

            List<AbriApplication> abriApplications = AbriApplicationFactory.LoadAnimal(animal.AnimalId);
            foreach (var application in abriApplications)
                dataset.Add(new BreedSocietyMessage { Society = application.Society, DateSent = application.SubmissionDate, RegistrationType = application.RegistrationType, SubmissionObject = application, SocietyMessageId = application.MessageId });

            List<RalveLia.Data.WebServices.Abri.AbriWeight> abriWeights = RalveLia.Data.WebServices.Abri.AbriWeightFactory.LoadAnimal(animal.AnimalId);
            // Weight records have no registration type of their own, so they are tagged 101. The
            // print handler checks for 101 to pick the weight receipt instead of the registration
            // receipt.
            foreach (var application in abriWeights)
                dataset.Add(new BreedSocietyMessage { Society = application.Society, DateSent = application.SubmissionDate, RegistrationType = 101, SubmissionObject = application, SocietyMessageId = application.MessageId });

            List<GrassrootsApplication> grassrootsApplications = GrassrootsApplicationFactory.LoadAnimal(animal.AnimalId);
            foreach (var application in grassrootsApplications)
                dataset.Add(new BreedSocietyMessage { Society = application.Society, DateSent = application.SubmissionDate, RegistrationType = application.RegistrationType, SubmissionObject = application, SocietyMessageId = application.MessageId });

            List<PedigreePlusApplication> pedPlusApplications = PedigreePlusApplicationFactory.LoadAnimal(animal.AnimalId);
            // PedigreePlus rows take their date from DateSent rather than SubmissionDate.
            foreach (var application in pedPlusApplications)
                dataset.Add(new BreedSocietyMessage { Society = application.Society, DateSent = application.DateSent, RegistrationType = application.RegistrationType, SubmissionObject = application });

            // Rows are bound in load order, grouped by source. The layout handler then marks
            // DateSent with a descending sort indicator.
            gridHistory.DataSource = dataset;
            ActiveControl = ddRegistrationType;
        }

        public Animal Animal { get; set; }

        protected override bool Validation()
        {
            // Errors are cleared first so that results from earlier runs or Validating events do
            // not linger. Both checks run before CheckAllValidation, so every error is reported
            // together.
            ClearAllErrors();
            Society_Validation();
            RegistrationStatus_Validation();
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // The int casts depend on both drop-downs holding values, which Validation requires.
            Animal.BreedSociety = (int)ddSociety.Value;
            Animal.BreedSocietyStatus = (int)ddRegistrationType.Value;
            using PhsConnection conn = Farm.Connection.DbConnection;

            // The update runs between Open(true) and Commit. If Update throws, Commit is never
            // reached.
            conn.Open(true);
            Animal.Update();
            conn.Commit();
        }

        private void gridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Adds the Print column that gridHistory_ClickCell looks for by key.
            band.AddColumnPrint();

            band.ColumnsShowInOrder("DateSent", "Society", "RegistrationType", "Print");
            band.Columns["DateSent"].StaticWidth(95);
            band.Columns["RegistrationType"].StaticWidth(105);
            band.Columns["DateSent"].Header.Caption = "Date";
            band.Columns["RegistrationType"].Header.Caption = "Type";

            // The value lists show the stored society and type numbers as enum text.
            band.Columns["Society"].CreateValueList(Enums.BreedSociety.ValuePairs());
            band.Columns["RegistrationType"].CreateValueList(Enums.BreedSocietyRegistrationType.ValuePairs(true));
            band.Columns["DateSent"].SortIndicator = SortIndicator.Descending;
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridHistory_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column do nothing.
            if (e.Cell.Column.Key == "Print")
            {
                BreedSocietyMessage item = (BreedSocietyMessage)e.Cell.Row.ListObject;
                switch (item.Society)
                {
                    // Abri societies are 1 to 9. For example, society 3 with type 101 loads its
                    // message by id and prints a weight receipt; any other type prints a
                    // registration receipt.
                    case int abriSociety when abriSociety >= 1 && abriSociety <= 9:
                        if (item.SocietyMessageId == -1)
                        {
                            PhsMessageDialog.Show("Print", "There is no message for this application", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (item.RegistrationType == 101)
                            Create.AbriWeightReceipt(AbriMessageFactory.Load(item.SocietyMessageId));
                        else
                            Create.AbriRegistratrionReceipt(AbriMessageFactory.Load(item.SocietyMessageId));

                        break;

                    // Grassroots societies are 301 to 306. They need a message id just as Abri
                    // rows do.
                    case int grassrootsSociety when grassrootsSociety >= 301 && grassrootsSociety <= 306:
                        if (item.SocietyMessageId == -1)
                        {
                            PhsMessageDialog.Show("Print", "There is no message for this application", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                        Create.GrassrootsRegistratrionReceipt(GrassrootsMessageFactory.Load(item.SocietyMessageId));

                        break;

                    // PedigreePlus societies are 101 to 104. The row's stored application is
                    // wrapped in a one-item list, so no message id is needed. Society numbers
                    // outside all three ranges fall through and nothing is printed.
                    case int pedigreePlusSociety when pedigreePlusSociety >= 101 && pedigreePlusSociety <= 104:

                        Create.PedigreePlusRegistratrionReceipt(new List<PedigreePlusApplication> { (PedigreePlusApplication)item.SubmissionObject });

                        break;
                }
            }
        }

        #region Validation...

        private void ddSociety_Validating(object sender, CancelEventArgs e)
        {
            Society_Validation();
        }

        private void ddRegistrationStatus_Validating(object sender, CancelEventArgs e)
        {
            RegistrationStatus_Validation();
        }

        private void Society_Validation()
        {
            ClearError(-1, ddSociety);

            // A society of 0 skips the breed check. Any other value must pass CheckBreed against
            // the animal's breed, or the error names both.
            if (ddSociety.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Society"), ddSociety, lblSociety);

            else if (ddSociety.Value != 0 && !Enums.BreedSociety.CheckBreed(ddSociety.Value, Animal.Breed))
                AddError(-1, new ValidationItem($"Society ({Enums.BreedSociety.ToString(ddSociety.Value)}) does not match the breed ({Animal.Breed})"), ddSociety, lblSociety);
        }

        private void RegistrationStatus_Validation()
        {
            ClearError(-1, ddRegistrationType);

            if (ddRegistrationType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Reg status"), ddRegistrationType, lblRegistrationType);
        }

        #endregion

        /// <summary>
        /// The KeyUp events of both drop-downs are routed here and passed on to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
