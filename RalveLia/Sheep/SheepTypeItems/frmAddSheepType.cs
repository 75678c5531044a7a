/*
 * Collects a new sheep type's name and notes, checks the name, and stores the type. Validation
 * clears all errors, reruns the name check and asks the base form whether any error remains. The
 * same check also runs when the name box loses focus. Save builds the SheepType, writes it inside
 * an opened connection, adds it to Globals.SheepTypes and commits, leaving the new object in the
 * SheepType property.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using System;

namespace RalveLia.Sheep.SheepTypeItems
{
    public partial class frmAddSheepType : EditForm
    {
        #region Constructors ----------------

        public frmAddSheepType()
        {
            InitializeComponent();
            SetHeader("Add Sheep Type");
            ActiveControl = txtTypeName;
        }

        #endregion Constructors

        /// <summary>
        /// Null until Save runs; callers read it afterwards to get the stored type.
        /// </summary>
        public RalveLia.Data.Sheep.SheepType SheepType { get; private set; }

        #region Methods ----------------

        protected override bool Validation()
        {
            ClearAllErrors();
            TypeName_Validation();
            return CheckAllValidation();
        }

        #region Save

        protected override void Save()
        {
            SheepType = new RalveLia.Data.Sheep.SheepType
            {
                TypeName = txtTypeName.Text,
                Notes = pnlNotes.Notes
            };

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open( true );
                SheepType.Update();
                Globals.SheepTypes.Add(SheepType);
                connection.Commit();
            }
        }

        #endregion Save

        #endregion Methods

        #region Events ----------------

        private void txtTypeName_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            TypeName_Validation();
        }

        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            NavigateControl( sender, e );
        }

        #region Validation

        /// <summary>
        /// Errors under key -1 are cleared first, so repeat calls from Validating and Validation do
        /// not pile up. An empty name returns early, which skips the lookup for an existing name.
        /// </summary>
        private void TypeName_Validation()
        {
            ClearErrors( -1 );

            if (txtTypeName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Type name",0), txtTypeName, lblTypeName);
                return;
            }

            if (RalveLia.Data.Sheep.SheepTypeFactory.ExistsTypeName(txtTypeName.Text))
            {
                AddError(-1, ValidationMessage.Exists("Type name",0), txtTypeName, lblTypeName);
            }
        }

        #endregion Validation

        #endregion Events

    }
}
