/*
 * Builds one titled group of report entries for the report selection screen. ReportGroup and
 * ReportItem only carry data. SelectionGroup lays out an image button, a clickable description and
 * a favourite star for each item, tags each of them with the item's Index, and sizes itself to
 * fit. Clicks become LoadReport, AddFavourite or RemoveFavourite events carrying that Index. The
 * star toggle checks CattleReports.FavouritesAnimal and allows at most 12 favourites.
 */
using RalveLia.Common.Images.Size20x20;
using RalveLia.Data.Settings;
using ValraLin;
using ValraLin.Data.EventHandlers;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Common.Reports.Selection
{
    public class ReportGroup
    {
        public ReportGroup(string title, List<ReportItem> items)
        {
            Title = title;
            Items = items;
        }

        public string Title { get; set; }
        public List<ReportItem> Items { get; set; }
    }

    public class ReportItem
    {
        /// <summary>
        /// Items are enabled and not favourites unless the caller says otherwise; Index is the
        /// value later raised in every event for this item.
        /// </summary>
        public ReportItem(int index, string description, Image iconNormal, Image iconHot, bool enabled = true, bool isFavourite = false)
        {
            Index = index;
            Description = description;
            IconNormal = iconNormal;
            IconHot = iconHot;
            Enabled = enabled;
            IsFavourite = isFavourite;
        }

        public int Index { get; set; }
        public string Description { get; set; }
        public Image IconNormal { get; set; }
        public Image IconHot { get; set; }
        public bool IsFavourite { get; set; }
        public bool Enabled { get; set; }
    }

    public partial class SelectionGroup : UserControl
    {
        /// <summary>
        /// TopOffset matches the 24-pixel height of the docked header, so the first row starts
        /// below it.
        /// </summary>
        private const int TopOffset = 24;
        private const int Gap = 8;

        /// <summary>
        /// All three events carry the clicked item's Index, read back from the control's Tag.
        /// </summary>
        public event Int32EventHandler LoadReport;
        public event Int32EventHandler AddFavourite;
        public event Int32EventHandler RemoveFavourite;

        public SelectionGroup(ReportGroup group, bool isFirst)
        {
            InitializeComponent();

            hdrTitle.Title = group.Title;
            // Only the first group on a side omits the header's top line, so later groups get a
            // separating line.
            hdrTitle.TopLine = !isFirst;

            for (int i = 0; i < group.Items.Count; i++)
            {
                ReportItem item = group.Items[i];

                // Rows are 56 high with Gap between them: i = 0 gives y = 24 + 8 + 0 = 32, i = 1
                // gives 24 + 16 + 56 = 96, so each row starts 64 pixels below the previous one.
                int y = TopOffset + (Gap * (i + 1)) + (56 * i);

                //buttons
                ValraLin.Controls.Buttons.ImageButton button = new ValraLin.Controls.Buttons.ImageButton { Size = new Size(56, 56), ImageSize = new Size(48, 48), TabIndex = i, Location = new Point(16, y), Tag = item.Index, Enabled = item.Enabled, Appearance = { Image = item.IconNormal }, HotTrackAppearance = { Image = item.IconHot } };
                // The button and the description share Report_Clicked, which depends on Tag
                // holding the int Index.
                button.Click += Report_Clicked;
                Controls.Add(button);
                //report description
                Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel description = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Value = item.Description, Size = new Size(Width - 104, 56), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, TabStop = false, Tag = item.Index, Enabled = item.Enabled, StyleSetName = "TitleDescriptionLabel", Location = new Point(88, y), Appearance = { Cursor = Cursors.Hand } };
                description.Click += Report_Clicked;
                Controls.Add(description);

                //add favourite star
                Infragistics.Win.Misc.UltraLabel favourite = new Infragistics.Win.Misc.UltraLabel { Size = new Size(20, 20), Location = new Point(Width - 28, y), Anchor = AnchorStyles.Top | AnchorStyles.Right, Cursor = Cursors.Hand, Tag = item.Index, StyleSetName = "DialogPanel", UseHotTracking = Infragistics.Win.DefaultableBoolean.True };

                // The star shows the current state, and its hot-track image previews the state a
                // click would switch to.
                if (item.IsFavourite)
                {
                    favourite.Appearance.Image = Normal.StarYellow;
                    favourite.HotTrackAppearance.Image = Normal.StarGrey;
                }
                else
                {
                    favourite.Appearance.Image = Normal.StarGrey;
                    favourite.HotTrackAppearance.Image = Normal.StarYellow;
                }
                favourite.Click += Favourite_Clicked;
                Controls.Add(favourite);
                // The description spans from x = 88 to Width - 16 and overlaps the star at Width -
                // 28, so the star is brought to the front to stay visible and clickable.
                favourite.BringToFront();
            }

            // For 3 items: 24 + 16 + 168 + 16 = 224, which is the last row's bottom (160 + 56 =
            // 216) plus one Gap. With no items the result is 24 + 16 + 0 - 8 = 32.
            Height = TopOffset + (Gap * 2) + (group.Items.Count * 56) + ((group.Items.Count - 1) * Gap);
        }

        /// <summary>
        /// The null-conditional calls make raising safe when nothing is subscribed.
        /// </summary>
        protected void OnLoadReport(Int32EventArgs e) =>
            LoadReport?.Invoke(this, e);
        protected void OnAddFavourite(Int32EventArgs e) =>
            AddFavourite?.Invoke(this, e);
        protected void OnRemoveFavourite(Int32EventArgs e) =>
            RemoveFavourite?.Invoke(this, e);

        private void Report_Clicked(object sender, System.EventArgs e)
        {
            OnLoadReport(new Int32EventArgs((int)((Control)sender).Tag));
        }
        private void Favourite_Clicked(object sender, System.EventArgs e)
        {
            Infragistics.Win.Misc.UltraLabel lbl = (Infragistics.Win.Misc.UltraLabel)sender;
            int reportType = (int)lbl.Tag;

            // Whether the report is a favourite is decided by CattleReports.FavouritesAnimal, not
            // by the star's image. The event is raised first and the label's images are swapped
            // afterwards. When 12 favourites already exist, nothing is raised and a message is
            // shown instead.
            if (CattleReports.FavouritesAnimal.Contains(reportType))
            {
                OnRemoveFavourite(new Int32EventArgs(reportType));
                lbl.Appearance.Image = Normal.StarGrey;
                lbl.HotTrackAppearance.Image = Normal.StarYellow;
            }
            else if (CattleReports.FavouritesAnimal.Count < 12)
            {
                OnAddFavourite(new Int32EventArgs(reportType));
                lbl.Appearance.Image = Normal.StarYellow;
                lbl.HotTrackAppearance.Image = Normal.StarGrey;
            }
            else
                PhsMessageDialog.Show("Favourites", "You have reached the maximum of 12 favourites", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
