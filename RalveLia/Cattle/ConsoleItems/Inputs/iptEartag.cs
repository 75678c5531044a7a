/*
 * A user control for picking one animal by tag, either typed into the text box or read from a tag
 * reader through the listener. Typed text is looked up on Enter or the find button using the
 * search mode stored in Settings.Cattle.Console.FindType, which the button's context menu changes
 * and saves. Reader results take a chip-number or WYSIWYG path depending on the read. Every lookup
 * ends by raising AnimalChanged, with a null animal when nothing was chosen, and colours the text
 * box green for a match or red when a typed search finds nothing.
 */
namespace RalveLia.Cattle.ConsoleItems.Inputs
{
    using Data.Cattle;
    using ValraLin;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data.Eartag;
    using ValraLin.Data.Hardware.Handlers;
    using ValraLin.Data.Logs;
    using ValraLin.Forms;
    using ValraLin.Hardware.DeviceListener;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Data;
    using Common.Cattle.AnimalItems;

    public partial class iptEartag : UserControl
    {
        public event AnimalChangedEventHandler AnimalChanged;

        public event AnimalChangedEventHandler AnimalEdited;

        public event EventHandler ConnectionStatusChanged;

        public event EventHandler EartagChanged;

        /// <summary>
        /// The constructor loads the find button images, then ticks the menu entry that matches the
        /// saved search mode.
        /// </summary>
        public iptEartag()
        {
            InitializeComponent();

            btnFind.LoadImages(ValraLin.Images.Size32x32.Normal.Find,
                ValraLin.Images.Size32x32.Hot.Find);

            // Settings are not read in the designer, so the control can be drawn without them.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }

            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)ToolbarsManager.Tools[string.Format("FindType{0}", Settings.Cattle.Console.FindType)]).Checked = true;
        }

        /// <summary>
        /// True while the listener's background work is running. RunWorkerCompleted raises
        /// ConnectionStatusChanged when that work ends.
        /// </summary>
        public bool IsConnected => listenTag.IsBusy;

        public string DeviceName => listenTag.DeviceName;

        /// <summary>
        /// Listening starts only when the connect dialog returns OK. Otherwise nothing changes.
        /// </summary>
        public void Connect()
        {
            using (var dialog = new frmConnect())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    listenTag.RunWorkerAsync();
                }
            }
        }

        public void Disconnect()
        {
            listenTag?.Cancel();
        }

        /// <summary>
        /// Shows an animal chosen elsewhere and raises AnimalChanged for it.
        /// </summary>
        public void EditItem(Data.Cattle.ConsoleItem animal)
        {
            // The handler is detached so that setting the text neither raises EartagChanged nor
            // resets the green background to white.
            txtEartag.TextChanged -= txtEartag_TextChanged;
            txtEartag.Text = animal.Eartag;
            txtEartag.Appearance.BackColor = Color.FromArgb(200, 255, 200);
            txtEartag.TextChanged += txtEartag_TextChanged;

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(animal));
        }

        /// <summary>
        /// Unlike EditItem, this keeps the TextChanged handler, so EartagChanged fires and the
        /// background turns white.
        /// </summary>
        public void ClearItem()
        {
            txtEartag.Text = string.Empty;
        }

        /// <summary>
        /// Runs the typed search and raises AnimalChanged with the chosen animal, or with null when
        /// nothing is found or the picker is cancelled.
        /// </summary>
        private void Find()
        {
            // An empty box returns early, and no AnimalChanged is raised.
            if (txtEartag.Empty())
            {
                return;
            }

            List<RalveLia.Data.Cattle.Animal> animals;

            // The mode values match the Tag values 0 to 2 on the menu entries. Mode 1 searches
            // eartag endings, mode 2 searches management tags, and any other value uses the
            // general find. OnFarmOnly switches each search to its on-farm variant.
            switch (Settings.Cattle.Console.FindType)
            {
                case 1:
                    {
                        animals = Settings.Cattle.Console.OnFarmOnly ?
                            AnimalFactory.LoadEartagEndingOnFarm(txtEartag.Text, true) :
                            AnimalFactory.LoadEartagEnding(txtEartag.Text);

                        break;
                    }

                case 2:
                    {
                        animals = Settings.Cattle.Console.OnFarmOnly ?
                            AnimalFactory.LoadManagementTagListOnFarm(txtEartag.Text, true) :
                            AnimalFactory.LoadManagementTagList(txtEartag.Text);
                        break;
                    }

                default:
                    {
                        animals = Settings.Cattle.Console.OnFarmOnly ?
                            AnimalFactory.LoadFindOnFarm(txtEartag.Text, true) :
                            AnimalFactory.LoadFind(txtEartag.Text);
                        break;
                    }
            }

            Data.Cattle.ConsoleItem item = null;

            // With no match the text is left as typed and the box turns red. AnimalChanged still
            // fires, with a null animal.
            if (animals.Count == 0)
            {
                txtEartag.Appearance.BackColor = Color.FromArgb(255, 200, 200);
            }
            else if (animals.Count == 1)
            {
                // Writing the text raises TextChanged, which turns the box white. The green set
                // further down therefore has to come after this.
                txtEartag.Text = animals.First().Eartag;
                item = new Data.Cattle.ConsoleItem(animals.First());
            }
            else
            {
                // With several matches the user picks one. Cancelling leaves item null.
                using (var dialog = new frmFindAnimal(animals, 0))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        txtEartag.Text = dialog.Selected.Eartag;
                        item = new Data.Cattle.ConsoleItem(dialog.Selected);
                    }
                }
            }

            if (item != null)
            {
                txtEartag.Appearance.BackColor = Color.FromArgb(200, 255, 200);
            }

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(item));
        }

        /// <summary>
        /// This hides Control.Focus, so it runs only when called through an iptEartag reference. It
        /// moves focus into the text box and selects its contents for overtyping.
        /// </summary>
        public new void Focus()
        {
            base.Focus();

            txtEartag.Focus();
            txtEartag.SelectAll();
        }

        /// <summary>
        /// Handles a chip-number read. A known animal is used directly. Otherwise a known tag
        /// bucket only shows a message. An unknown chip can be added through frmEidUnknown when
        /// AllowAddTagBucket is set, and shows a message when it is not.
        /// </summary>
        private void TagReadChipNumber(ValraLin.Data.Hardware.Handlers.ListenerReadEventArgs e)
        {
            // Determine whether this is the chip number of an animal we know about
            var animal = AnimalFactory.LoadEidNumber(e.Eartag);
            Data.Cattle.ConsoleItem item = null;

            // clear the background colour
            txtEartag.Appearance.BackColor = Color.Empty;

            if (animal != null)
            {
                // We already have this animal in the database.
                item = new Data.Cattle.ConsoleItem(animal);
            }
            else
            {
                // check if the tag bucket is for an animal we simply don't know about
                var bucket = Data.Cattle.TagBucketFactory.LoadEidChip(e.Eartag);

                if (bucket != null)
                {
                    // the tag bucket is recognised but the animal is not in the database
                    PhsMessageDialog.Show("EID Read", "The chip number is recognised as belonging to " + bucket.OfficialTag + ", but the animal doesn't exist in database", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (Settings.Cattle.Console.AllowAddTagBucket)
                {
                    // Now we need to confirm the tag plus the chip number
                    using (var dialog = new Dialogs.frmEidUnknown(e.Eartag))
                    {
                        dialog.Owner = this.ParentForm;

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            item = new Data.Cattle.ConsoleItem(dialog.Animal);

                            // AnimalEdited is raised before the AnimalChanged further down, so
                            // listeners see the newly added animal first.
                            AnimalEdited?.Invoke(this, new AnimalChangedEventArgs(item));
                        }
                    }
                }
                else
                {
                    PhsMessageDialog.Show("EID Read", "The chip number is not recognised, please ensure you have imported all the necessary tag buckets", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // On failure the box is cleared, so the last typed or read tag does not linger beside
            // a null animal.
            if (item != null)
            {
                txtEartag.Text = item.Eartag;
                txtEartag.Appearance.BackColor = Color.FromArgb(200, 255, 200);
            }
            else
            {
                txtEartag.Text = string.Empty;
            }

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(item));
        }

        /// <summary>
        /// Handles a WYSIWYG read. A parsed tag-bucket read is looked up by its chip number, and
        /// any other read by its printed WYSIWYG text.
        /// </summary>
        private void TagReadWysiwyg(ValraLin.Data.Hardware.Handlers.ListenerReadEventArgs e)
        {
            TagData tag = TagParser.ParseTag(e.Eartag);

            var animal = tag.IsTagBucket ?
                AnimalFactory.LoadEidNumber(tag.ChipNumber) :
                AnimalFactory.Load(tag.Wysiwyg);

            Data.Cattle.ConsoleItem item = null;

            if (animal == null)
            {
                PhsMessageDialog.Show("EID Read", "Animal " + tag.Wysiwyg + " does not exist in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                item = new Data.Cattle.ConsoleItem(animal);
            }

            if (item != null)
            {
                txtEartag.Text = item.Eartag;
                txtEartag.Appearance.BackColor = Color.FromArgb(200, 255, 200);
            }
            else
            {
                txtEartag.Text = string.Empty;
            }

            AnimalChanged?.Invoke(this, new AnimalChangedEventArgs(item));
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Any text change resets the colour to white, whether typed by the user or set in code
        /// while the handler is attached.
        /// </summary>
        private void txtEartag_TextChanged(object sender, EventArgs e)
        {
            EartagChanged?.Invoke(this, e);
            txtEartag.Appearance.BackColor = Color.White;
        }

        private void txtEartag_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Find();
            }
        }

        private void listenTag_Connected(object sender, EventArgs e)
        {
            ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each reader event goes to exactly one of the two read handlers, chosen by e.IsWysiwyg.
        /// </summary>
        private void listenTag_ReadReceived(object sender, ValraLin.Data.Hardware.Handlers.ListenerReadEventArgs e)
        {
            if (e.IsWysiwyg)
            {
                TagReadWysiwyg(e);
            }
            else
            {
                TagReadChipNumber(e);
            }
        }

        /// <summary>
        /// Runs when listening stops. An error is logged and shown, and the connection status event
        /// is raised either way, so callers can re-read IsConnected.
        /// </summary>
        private void listenTag_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Error.Add(e.Error);

                PhsMessageDialog.Show("Connection Error", e.Error.Message,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the clicked entry's Tag as the new search mode, which Find reads on its next call.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            Settings.Cattle.Console.FindType = (int)e.Tool.SharedProps.Tag;
            Settings.Cattle.Save();
        }
    }

    /// <summary>
    /// Carries the animal a lookup produced. Animal is null when a lookup ended with no selection.
    /// </summary>
    public class AnimalChangedEventArgs
    {
        public AnimalChangedEventArgs(RalveLia.Data.Cattle.ConsoleItem animal)
        {
            this.Animal = animal;
        }

        public RalveLia.Data.Cattle.ConsoleItem Animal { get; }
    }
}
