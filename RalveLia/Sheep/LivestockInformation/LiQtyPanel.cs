using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// One count on the Livestock Information screen: the number, what it counts, and a link that
    /// raises SendClick, shown only while the count is above zero. The colours follow the count.
    /// </summary>
    public class LiQtyPanel : UserControl
    {
        private readonly Label lblQty = new Label { Dock = DockStyle.Fill, Font = new Font("Arial", 24F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, Text = "0" };
        private readonly Label lblDescription = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleCenter };
        private readonly LinkLabel lnkSend = new LinkLabel { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Text = "Send", Visible = false };
        private int qty;

        public LiQtyPanel()
        {
            Controls.Add(lblQty);
            Controls.Add(lblDescription);
            Controls.Add(lnkSend);
            // Clicks on the labels count as clicks on the panel.
            lblQty.MouseClick += (sender, e) => OnMouseClick(e);
            lblDescription.MouseClick += (sender, e) => OnMouseClick(e);
            lnkSend.LinkClicked += (sender, e) => SendClick?.Invoke(this, EventArgs.Empty);
            Colour();
        }

        public event EventHandler SendClick;

        public Color BackColourZero { get; set; } = Color.White;
        public Color BackColourNonZero { get; set; } = Color.White;
        public Color ForeColourZero { get; set; } = Color.Black;
        public Color ForeColourNonZero { get; set; } = Color.Black;

        [DefaultValue("")]
        public string Description
        {
            get => lblDescription.Text;
            set => lblDescription.Text = value;
        }

        [DefaultValue("Send")]
        public string SendText
        {
            get => lnkSend.Text;
            set => lnkSend.Text = value;
        }

        [DefaultValue(0)]
        public int Qty
        {
            get => qty;
            set
            {
                qty = value;
                lblQty.Text = value.ToString();
                Colour();
            }
        }

        private void Colour()
        {
            BackColor = qty == 0 ? BackColourZero : BackColourNonZero;
            lblQty.ForeColor = lblDescription.ForeColor = qty == 0 ? ForeColourZero : ForeColourNonZero;
            lnkSend.Visible = qty > 0;
        }
    }
}
