/*
 * Dialog that shows a console item's animal notes in one notes panel and, on Save, copies the
 * edited text back onto that item and calls its Update to persist it.
 */
using RalveLia.Data.Sheep;
using ValraLin.Forms;

namespace RalveLia.Sheep.ConsoleItems.Notes {

    /// <summary>
    /// Dialog to view and edit the animal notes.
    /// </summary>
    public partial class frmNotes : EditForm {

        private readonly ConsoleItem animal;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="animal"></param>
        public frmNotes(ConsoleItem animal) {

            InitializeComponent();

            this.animal = animal;
            this.SetHeader("Notes");

            this.pnlNotes.Notes = animal.AnimalNotes;

            this.ActiveControl = this.pnlNotes;
        }

        protected override void Save() {

            this.Status = "Updating Animal";

            // Writes to the same item that the constructor read from.
            this.animal.AnimalNotes = this.pnlNotes.Notes;
            this.animal.Update();
        }
    }
}
