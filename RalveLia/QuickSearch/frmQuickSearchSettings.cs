/*
 * Lets the user edit two quick search settings: the default search type and whether the search
 * auto-clears. The constructor fills the drop-down and loads the current values, Save writes them
 * back and persists them, and key-up on either editor is passed to NavigateControl.
 */
using RalveLia.Business;
using RalveLia.Data.Common.Enums;
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Enums;
using Infragistics.Win.UltraWinEditors;
using static ValraLin.Extensions;
using ValraLin.Forms;

namespace RalveLia.QuickSearch
{
    public partial class frmQuickSearchSettings : EditForm
    {
        public frmQuickSearchSettings()
        {
            InitializeComponent();

            SetHeader("Quick Search");

            // The list is filled before Value is set, so the stored type can match an entry.
            ddDefaultFocus.Populate(QuickSearchTypeHelper.ValuePairs());

            ddDefaultFocus.Value = (int)Data.Settings.Application.QuickSearchType;
            chkAutoClear.Checked = Data.Settings.Application.QuickSearchAutoClear;
            ActiveControl = ddDefaultFocus;
        }

        protected override void Save()
        {
            Status = "Saving";

            // With nothing selected, the type falls back to Search.
            Data.Settings.Application.QuickSearchType = ddDefaultFocus.Empty ? QuickSearchType.Search : (QuickSearchType)ddDefaultFocus.Value;
            Data.Settings.Application.QuickSearchAutoClear = chkAutoClear.Checked;
            Data.Settings.Application.Save();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
