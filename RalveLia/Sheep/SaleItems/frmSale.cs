/*
 * Handles actions on the selected sale rows. Editing opens a dialog for the selected sale's
 * GroupId and merges the saved sales back into the list, and deleting goes through a shared delete
 * dialog. The single-row actions queue a movement notification or print a movement document or tag
 * report.
 */
using RalveLia.Data.Sheep;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using DataSale = RalveLia.Data.Sheep.Sale;

namespace RalveLia.Sheep.SaleItems
{
    public partial class frmSale : frmSaleGeneric
    {
        public frmSale(FormLoadArgs args)
        {
            this.InitializeComponent();
            // OnLoad reads loadArgs.LoadType, so the args are stored here before the form is
            // shown.
            this.loadArgs = args;
        }

        protected override void EditItem()
        {
            if (this.SelectedRowCount() != 1)
                return;

            using (frmEditSale frm = new frmEditSale(this.SelectedObject().GroupId))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // Each returned sale is reconciled through CheckListEntity; if the dialog is not
                // closed with OK, nothing changes.
                foreach (DataSale newSale in frm.Sales)
                    this.CheckListEntity(newSale);
                this.UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!this.AnySelectedRows())
                return;

            if(EventItems.frmDeleteEvent.Delete<DataSale>(this.SelectedObjects(), this.mSource, this.bSource))
            {
                this.UpdateView();
            }
        }

        private void LiSendMovement()
        {
            if (this.SelectedRowCount() != 1)
                return;

            using (LivestockInformation.frmQueueMovement frm = new LivestockInformation.frmQueueMovement(this.SelectedObject().GroupId))
            {
                frm.ShowDialog();
            }
        }

        private void MovementDocument()
        {
            if (this.SelectedRowCount() == 1)
            {
                Reports.Create.MovementDocument(this.SelectedObject().GroupId);
            }
        }

        private void ReportTags()
        {
            if(this.SelectedRowCount() != 1)
                return;

            Transport transport = this.SelectedObject();

            // Tags are loaded from the selected row's GroupId and TagStorage, then passed to the
            // tags report.
            TagBundle finisherTags = TagBundleFactory.Load(transport.GroupId, transport.TagStorage, false);
            Reports.Create.Tags(finisherTags);
        }
    }
}
