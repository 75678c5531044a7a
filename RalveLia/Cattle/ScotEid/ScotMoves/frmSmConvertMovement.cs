/*
 * Switches a set of movement applications between the two movement types and stores the new type
 * on each one. The constructor keeps the list and puts the PIN editor's code into the confirmation
 * text. Validation checks that a type is picked and that the PIN is valid. Save then writes the
 * type to every application.
 */
namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    using Data;
    using Data.WebServices.ScotEid.ScotMoves.Interfaces;
    using Infragistics.Win.Misc;
    using ValraLin;
    using ValraLin.Controls.DrawFilters;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Db = RalveLia.Data.Db;

    public partial class frmSmConvertMovement : EditForm
    {
        readonly List<ISmApplication> applications;

        public frmSmConvertMovement(List<ISmApplication> applications)
        {
            InitializeComponent();

            this.applications = applications;

            SetHeader("Convert Movement Type");

            optMovementType.DrawFilter = new NoFocusRect();
            // The confirmation text holds the placeholder 1234, so the message shows the code from
            // the PIN editor.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            MovementType_Validation();
            // PIN errors share the -1 key with the movement-type error, so ClearAllErrors resets
            // both before each recheck.
            AddErrorRange(-1, txtPinCode.Validation());

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Updating Movement Type";

            // The ScotMoves+ item carries true and gives type 100; the ScotMoves item carries
            // false and gives 300.
            int movementType = optMovementType.Value.BoolOrFalse() ? 100 : 300;

            using (PhsConnection dbConnection = Db.Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);

                foreach (ISmApplication app in applications)
                {
                    // Every application gets the same type and is updated over the open connection
                    // before the single Commit.
                    app.ApplicationType = movementType;
                    ((DataItem)app).Update();
                }

                dbConnection.Commit();
            }
        }

        private void optMovementType_Validating(object sender, CancelEventArgs e)
        {
            MovementType_Validation();
        }

        private void MovementType_Validation()
        {
            ClearError(-1, optMovementType);

            if (optMovementType.Value == null) AddError(-1, ValidationMessage.MissingSelect("Movement type"), optMovementType);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
