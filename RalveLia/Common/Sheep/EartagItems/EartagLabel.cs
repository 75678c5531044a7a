/*
 * Shows an eartag in a label and, for the animal id it stands for, loads that animal's past tags
 * on a background worker. When the load finishes, a badge beside the label shows "+N" for N past
 * tags, or a red "?" if the load failed. Clicking the badge opens a dialog for the eartag and
 * animal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Common.Sheep.AnimalDetail;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Sheep.EartagItems
{
    public partial class EartagLabel : UserControl
    {
        public EartagLabel()
        {
            InitializeComponent();
            // Means no animal has been set yet.
            animalId = -1;
        }

        public string Eartag => lblEartag.Text;

        [Obsolete("", true)]
        public new string Text => lblEartag.Text;

        /// <summary>
        /// The eartag and the animal id that it represents
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public (string Eartag, int AnimalID) Value
        {
            get => (lblEartag.Text, animalId);
            set
            {
                animalId = value.AnimalID;
                lblEartag.Text = value.Eartag;
                // A new load starts only if none is running.
                if (!pastTagWorker.IsBusy)
                {
                    pastTagWorker.RunWorkerAsync();
                }
            }
        }

        private int animalId;

        private void lblPastTags_Click(object sender, EventArgs e)
        {
            using (var pastTags = new frmPastTags(Eartag, animalId))
            {
                pastTags.ShowDialog();
            }
        }

        private void pastTagWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = PastTagFactory.LoadAnimal(animalId);
        }

        private void pastTagWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker can finish after the control has been closed, so its labels must not be
            // touched then.
            if ((Disposing) || (IsDisposed))
            {
                // form is gone
                return; 
            }

            if (e.Error != null)
            {
                lblPastTags.BackColor = System.Drawing.Color.Red;
                lblPastTags.Text = "?";
                lblPastTags.Visible = true;
                return;
            }

            var tags = PastTagFactory.LoadAnimal(animalId);
            // With no past tags, the badge is left as it was. For example, three tags give "+3".
            if (tags.Count > 0)
            {
                lblPastTags.Text = string.Format("+{0}", tags.Count);
                lblPastTags.Visible = true;
            }
        }
    }
}
