/*
 * Shows one livestock transfer result read-only in a tabbed dialog. The constructor copies fields
 * of the given LiTransferResult into display labels, formatting dates with a two-digit day and
 * month, a four-digit year and 24-hour time, and turning any missing value into empty text. Tags
 * and flock marks from every movement group are gathered into two lists, and errors and warnings
 * into two more. Each list is wrapped in a BindingListView and bound to a grid, and tabs with
 * nothing to show are hidden. Each grid's InitializeLayout handler sets its columns and links its
 * filter strip, whose FilterChanged handler passes the filter string to the matching view.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Binding;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using RalveLia.Common;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Enums;
using ValraLin.Filter;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Grid;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation
{
    public partial class frmViewTransfer : EditForm
    {
        /// <summary>
        /// These views are assigned only in the constructor, and only for tabs that stay visible;
        /// the FilterChanged handlers write to them.
        /// </summary>
        private readonly BindingListView<LiTag> tags;
        private readonly BindingListView<LiBatch> flockMarks;
        private readonly BindingListView<LiError> errors;
        private readonly BindingListView<LiError> warnings;

        /// <summary>
        /// transfer itself is read without a null check, while transfer.Transfer and everything
        /// below it may be null.
        /// </summary>
        public frmViewTransfer(LiTransferResult transfer)
        {
            InitializeComponent();

            SetHeader("View Transfer");

            picLogo.Image = Images.Logos.Normal.LivestockInformation89x24;

            ddlRequestId.Text = transfer.RequestId.ToString();
            ddlRequestStatus.Text = transfer.RequestStatus.ToString();
            // A null date becomes empty text instead of a formatted value.
            ddlRequestDate.Text = transfer.RequestDate?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;
            ddlUpdatedDate.Text = transfer.UpdatedDate?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;

            // The undo flag is shown as the words Yes or No, not as a boolean.
            ddlIsUndone.Text = transfer.IsFullUndone ? "Yes" : "No";

            // Each null-conditional chain gives null if any level is missing, and ?? turns that
            // into empty text.
            ddlUserHolding.Text = transfer.Transfer?.UserHolding ?? string.Empty;
            ddlTrackingId.Text = transfer.Transfer?.TrackingId ?? string.Empty;

            ddlTransferDate.Text = transfer.Transfer?.TransferDate?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;
            ddlAnimalCount.Text = transfer.Transfer?.AnimalCount?.ToString() ?? string.Empty;
            ddlMovedFrom.Text = transfer.Transfer?.SourceHolding ?? string.Empty;
            ddlMovedTo.Text = transfer.Transfer?.DestinationHolding ?? string.Empty;

            ddlHaulierName.Text = transfer.Transfer?.TransportHaulierName ?? string.Empty;
            ddlHaulierRegNo.Text = transfer.Transfer?.TransportVehicleRegistrationNo ?? string.Empty;

            ddlMovementDocumentType.Text = transfer.Transfer?.MovementDocument?.DocumentType ?? string.Empty;
            ddlMovementDocumentRef.Text = transfer.Transfer?.MovementDocument?.MovementDocumentRef ?? string.Empty;

            ddlDepartureDate.Text = transfer.Transfer?.MovementDocument?.DepartureDetail?.DepartureDateTime?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;
            ddlArrivalDate.Text = transfer.Transfer?.MovementDocument?.DestinationDetail?.ArrivalDateTime?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;

            // Comparing with true treats a null MovementGroups the same as an empty one, because
            // null == true is false.
            if (transfer.Transfer?.MovementGroups?.Any() == true)
            {
                var tagList = new List<LiTag>();
                var batchList = new List<LiBatch>();

                foreach (var group in transfer.Transfer?.MovementGroups)
                {
                    // Plain tags and the Tag of each detailed entry go into the same list without
                    // removing duplicates.
                    if (group.Tags?.Any() == true)
                    {
                        tagList.AddRange(group.Tags);
                    }

                    if (group.TagsDetailed?.Any() == true)
                    {
                        tagList.AddRange(group.TagsDetailed.Select(item => item.Tag));
                    }

                    if (group.Batches?.Any() == true)
                    {
                        batchList.AddRange(group.Batches);
                    }
                }

                // Binding a DataSource raises the grid's InitializeLayout, which is where the
                // filter strip gets its Grid.
                gridTag.DataSource = tags = new BindingListView<LiTag>(tagList);
                gridFlockMark.DataSource = flockMarks = new BindingListView<LiBatch>(batchList);
            }
            else
            {
                // The key "Tags" must match ultraTab3.Key in the designer, or the lookup will not
                // find the tab.
                tbcTabs.Tabs["Tags"].Visible = false;
            }

            // If either list has items, both grids are bound, and a null list is replaced by an
            // empty one so that grid still binds.
            if (transfer.Errors?.Any() == true || transfer.Warnings?.Any() == true)
            {
                gridError.DataSource = errors = new BindingListView<LiError>(transfer.Errors ?? new List<LiError>());
                gridWarning.DataSource = warnings = new BindingListView<LiError>(transfer.Warnings ?? new List<LiError>());
            }
            else
            {
                tbcTabs.Tabs["Errors"].Visible = false;
            }

            tbcTabs.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// The columns are addressed by name, so LiTag must expose TagNumber and Rfid. The tag
        /// column is fixed at 160 pixels and the other columns are auto-fitted to fill the grid.
        /// </summary>
        private void gridTag_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "TagNumber", "Rfid" });

            band.Columns["TagNumber"].Header.Caption = "Tag";
            band.Columns["Rfid"].Header.Caption = "EID";

            band.Columns["TagNumber"].StaticWidth(160);

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // A depth of 1 stops nested collections on the bound items from showing as child
            // bands.
            e.Layout.MaxBandDepth = 1;

            ftrTag.Grid = gridTag;
        }

        /// <summary>
        /// Same pattern as the tag grid for LiBatch. The count column is fixed at 80 pixels and
        /// right-aligned so its digits line up.
        /// </summary>
        private void gridFlockMark_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "AnimalTotal", "BatchNumber" });

            band.Columns["AnimalTotal"].Header.Caption = "#";
            band.Columns["BatchNumber"].Header.Caption = "Flock Mark";

            band.Columns["AnimalTotal"].StaticWidth(80);
            band.Columns["AnimalTotal"].CellAppearance.TextHAlign = HAlign.Right;

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            e.Layout.MaxBandDepth = 1;

            ftrFlockMark.Grid = gridFlockMark;
        }

        /// <summary>
        /// Errors and warnings are both LiError, so this handler and the next one apply the same
        /// Code and Message layout.
        /// </summary>
        private void gridError_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "Code", "Message" });

            band.Columns["Code"].StaticWidth(80);

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            e.Layout.MaxBandDepth = 1;

            ftrError.Grid = gridError;
        }

        private void gridWarning_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "Code", "Message" });

            band.Columns["Code"].StaticWidth(80);

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            e.Layout.MaxBandDepth = 1;

            ftrWarning.Grid = gridWarning;
        }

        /// <summary>
        /// The strip's filter string is assigned to the view, which refilters the grid's rows
        /// without rebuilding the list.
        /// </summary>
        private void ftrTag_FilterChanged(object sender, FilterChangeEventArgs e) =>
            tags.Filter = e.FilterString;

        private void ftrFlockMark_FilterChanged(object sender, FilterChangeEventArgs e) =>
            flockMarks.Filter = e.FilterString;

        private void ftrError_FilterChanged(object sender, FilterChangeEventArgs e) =>
            errors.Filter = e.FilterString;

        private void ftrWarning_FilterChanged(object sender, FilterChangeEventArgs e) =>
            warnings.Filter = e.FilterString;
    }
}
