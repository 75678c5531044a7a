/*
 * Collects an event date and a required description for a new diary entry, builds a Diary from
 * them and writes it through a database connection that is opened, updated and then committed. The
 * description check runs both when the notes panel raises Validating and in the full Validation
 * pass, and both paths clear that panel's error before re-adding it, so the error is never
 * doubled. The built Diary stays readable through the property after saving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Common;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Forms;
using static ValraLin.Validation.ValidationMessage;

namespace RalveLia.Common.DiaryItems
{
    public partial class frmAddDiary : EditForm
    {
        public frmAddDiary()
        {
            InitializeComponent();
            SetHeader("Add Diary Event");

            // The editor disallows null, so defaulting to today guarantees a date is always
            // present.
            dtpDate.Value = DateTime.Today;
            ActiveControl = dtpDate;
        }

        /// <summary>
        /// Assigned in Save before the database write, so it is non-null even if that write then
        /// throws.
        /// </summary>
        public Diary Diary { get; private set; }

        protected override bool Validation()
        {
            // Clearing first means the result reflects only the checks run in this pass.
            ClearAllErrors();

            Description_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            Diary = new Diary
                    {
                        EventDate = dtpDate.Value,
                        Description = pnlDescription.Notes
                    };

            using (var connection = Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Recording Diary Event";

                Diary.Update();

                // Commit is reached only if Update returns without throwing.
                connection.Commit();
            }
        }

        private void pnlDescription_Validating(object sender, CancelEventArgs e)
        {
            Description_Validation();
        }

        private void Description_Validation()
        {
            // Clearing before checking lets a corrected description drop its stale error.
            ClearError(-1, pnlDescription);
            if (pnlDescription.Notes.Empty())
            {
                AddError(-1, MissingEnter("Description"), pnlDescription);
            }
        }

        #region Control Navigation Functions

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
