namespace RalveLia.Contacts.TrainingItems
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Validation;

    using RalveLia.Data.Contacts;

    using Data = RalveLia.Data.Contacts;

    /// <summary>
    /// Training Add dialog
    /// </summary>
    public partial class frmAddTraining : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Initializes a new instance of the frmAddTraining class
        /// </summary>
        public frmAddTraining() : base()
        {
            // Controls are created here, so this must run before the date is set.
            this.InitializeComponent();

            this.SetHeader( "Add Training" );
            // New records default to today's date, with the time at midnight.
            this.dtpDate.Value = DateTime.Today;

            this.ActiveControl = this.dtpDate;
        }

        /// <summary>
        /// Get the item being added
        /// </summary>
        public Data.Training Training { get; private set; }

        #region Validation

        /// <summary>
        /// Validation for the dialog
        /// </summary>
        /// <returns>True if valid</returns>
        protected override bool Validation()
        {
            // Old errors are cleared first. All three checks always run, so every missing field is
            // reported together.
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

            // Training stays null until Save runs. It is assigned before Update, so if Update
            // throws it still refers to the unsaved record.
            this.Training = new Data.Training
                {
                    TrainingDate = this.dtpDate.Value,
                    Trainee = this.txtTrainee.Text,
                    Trainer = this.txtTrainer.Text,
                    Description = this.txtDescription.Text
                };

            this.Training.Update();
        }
        #endregion
        #region Validating events

        private void txtTrainee_Validating( object sender, CancelEventArgs e )
        {
            // e.Cancel is never set, so leaving an empty field only records the error.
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
            // Clearing first stops repeated checks from stacking errors on this field.
            this.ClearError( -1, this.txtTrainee );

            if ( this.txtTrainee.Empty() )
            {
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
                // The description has no label, so only the editor is marked.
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
            // Not wired to the description, where Enter adds a new line.
            this.NavigateControl( sender, e );
        }

        # endregion
    }
}
