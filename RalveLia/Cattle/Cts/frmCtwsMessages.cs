/*
 * Lists logged CTS messages in a grid and, when a row is double-clicked, shows that message's
 * contents as indented XML in a text box that can be printed or copied. Both constructors build
 * the controls, load the button images, then call Log.Get with the number 304 and bind the
 * resulting list to the grid.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using RalveLia.Data;
using RalveLia.Data.AnimalTrader;
using RalveLia.Data.Communication;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Logs;
using ValraLin.Forms;
using ValraLin.Print;
using System.Windows;
using Images = RalveLia.Common.Images;
using Enums = RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Cattle.Cts
{
    public partial class frmCtwsMessages : EditForm
    {
        public frmCtwsMessages(string internalId)
        {
            InitializeComponent();
            Preparation();
            // new Guid throws if internalId is null or not a valid Guid string, so the form is
            // never shown.
            var messages = Log.Get(304, new Guid(internalId)).ToList();
            gridMessages.DataSource = messages;
        }

        public frmCtwsMessages(DateTime from, DateTime to)
        {
            InitializeComponent();
            Preparation();
            var messages = Log.Get(304, from, to).ToList();
            gridMessages.DataSource = messages;
        }

        private void Preparation()
        {
            SetHeader("Messages");

            btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            btnCopy.LoadImages(ValraLin.Images.Size24x24.Normal.Copy, ValraLin.Images.Size24x24.Hot.Copy);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var printer = new TextPrinter();
            printer.PrintText(txtJson.Text);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // System.Windows.Clipboard is used here because this file imports System.Windows and
            // not System.Windows.Forms.
            Clipboard.SetText(txtJson.Text);
        }

        private void gridMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Fixes the first band's column order and formats so the narrow left pane shows only
            // time and type.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeadersVisible = false;

            band.ColumnsShowInOrder(new[]
                {
                    "Timestamp",
                    "MessageType"
                });

            band.Columns["Timestamp"].StaticWidth(135);
            band.Columns["Timestamp"].Format = "dd/MM/yyyy HH:mm:ss";
            band.Columns["Timestamp"].SortIndicator = SortIndicator.Ascending;

            band.Columns["MessageType"].CreateValueList(Enums.CtsMessageLogType.ValuePairs());
            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMessages_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            var message = (Message)e.Row.ListObject;
            // Undoes escaping in the stored text: a stored value of "<a>\"x\"</a>\r\n" becomes
            // <a>"x"</a>. The escaped quotes become plain quotes, the literal \r\n is dropped, and
            // quotes at either end are trimmed.
            var next = message.Contents.Replace(@"\""", "\"").Replace(@"\r\n", "").Trim(@"""".ToCharArray());
            // XDocument.Parse throws if the result is not well-formed XML; ToString re-indents it
            // for display.
            txtJson.Text = XDocument.Parse(next).ToString();
        }
    }
}
