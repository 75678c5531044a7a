/*
 * A white tile shows a quantity, a description and an optional second line, and turns pale green
 * whenever the quantity is non-zero.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValraLin.Data;

namespace RalveLia.Common.Portal.DownloadItems
{
    public partial class DownloadCell : UserControl
    {
        public DownloadCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The quantity is write-only and is kept only as label text, so callers cannot read it
        /// back.
        /// </summary>
        public int Qty
        {
            set
            {
                lblQty.Text = value.ToString();
                // For example, 0 keeps the tile white and 3 turns it pale green.
                BackColor = value == 0 ? Color.White : Color.PaleGreen;
            }
        }
        [DefaultValue("Description")]
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }
        [DefaultValue("")]
        public string LineTwo
        {
            get { return lblLineTwo.Text; }
            set 
            { 
                lblLineTwo.Text = value;
                // The second line is hidden whenever Empty() reports the text empty, so it takes
                // up no visible row.
                lblLineTwo.Visible = value.Empty() ? false : true;
            }
        }
    }
}
