/*
 * Confirmation dialog for deleting saved searches. The constructor fills the label's placeholders
 * with a plural suffix and the list of shortened keys. Save then shows a deleting status and
 * deletes every key through SearchCriteria.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValraLin.Data.Layout;
using System.Linq;
using ValraLin.Data.Search;

namespace ValraLin.Search
{
    public partial class frmDeleteSearch : Forms.EditForm
    {
        #region Data Members

        private readonly List<LayoutManager> searches;

        #endregion //Data Members

        #region Construction

        public frmDeleteSearch(List<LayoutManager> searches, string searchPrefix)
        {
            InitializeComponent();
            this.searches = searches;

            SetHeader("Delete " + "Search");
            // A single search leaves "[PLURAL]" empty, and two or more searches turn it into "s".
            Extensions.Replace(lblConfirmation, "[PLURAL]", searches.Count > 1 ? "s" : String.Empty);
            // Keys longer than the prefix plus one separator drop those characters: with a
            // 3-character prefix, a 5-character key shows only its last character. Shorter keys
            // are shown whole.
            Extensions.Replace(lblConfirmation, "[GROUPS]", String.Join("<br/>", searches.Select(item => item.Key.Length > (searchPrefix.Length + 1) ? item.Key.Substring(searchPrefix.Length + 1) : item.Key)));
        }

        #endregion // Construction

        #region Methods

        protected override void Save()
        {
            Status = "Deleting";
            SaveText = String.Empty;
            CancelText = String.Empty;

            // Each search is deleted by its full, unshortened key.
            foreach (var search in searches)
                SearchCriteria.Delete(search.Key);
        }
        #endregion
    }
}
