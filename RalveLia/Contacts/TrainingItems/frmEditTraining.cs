/*
 * Lets the user view and change an existing Data.Training record. The constructor copies the
 * record's date, trainee, trainer and description into the controls, and Save writes the control
 * values back onto that same object before calling Update. Validation clears every error, runs the
 * three required-field checks and returns CheckAllValidation. Each check also runs alone from its
 * text box's Validating event, so a single field is checked when focus leaves it.
 */
namespace RalveLia.Contacts.TrainingItems
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Validation;

    using RalveLia.Data.Contacts;

    using Data = RalveLia.Data.Contacts;

    /// <summary>
    /// Training IU dialog
    /// </summary>
    public partial class frmEditTraining : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Initializes a new instance of the frmEditTraining class
        /// </summary>
        public frmEditTraining( Data.Training training )
            : base()
        {
            this.InitializeComponent();
            // Training has to be assigned before the lines below read from it; a null argument
            // throws a NullReferenceException at the first property read.
            this.Training = training;

            this.SetHeader( "View/Edit Training" );

            // The designer sets dtpDate.AllowNull to false, so the date always shows a value.
            this.dtpDate.Value = this.Training.TrainingDate;
            this.txtTrainee.Text = this.Training.Trainee;
            this.txtTrainer.Text = this.Training.Trainer;
            this.txtDescription.Text = this.Training.Description;

            this.ActiveControl = this.dtpDate;
        }

        /// <summary>
        /// Get the item being edited
        /// </summary>
        public Data.Training Training { get; }

        #region Validation

        /// <summary>
        /// Validation for the dialog
        /// </summary>
        /// <returns>True if valid</returns>
        protected override bool Validation()
        {
            // Errors from earlier passes are cleared here, so only the checks below decide the
            // result.
            this.ClearAllErrors();

            this.Trainee_Validation();
            this.Trainer_Validation();
            this.Description_Validation();

            return this.CheckAllValidation();
        }

        /// <summary>
        /// Save the object
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Training";

            // The caller's object is changed in place, field by field, before Update runs, so the
            // caller sees the edits through its own reference.
            this.Training.TrainingDate = this.dtpDate.Value;
            this.Training.Trainee = this.txtTrainee.Text;
            this.Training.Trainer = this.txtTrainer.Text;
            this.Training.Description = this.txtDescription.Text;

            this.Training.Update();
        }
        #endregion
        #region Validating events

        /// <summary>
        /// None of these handlers sets e.Cancel, so focus can still leave a field that has an
        /// error; the error only stays flagged.
        /// </summary>
        private void txtTrainee_Validating( object sender, CancelEventArgs e )
        {
            this.Trainee_Validation();
        }

        private void txtTrainer_Validating( object sender, CancelEventArgs e )
        {
            this.Trainer_Validation();
        }
		
        private void txtDescription_Validating( object sender, CancelEventArgs e )
        {
            this.Description_Validation();
        }
        #endregion

        #region Validation methods
        /// <summary>
        /// Method to validate the Training
        /// </summary>
        private void Trainee_Validation()
        {
            // The field's own error is cleared first, so correcting the text removes its earlier
            // message.
            this.ClearError( -1, this.txtTrainee );

            if ( this.txtTrainee.Empty() )
            {
                // The label is passed as well as the text box; the description check passes only
                // its text box.
                this.AddError( -1, ValidationMessage.MissingEnter( "Name of the trainee" ),
                    this.txtTrainee, this.lblTrainee );
            }
        }

        /// <summary>
        /// Method to validate the Training
        /// </summary>
        private void Trainer_Validation()
        {
            this.ClearError( -1, this.txtTrainer );

            if ( this.txtTrainer.Empty() )
            {
                this.AddError( -1, ValidationMessage.MissingEnter( "Name of the trainer" ),
                    this.txtTrainer, this.lblTrainer );
            }
        }

        /// <summary>
        /// Method to validate the Training
        /// </summary>
        private void Description_Validation()
        {
            this.ClearError( -1, this.txtDescription );

            if ( this.txtDescription.Empty() )
            {
                this.AddError( -1, ValidationMessage.MissingEnter( "A description of the training" ),
                    this.txtDescription );
            }
        }

        # endregion

        # region Navigate control
        /// <summary>
        /// Moves focus to the next control in the tab order
        /// </summary>
        /// <param name="sender">Invoking Control</param>
        /// <param name="e">Key Event</param>
        private void OnNavigateControl( object sender, KeyEventArgs e )
        {
            // The designer wires this handler to KeyUp on the date, trainee and trainer controls,
            // but not on the multiline description box.
            this.NavigateControl( sender, e );
        }

        # endregion
    }
}
