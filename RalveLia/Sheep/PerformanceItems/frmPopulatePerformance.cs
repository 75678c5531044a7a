/*
 * Collects four optional lamb counts (live, died untagged, male, female) and exposes each as an
 * emptiness flag plus an integer for the caller to read.
 */
#region

using ValraLin.Forms;

#endregion

namespace RalveLia.Sheep.PerformanceItems {
    public partial class frmPopulatePerformance : EditForm {
        public frmPopulatePerformance() {
            InitializeComponent();
            SetHeader("Populate Performance");
            // Clears every editor so the dialog opens with no prefilled counts.
            numLive.Clear();
            numDied.Clear();
            numMale.Clear();
            numFemale.Clear();
            ActiveControl = numLive;
        }

        public bool IsLiveEmpty {
            get { return numLive.Empty; }
        }

        public bool IsDiedEmpty {
            get { return numDied.Empty; }
        }

        public bool IsMaleEmpty {
            get { return numMale.Empty; }
        }

        public bool IsFemaleEmpty {
            get { return numFemale.Empty; }
        }

        /// <summary>
        /// An int cannot show an empty field, so callers should check IsLiveEmpty first; the other
        /// counts pair the same way.
        /// </summary>
        public int Live {
            get { return numLive.AsInteger; }
        }

        public int Died {
            get { return numDied.AsInteger; }
        }

        public int Male {
            get { return numMale.AsInteger; }
        }

        public int Female {
            get { return numFemale.AsInteger; }
        }
    }
}
