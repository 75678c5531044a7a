/*
 * Builds a one-row receipt report from a confirmation receipt and its lookup response. The
 * constructor stores both inputs. ReportStart sets the logo and footer and resets the row counter.
 * DataInitialize declares the bound fields, FetchData fills them once and then ends the data.
 * detail_Format attaches tag, flock-mark, error and warning subreports for each list that has
 * entries.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using System;
using System.Linq;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
    // ReSharper disable once InconsistentNaming
	public partial class rptConfirmationLookup : SectionReport
	{
		/// <summary>
		/// FetchData and detail_Format read response and receipt without null checks, so both
		/// constructor arguments must be non-null.
		/// </summary>
		readonly LiGetConfirmationResponse response;
		readonly LiConfirmationReceipt receipt;
		/// <summary>
		/// Counts the rows handed to the engine. ReportStart resets it, so running the report again
		/// yields the row again.
		/// </summary>
		int record;

		public rptConfirmationLookup(LiConfirmationReceipt receipt, LiGetConfirmationResponse response)
		{
			InitializeComponent();
			this.response = response;
			this.receipt = receipt;
		}
		private void rptConfirmationLookup_ReportStart(object sender, EventArgs e)
		{
			picLogo.Image = Images.Software.ReportLogo;
			lblFooter.FormatString = Settings.Software.ReportFooter;
			Document.Printer.PrinterName = string.Empty;
			record = 0;
		}
		private void rptConfirmationLookup_DataInitialize(object sender, EventArgs e)
		{
			// FetchData indexes Fields by these names, and the detail text boxes bind to them
			// through DataField, so every name must be added here first.
			Fields.Add("ApplicationType");
			Fields.Add("RequestDate");
			Fields.Add("RequestId");
			Fields.Add("TrackingId");
			Fields.Add("RequestStatus");
			Fields.Add("IsUndone");
			Fields.Add("ArrivalDate");
			Fields.Add("QtyMoved");
			Fields.Add("ToHoldingNumber");
			Fields.Add("ToName");
			
		}
		private void rptConfirmationLookup_FetchData(object sender, FetchEventArgs eArgs)
		{
			// EOF becomes true once record reaches 1, so only one row is produced. On the first
			// call record is 0, so EOF is false, the fields are filled and record becomes 1. On
			// the second call EOF is true and the engine stops.
			if ((eArgs.EOF = record >= 1))
				return;

			Fields["ApplicationType"].Value = LiConfirmationType.ToString(receipt.ConfirmationType);
			Fields["RequestDate"].Value = response.RequestDate;
			Fields["RequestId"].Value = response.RequestId;
			Fields["TrackingId"].Value = response.Confirmation.TrackingId;
			Fields["RequestStatus"].Value = response.RequestStatus;
			Fields["IsUndone"].Value = response.IsFullUndone ? "YES" : "No";
			Fields["ArrivalDate"].Value = response.Confirmation.ReviewMovement.ArrivalDate;
			Fields["QtyMoved"].Value = response.Confirmation.ReviewMovement.AnimalTotal;
			Fields["ToHoldingNumber"].Value = response.Confirmation.Holding;

            // Formats each known location's holding number with '/' and compares it to the
            // response's holding string. When nothing matches, ToName is left empty.
            var location = Globals.Locations.Find(item => HoldingNumber.Format(item.HoldingNumber, '/').Equals(response.Confirmation.Holding));
		    Fields["ToName"].Value = location?.LocationName ?? string.Empty;


			record++;
		}

		private void detail_Format(object sender, EventArgs e)
		{
			// Each list gets its subreport only when it is non-null and non-empty. Otherwise
			// Report is set to null and the zero-height subreport shows nothing.
			if (response.Confirmation.ReviewMovement.AcceptedTags != null
			    && response.Confirmation.ReviewMovement.AcceptedTags.Any())
				subAcceptedTags.Report = new rptTags(response.Confirmation.ReviewMovement.AcceptedTags, "Accepted Tags");
			else
				subAcceptedTags.Report = null;

			if (response.Confirmation.ReviewMovement.RejectedTags != null
			    && response.Confirmation.ReviewMovement.RejectedTags.Any())
				subRejectedTags.Report = new rptTags(response.Confirmation.ReviewMovement.RejectedTags, "Rejected Tags");
			else
				subRejectedTags.Report = null;

			if (response.Confirmation.ReviewMovement.AcceptedBatches != null
				&& response.Confirmation.ReviewMovement.AcceptedBatches.Any())
                subAcceptedBatches.Report = new rptBatch(response.Confirmation.ReviewMovement.AcceptedBatches.ToList<ILiBatch>(), "Accepted Flock Marks");
			else
				subAcceptedBatches.Report = null;

			if (response.Confirmation.ReviewMovement.RejectedBatches != null
				&& response.Confirmation.ReviewMovement.RejectedBatches.Any())
                subRejectedBatches.Report = new rptBatch(response.Confirmation.ReviewMovement.RejectedBatches.ToList<ILiBatch>(), "Rejected Flock Marks");
			else
				subRejectedBatches.Report = null;

			// Errors and warnings share rptError, told apart by the second argument: 0 for errors,
			// 1 for warnings. No subreport is assigned when a list is empty.
			if (response.Errors != null && response.Errors.Any())
				subErrors.Report = new rptError(response.Errors, 0);

			if (response.Warnings != null && response.Warnings.Any())
				subWarnings.Report = new rptError(response.Warnings, 1);

		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
