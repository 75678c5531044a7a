using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data.Cattle;
using ValraLin.Data.Db;

namespace RalveLia.Cattle.EventItems
{
    /// <summary>
    /// Listing of one kind of cattle event (T, loaded by TF). Keeps its rows in step with animal
    /// edits made elsewhere and opens the animal of the selected rows.
    /// </summary>
    public class frmEventBase<T, TF> : RalveLia.Common.Forms.Listing<T, TF>, IAnimalListing where T : Event where TF : DataFactory<T>, new()
    {
        /// <summary>
        /// Opens the animal of a single selected row, or the multi-animal editor for several.
        /// </summary>
        protected void EditAnimal()
        {
            if (SelectedRowCount() == 1)
            {
                using (var frmEdit = new frmEditAnimal(SelectedObject().Animal, 0, true))
                {
                    // Abort asks for another screen, given by LoadOnExit.
                    if (frmEdit.ShowDialog() == DialogResult.Abort)
                        this.Navigate(frmEdit.LoadOnExit);
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (var frmEdit = new frmEditAnimalMulti(SelectedAnimals()))
                {
                    if (frmEdit.ShowDialog() == DialogResult.OK)
                        this.UpdateView();
                }
            }
        }

        /// <summary>
        /// The animals of the selected rows, each once.
        /// </summary>
        protected List<Animal> SelectedAnimals()
        {
            return SelectedObjects().Select(item => item.Animal).GroupBy(item => item.AnimalId).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// Undoes the selected events as the Events list does: stock given back, usage rows gone, animals resynced.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            using (var frm = new frmDeleteEvent(SelectedObjects()))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                    OnNotificationChange();
                }
        }

        public virtual void AnimalAdded(Animal animal)
        {
        }

        public virtual void AnimalEdited(Animal animal)
        {
            // Rows of the animal show its new details.
            foreach (var item in mSource.Where(item => item.AnimalId == animal.AnimalId))
                item.Animal = animal;
            UpdateView();
        }

        public virtual void AnimalDeleted(Animal animal)
        {
            // The animal's events go with it.
            foreach (var item in mSource.Where(item => item.AnimalId == animal.AnimalId).ToList())
                mSource.Remove(item);
            UpdateView();
        }
    }
}
