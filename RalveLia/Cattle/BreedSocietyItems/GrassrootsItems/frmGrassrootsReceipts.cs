namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Cattle.Reports;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.WebServices.Grassroots;
    using RalveLia.Data.WebServices.Grassroots.Enums;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin;
    using ValraLin.Forms;

    /// <summary>
    /// Lists the messages sent to one society, newest first; Print prints a message's receipt and
    /// a double click shows what was sent, as frmRalleToReceipt does for its applications.
    /// </summary>
    public class frmGrassrootsReceipts : EditForm
    {
        private readonly int society;
        private readonly ValraLin.Grid.PhsGrid gridReceipts = new ValraLin.Grid.PhsGrid { Dock = DockStyle.Fill, StyleSetName = "PrintScreen" };

        public frmGrassrootsReceipts(int breedSociety)
        {
            society = breedSociety;
            ClientSize = new Size(719, 495);
            CancelText = "Close";
            SaveText = "";
            Motif = MotifType.Grid;
            Text = "Receipts";
            Controls.Add(gridReceipts);
            Controls.SetChildIndex(gridReceipts, 0);
            SetHeader(BreedSociety.ToFullName(breedSociety) + " Receipts");

            gridReceipts.InitializeLayout += gridReceipts_InitializeLayout;
            gridReceipts.ClickCell += gridReceipts_ClickCell;
            gridReceipts.DoubleClickRow += (sender, e) =>
            {
                using (var frm = new frmViewReceipt(((GrassrootsMessage)e.Row.ListObject).LogId))
                    frm.ShowDialog();
            };
            gridReceipts.DataSource = GrassrootsMessageFactory.LoadSociety(society).ToList();
        }

        private void gridReceipts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.AddColumnPrint();
            band.ColumnsShowInOrder("MessageDate", "MessageType", "EmailAddress", "Print");
            band.Columns["MessageDate"].Header.Caption = "Date Sent";
            band.Columns["MessageType"].Header.Caption = "Type";
            band.Columns["EmailAddress"].Header.Caption = "Email Address";
            band.Columns["MessageDate"].Format = "dd/MM/yyyy HH:mm";
            band.Columns["MessageDate"].SortIndicator = SortIndicator.Descending;
            band.Columns["MessageType"].CreateValueList(GrassrootsMessageType.ValuePairs());
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridReceipts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Print") return;

            Create.GrassrootsRegistratrionReceipt((GrassrootsMessage)e.Cell.Row.ListObject);
        }
    }
}
