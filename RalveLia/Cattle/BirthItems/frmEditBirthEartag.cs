/*
 * Shows one eartag in the editor when the dialog opens, and Eartag returns whatever the editor
 * holds when it is read.
 */
using ValraLin.Forms;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmEditBirthEartag : EditForm
    {
        public string Eartag => tagEartag.Eartag;

        public frmEditBirthEartag(string eartag)
        {
            InitializeComponent();
            SetHeader("Edit Eartag");
            tagEartag.Eartag = eartag;
        }
    }
}
