/*
 * Shows one notification as a coloured icon label beside a formatted link label. The public
 * properties read and write those two child controls directly, so the item keeps no state of its
 * own. A click on either child is raised again as a click on the whole item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Common.Notifications
{
    public partial class NotificationItem : UserControl
    {
        public int PanelType { get; set; } = -1;

        public NotificationItem()
        {
            InitializeComponent();
        }

        public string FormattedMessage
        {
            get => (string) lnkMessage.Value;
            set => lnkMessage.Value = value;
        }

        public Bitmap Motif
        {
            // The explicit cast throws InvalidCastException if the icon appearance holds an Image
            // that is not a Bitmap; an empty image reads back as null.
            get => (Bitmap) picIcon.Appearance.Image;
            set => picIcon.Appearance.Image = value;
        }
        
        public Color HighlightColour
        {
            get => picIcon.Appearance.BackColor;
            set => picIcon.Appearance.BackColor = value;
        }

        private void picIcon_Click(object sender, EventArgs e)
        {
            // Raising Click on the item rather than the child lets a caller handle one event for
            // both the icon and the message.
            InvokeOnClick(this, e);

        }

        private void lnkMessage_Click(object sender, EventArgs e)
        {
            InvokeOnClick(this, e);

        }
    }
}
