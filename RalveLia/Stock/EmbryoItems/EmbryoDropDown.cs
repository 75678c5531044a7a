using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Images = ValraLin.Images;

namespace RalveLia.Stock.EmbryoItems
{
    public partial class EmbryoDropDown : UserControl
    {
        #region Member Variables

        /// <summary>
        /// Every available batch from the last Reload. Selected and Available filter this list, so
        /// they reflect stock as of that load.
        /// </summary>
        BatchableList<Embryo> embryos;
        bool findHidden;

        #endregion

        #region Construction, Destructions and Initialisation

        public EmbryoDropDown()
        {
            InitializeComponent();

            findHidden = false;

            // At design time stop here, so the designer never loads images or calls the stock
            // factory.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnFind.LoadImages(Images.Size20x20.Normal.Add, Images.Size20x20.Hot.Add);

            Reload();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the value is changed
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Nothing in the list of items
        /// </summary>
        public bool Empty { get { return dropDown.Value == null; } }

        /// <summary>
        /// Gets the number of items in the drop down
        /// </summary>
        public int Count { get { return dropDown.Items.Count; } }

        /// <summary>
        /// The StyleSet the control should use from the StyleLibrary specified
        /// on its form
        /// </summary>
        [DefaultValue("")]
        public string StyleSetName { get { return dropDown.StyleSetName; } set { dropDown.StyleSetName = value; } }

        /// <summary>
        /// The text of the control
        /// </summary>
        [DefaultValue("")]
        public string Text { get { return dropDown.Text; } set { dropDown.Text = value; } }

        /// <summary>
        /// The text displayed when current value is null
        /// </summary>
        [DefaultValue("Select bull")]
        public string NullText { get { return dropDown.NullText; } set { dropDown.NullText = value; } }

        /// <summary>
        /// Gets or sets if the find button should be hidden
        /// </summary>
        [DefaultValue(false)]
        public bool FindHidden { get { return findHidden; } set { findHidden = value; btnFind.Visible = !findHidden; } }

        public string DamName { get { return (dropDown.Value == null) ? string.Empty : (string)dropDown.Value; } }

        #endregion

        #region Methods

        public void SetFirst()
        {
            dropDown.SelectedIndex = 0;
        }

        /// <summary>
        /// Display control to find a embryo.
        /// </summary>
        public void Find()
        {
            using (frmAddEmbryo frmAdd = new frmAddEmbryo())
            {
                if (frmAdd.ShowDialog() != DialogResult.OK) return;
                // Reload first so the new embryo is both an item in the list and in embryos, which
                // Selected and Available read.
                Reload();
                dropDown.Value = ((Product)frmAdd.Embryo).ProductName;
            }
        }

        public void Reload()
        {   
            // Batches are grouped by ProductName. Two batches of the same name with Qty 3 and 5
            // become one item whose value is the name and whose text is "8 - name".
            Dictionary<string, int> hash = new Dictionary<string, int>();

            embryos = EmbryoFactory.LoadAvailable();

            foreach (Embryo embryo in embryos)
            {
                if (hash.ContainsKey(embryo.ProductName))
                    hash[embryo.ProductName] += embryo.Qty;
                else
                    hash.Add(embryo.ProductName, embryo.Qty);
            }

            // Clear before refilling so repeated reloads do not leave duplicate entries.
            dropDown.Items.Clear();

            foreach(KeyValuePair<string,int> item in hash)
                dropDown.Items.Add(item.Key, item.Value.ToString() + " - " + item.Key);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Bind the delete key to clearing the combo, ctrl-f to the find function
        /// </summary>
        private void dropDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) dropDown.Value = null;
            else if (e.Control && e.KeyCode == Keys.F) Find();
            //Pass through the event to the parent
            OnKeyUp(e);
        }

        /// <summary>
        /// Pass through the value changed event
        /// </summary>
        private void dropDown_ValueChanged(object sender, EventArgs e)
        {
            // The sender is this control, not the inner combo.
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Open a window to search for a product
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }

        #endregion

        /// <summary>
        /// Returns every batch grouped under the chosen name, or an empty list when nothing is
        /// chosen.
        /// </summary>
        public BatchableList<Embryo> Selected()
        {
            if (dropDown.Value != null)
                return new BatchableList<Embryo>(
                    from item in embryos
                    where item.ProductName == (string)dropDown.Value
                    select item);
            else
                return new BatchableList<Embryo>();
        }

        public int Available()
        {
            // Matches the total shown in the item text, since it sums the same batches. Returns 0
            // when nothing is chosen.
            if (dropDown.Value != null)
                return embryos.Where(item => item.ProductName == dropDown.Value as string).Sum(item => item.Qty);
            else
                return 0;
        }
    }
}
