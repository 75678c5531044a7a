/*
 * Shows a dialog with one check box and exposes its state through AllowUndo, which the caller
 * reads after the dialog closes.
 */
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using ValraLin;

namespace RalveLia.Sheep.LivestockInformation {
    public partial class frmLookupHistorySettings : ValraLin.Forms.EditForm {

        public frmLookupHistorySettings() {
            InitializeComponent();
            SetHeader( "Movement History" );
        }

        /// <summary>
        /// Read directly from the check box, so it reflects the state at the moment it is read.
        /// </summary>
        public bool AllowUndo => chkAllowUndo.Checked;
    }
}
