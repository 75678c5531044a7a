using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data.EntityList;
using Images = ValraLin.Images;

namespace RalveLia.Stock.SemenItems
{
    /// <summary>
    /// Chooses a bull's semen from stock, as EmbryoDropDown chooses embryos: batches of one name
    /// make one item, shown with the straws left, e.g. "8 - name". The button buys semen.
    /// </summary>
    public class SemenDropDown : UserControl
    {
        private readonly UltraComboEditor dropDown = new UltraComboEditor { Dock = DockStyle.Fill, DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList, NullText = "Select bull" };
        private readonly UltraButton btnFind = new UltraButton { Dock = DockStyle.Right, Width = 24 };
        private BatchableList<Semen> semen = new BatchableList<Semen>();

        public SemenDropDown()
        {
            Size = new Size(200, 23);
            Controls.AddRange(new Control[] { dropDown, btnFind });
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnFind.Appearance.Image = Images.Size20x20.Normal.Add;
            btnFind.Click += (sender, e) => Find();
            dropDown.ValueChanged += (sender, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            dropDown.KeyUp += (sender, e) =>
            {
                if (e.KeyCode == Keys.Delete) dropDown.Value = null;
                else if (e.Control && e.KeyCode == Keys.F) Find();
                OnKeyUp(e);
            };
            Reload();
        }

        public event EventHandler ValueChanged;

        public bool Empty => dropDown.Value == null;

        public int Count => dropDown.Items.Count;

        [DefaultValue("Select bull")]
        public string NullText { get => dropDown.NullText; set => dropDown.NullText = value; }

        /// <summary>The chosen bull's name, empty when none is chosen.</summary>
        public string BullName => dropDown.Value == null ? string.Empty : (string)dropDown.Value;

        public void SetFirst() => dropDown.SelectedIndex = 0;

        /// <summary>Buys semen and chooses it.</summary>
        public void Find()
        {
            using (var frm = new frmAddSemen())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                Reload();
                dropDown.Value = frm.Semen.ProductName;
            }
        }

        public void Reload()
        {
            semen = SemenFactory.LoadAvailable();
            dropDown.Items.Clear();
            foreach (var group in semen.GroupBy(item => item.ProductName))
                dropDown.Items.Add(group.Key, group.Sum(item => item.Qty) + " - " + group.Key);
        }

        /// <summary>Every batch of the chosen name; empty when nothing is chosen.</summary>
        public BatchableList<Semen> Selected() => new BatchableList<Semen>(semen.Where(item => item.ProductName == BullName));

        /// <summary>Straws left of the chosen name; 0 when nothing is chosen.</summary>
        public int Available() => semen.Where(item => item.ProductName == BullName).Sum(item => item.Qty);
    }
}
