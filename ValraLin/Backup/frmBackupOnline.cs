/*
 * Dialog whose constructor builds the designer layout and sets the header to "Troubleshooting
 * Server"; it adds no behavior of its own.
 */
using System.Windows.Forms;

namespace ValraLin.Backup
{
    public partial class frmBackupOnline : ValraLin.Forms.EditForm
    {
        #region Constructors


        #region Master Constructor


        public frmBackupOnline() : base()
        {
            InitializeComponent();

            SetHeader("Troubleshooting Server");
        }

        #endregion


        #endregion

    }
}
