using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Stock.Hse;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Stock.SprayItems
{
    /// <summary>
    /// Finds a product on the HSE list of licensed pesticides by name, MAPP number or active
    /// ingredient; favourites are listed first. A product past its expiry date can be warned of.
    /// </summary>
    public class frmFindSpray : EditForm
    {
        private readonly List<HsePesticide> pesticides;
        private readonly UltraTextEditor txtFind = new UltraTextEditor { Dock = DockStyle.Top, NullText = "Name, MAPP number or active ingredient" };
        private readonly ListBox lstResults = new ListBox { Dock = DockStyle.Fill, DisplayMember = "PesticideName" };
        private readonly UltraCheckEditor chkWarning = new UltraCheckEditor { Dock = DockStyle.Bottom, Text = "Warn when the product has expired" };

        public frmFindSpray(List<string> favourites, bool showWarning)
        {
            SetHeader("Find Spray", "HSE licensed pesticides");
            Controls.AddRange(new Control[] { lstResults, chkWarning, txtFind });
            lstResults.BringToFront();
            ClientSize = new Size(480, 480);
            chkWarning.Checked = showWarning;
            pesticides = HsePesticide.Load(favourites).OrderByDescending(item => item.IsFavourite).ThenBy(item => item.PesticideName).ToList();
            txtFind.TextChanged += (sender, e) => Find();
            lstResults.Format += (sender, e) =>
            {
                var item = (HsePesticide)e.ListItem;
                e.Value = (item.IsFavourite ? "* " : string.Empty) + item.PesticideName + " (" + item.MappNo + ")";
            };
            lstResults.DoubleClick += (sender, e) => OnSaveClick(EventArgs.Empty);
            Find();
        }

        public HsePesticide Selected { get; private set; }

        public bool ShowWarning => chkWarning.Checked;

        private void Find()
        {
            string text = txtFind.Text.Trim();
            lstResults.DataSource = pesticides.Where(item => text.Length == 0
                || item.PesticideName.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || item.MappNo.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || item.ActiveIngredients.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        protected override bool Validation()
        {
            ClearErrors(-1);
            var item = lstResults.SelectedItem as HsePesticide;
            if (item == null)
                AddError(-1, ValidationMessage.MissingSelect("Spray"), lstResults);
            else if (ShowWarning && item.ProductExpiryDate != ValraLin.Data.Constants.BLANK_DATE && item.ProductExpiryDate < DateTime.Today)
                AddError(-1, new ValidationItem(item.PesticideName + " expired on " + item.ProductExpiryDate.ToShortDateString(), 1), lstResults);
            return CheckValidation(-1);
        }

        protected override void Save() => Selected = (HsePesticide)Invoke(new Func<object>(() => lstResults.SelectedItem));
    }
}
