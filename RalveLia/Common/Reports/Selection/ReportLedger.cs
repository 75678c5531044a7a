namespace RalveLia.Common.Reports.Selection
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>A grouping of report items</summary>
    public class ReportGroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportGroup"/> class
        /// </summary>
        /// <param name="title">The title of the group</param>
        /// <param name="items">The items in the group</param>
        public ReportGroup(string title, List<ReportItem> items)
        {
            // The title and list are stored as given, and neither is checked for null.
            this.Title = title;
            // The list is kept by reference. Later changes to the caller's list show in this
            // group.
            this.Items = items;
        }

        /// <summary>
        /// Gets or sets the title of the group
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the items in the group
        /// </summary>
        public List<ReportItem> Items { get; set; }
    }

    /// <summary>A report on the ledger</summary>
    public class ReportItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportItem"/> class
        /// </summary>
        /// <param name="index">The index code of the report</param>
        /// <param name="description">The description of the report</param>
        /// <param name="iconNormal">The normal image for the report</param>
        /// <param name="iconHot">The image to use when hovering on the report</param>
        /// <param name="enabled">A value indicating whether the report option is enabled</param>
        /// <param name="isFavourite">A value indicating whether the item has star on it</param>
        public ReportItem(int index, string description, Image iconNormal, Image iconHot, bool enabled = true, bool isFavourite = false)
        {
            // Index is the report's code, copied as given. It is not a position in the group's
            // list.
            this.Index = index;
            this.Description = description;
            // The images are held by reference, and ReportItem never disposes them.
            this.IconNormal = iconNormal;
            this.IconHot = iconHot;
            // Optional arguments default to enabled and not a favourite.
            this.Enabled = enabled;
            this.IsFavourite = isFavourite;
        }

        /// <summary>
        /// Gets or sets the reporting object code
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the reporting description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a normal icon
        /// </summary>
        public Image IconNormal { get; set; }

        /// <summary>
        /// Gets or sets the hot icon
        /// </summary>
        public Image IconHot { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this report item is a favourite
        /// </summary>
        public bool IsFavourite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is enabled
        /// </summary>
        public bool Enabled { get; set; }
    }
}
