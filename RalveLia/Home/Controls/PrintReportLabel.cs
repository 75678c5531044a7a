/*
 * Shows a report name with a smaller italic description under it as formatted link-label markup.
 * The markup is rebuilt whenever either text changes. It switches between two named style sets as
 * the mouse enters and leaves. Both strings are HTML-encoded before insertion, so characters such
 * as < or & display literally instead of being read as markup.
 */
using System;
using System.ComponentModel;
using System.Net;
using Infragistics.Win.FormattedLinkLabel;

namespace RalveLia.Home.Controls {
	
	[DefaultEvent("Click")]
	public class PrintReportLabel : UltraFormattedLinkLabel {
		
		private string reportName;
		private string description;

		public PrintReportLabel() {
			StyleSetName = "HomePrintLabel";
		}

		public string ReportName {
			get { return reportName; }
			set {
				// An unchanged value returns early so the markup is not rebuilt; otherwise it is
				// rebuilt from both current fields, so the order in which name and description are
				// set does not change the final text.
				if(reportName == value) return;
				reportName = value;
				
				// The name sits on the first line in 10pt Arial, and the description follows a
				// line break as a nested italic 8pt span.
				Value =
					"<p style=\"text-align:Left;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">" +
					WebUtility.HtmlEncode(reportName) + "<br/><span style=\"font-style:italic; font-size:8pt;\">" +
					WebUtility.HtmlEncode(description) + "</span></span></p>";
			}
		}

		public string Description {
			get { return description; }
			set {
				if(description == value) return;
				description = value;

				Value =
					"<p style=\"text-align:Left;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">" +
					WebUtility.HtmlEncode(reportName) + "<br/><span style=\"font-style:italic; font-size:8pt;\">" +
					WebUtility.HtmlEncode(description) + "</span></span></p>";
			}
		}

		/// <summary>
		/// The attribute matches the style the constructor assigns, so the designer treats that
		/// style as the default value.
		/// </summary>
		[DefaultValue("HomePrintLabel")]
		public new string StyleSetName {
			get { return base.StyleSetName; }
			set { base.StyleSetName = value; }
		}
		
		protected override void OnMouseEnter(EventArgs e) {
			base.OnMouseEnter(e);
			// The hot style lasts only while the pointer is over the label; OnMouseLeave puts back
			// the style the constructor set.
			StyleSetName = "HomePrintLabelHot";
		}
		
		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			StyleSetName = "HomePrintLabel";
		}
	}
}
