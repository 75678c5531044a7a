/*
 * Resolves an eartag, either typed or read from a scanner, into a ConsoleItem and raises
 * AnimalChanged with it, or with null when nothing is chosen. Typed tags are searched by Find when
 * Enter is pressed or the find button is clicked. Scanner reads arrive through listenTag, are
 * normalised by AlphaEartag and are then looked up with AnimalFactory.Load. A pale green
 * background marks a resolved tag, and any text edit turns it back to white through the
 * TextChanged handler. Connect starts the listener, and its completion raises
 * ConnectionStatusChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Hardware.DeviceListener;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public partial class iptEartag : UserControl
    {
        /// <summary>
        /// When true, unknown tags are accepted without asking; when false, the user must confirm
        /// them in a yes/no dialog.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool AllowUnknown { get; set; } = true;

        public event AnimalChangedEventHandler AnimalChanged;
        public event CheckEartagRequestEventHandler CheckEartagRequest;
        public event EventHandler ConnectionStatusChanged;
        public event EventHandler EartagChanged;

        public iptEartag()
        {
            InitializeComponent();

            ValraLin.Extensions.LoadImages(btnFind, ValraLin.Images.Size32x32.Normal.Find,
                ValraLin.Images.Size32x32.Hot.Find);
        }
        /// <summary>
        /// Connection state is read from whether the listener's background work is still running.
        /// </summary>
        public bool IsConnected => listenTag.IsBusy;
        public string DeviceName => listenTag.DeviceName;

        public void Connect()
        {
            // The listener is started only when the connect dialog returns OK; otherwise it stays
            // idle.
            using(var frm = new ValraLin.Hardware.DeviceListener.frmConnect())
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    listenTag.RunWorkerAsync();
                }
            }
        }
        public void Disconnect()
        {
            listenTag?.Cancel();
        }
        public void EditItem(ConsoleItem animal)
        {
            // The handler is detached while the text is set, so EartagChanged is not raised and
            // the green colour set next is not reset to white.
            txtEartag.TextChanged -= txtEartag_TextChanged;
            txtEartag.Text = animal.ConsoleEartag;
            txtEartag.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
            txtEartag.TextChanged += txtEartag_TextChanged;

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(animal));
        }
        public void ClearItem()
        {
            // Clearing raises TextChanged, so EartagChanged fires and the background turns white.
            txtEartag.Text = string.Empty;
        }
        /// <summary>
        /// Empty input returns without raising AnimalChanged. Otherwise AnimalChanged is raised
        /// even when selected stays null, for example when the user declines an unknown tag or
        /// cancels the picker.
        /// </summary>
        private void Find()
        {
            if(txtEartag.Empty())
            {
                return;
            }
            var searchResult = AnimalFactory.LoadFind(txtEartag.Text);
            ConsoleItem selected = null;

            // With no match, subscribers get the first chance to supply an item through the
            // request's SearchResult, before the unknown-tag rule applies.
            if(searchResult.Count == 0)
            {
                var request = new CheckEartagRequestEventArgs(txtEartag.Text);
                CheckEartagRequest?.Invoke(this, request);

                if(request.SearchResult != null)
                {
                    selected = request.SearchResult;
                }
                else if(AllowUnknown || ValraLin.PhsMessageDialog.Show("Find Animal", "Animal " + txtEartag.Text + " doesn't in the database," +
                    Environment.NewLine + "do you still want to add it to the session?", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    selected = new ConsoleItem(txtEartag.Text);
                }
            }
            else if(searchResult.Count == 1)
            {
                selected = new ConsoleItem(searchResult.First());
            }
            else
            {
                using(var frm = new AnimalItems.frmFindAnimal(searchResult))
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        // Setting the text raises TextChanged, which turns the background white
                        // before the green colour is applied below.
                        txtEartag.Text = frm.Selected.Eartag;
                        selected = new ConsoleItem(frm.Selected);
                    }
                }
            }
            if(selected != null) txtEartag.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(selected));
        }
        /// <summary>
        /// Spaces are removed before the length check, so "123 456789012345" counts as 15 digits.
        /// Its first 3 digits go through CountryCode.ToEartag and the other 12 are appended. A
        /// 16-digit tag uses a 4-digit prefix instead. Any other length returns the input
        /// unchanged, spaces included. A prefix that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        private string AlphaEartag(string eid)
        {
            var tag = eid.Replace(" ", "");
            // this code checks for eids that have been read as a big number from the TX3 in Decimal format
            // rather than as octets (which are not in general human readable).
            if(tag.Length == 15)
            {
                return ValraLin.Data.Enums.CountryCode.ToEartag(Convert.ToInt32(tag.Substring(0, 3))) + tag.Substring(3);
            }
            if (tag.Length == 16)
            {
                return ValraLin.Data.Enums.CountryCode.ToEartag(Convert.ToInt32(tag.Substring(0, 4))) + tag.Substring(4);
            }
            return eid;
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void txtEartag_TextChanged(object sender, EventArgs e)
        {
            EartagChanged?.Invoke(this, e);

            txtEartag.Appearance.BackColor = System.Drawing.Color.White;
        }
        private void txtEartag_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                Find();
            }
        }

        #region Scanner
        private void listenTag_Connected(object sender, EventArgs e)
        {
            ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
        }
        private void listenTag_ReadReceived(object sender, ValraLin.Data.Hardware.Handlers.ListenerReadEventArgs e)
        {
            var eartag = AlphaEartag(e.Eartag);
            // Scanner reads use a single exact Load, with no CheckEartagRequest and no picker for
            // multiple matches.
            var animal = AnimalFactory.Load(eartag);
            ConsoleItem selected = null;
            txtEartag.Appearance.BackColor = System.Drawing.Color.Empty;
            // Setting the text raises EartagChanged, and through it the background becomes white
            // until a result turns it green.
            txtEartag.Text = eartag;

            if(animal == null)
            {
                if (AllowUnknown || ValraLin.PhsMessageDialog.Show("Find Animal", "Animal " + txtEartag.Text + " doesn't in the database," +
                    Environment.NewLine + "do you still want to add it to the session?", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    selected = new ConsoleItem(eartag);
                }
            }
            else
            {
                selected = new ConsoleItem(animal);
            }
            if(selected != null)
            {
                txtEartag.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
            }

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(selected));
        }

        private void listenTag_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Errors are logged and shown, but ConnectionStatusChanged is raised whether or not
            // the work failed.
            if(e.Error != null)
            {
                ValraLin.Data.Logs.Error.Add(e.Error);
                ValraLin.PhsMessageDialog.Show("Connection Error", e.Error.Message, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
