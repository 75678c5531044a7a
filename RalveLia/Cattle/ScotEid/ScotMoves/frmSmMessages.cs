/*
 * Lists logged messages for one record in a grid and, on a row double-click, shows that message as
 * indented XML in a text box that can be printed or copied. The constructor loads the grid, the
 * layout handler shapes its columns, and the double-click handler fills the text box that the
 * print and copy buttons read.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.Logs;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Print;
using System;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
    public partial class frmSmMessages : EditForm {
        public frmSmMessages(string internalId) {
            InitializeComponent();
            this.SetHeader("Messages");
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnCopy.LoadImages(ValraLin.Images.Size24x24.Normal.Copy, ValraLin.Images.Size24x24.Hot.Copy);
            
            // new Guid throws if internalId is not a GUID string, and ToList gives the grid a list
            // to bind to.
            this.gridMessages.DataSource = RalveLia.Data.Communication.Log.Get(301, new Guid(internalId)).ToList();
        }


        private void btnPrint_Click(object sender, EventArgs e) {
            var print = new TextPrinter();
            print.PrintText(this.txtJson.Text);
        }


        private void btnCopy_Click(object sender, EventArgs e) {
            Clipboard.SetText(this.txtJson.Text);
        }


        private void gridMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeadersVisible = false;
            band.ColumnsShowInOrder("Timestamp", "MessageType");

            band.Columns["Timestamp"].StaticWidth(135);
            band.Columns["Timestamp"].Format = "dd/MM/yyyy HH:mm:ss";
            band.Columns["Timestamp"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            band.Columns["MessageType"].CreateValueList(RalveLia.Data.WebServices.ScotEid.Enums.ScotEidMessageType.ValuePairs(), null);

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }


        private void gridMessages_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            // Unescapes the stored text: for "<a x=\"1\">\r\n</a>" with literal backslashes and
            // outer quotes, this yields <a x="1"></a>.
            var txt = ((Message)e.Row.ListObject).Contents.Replace("\\\"", "\"").Replace("\\r\\n", "").Trim('"');
            // Parse throws on text that is not well-formed XML; ToString returns it re-indented.
            this.txtJson.Text = XDocument.Parse(txt).ToString();
        }
    }
}
