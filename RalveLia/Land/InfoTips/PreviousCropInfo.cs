/*
 * A help-cursor label whose tooltip lists, for each given field, the crops recorded for the year
 * before Year. Setting Fields or Year shows a "Loading..." tip and starts a background worker that
 * queries the database and builds formatted tooltip text. The completion handler installs that
 * result or an error tip, runs the worker again if a change arrived mid-load, and re-opens the
 * tooltip if it was showing. ToolTipManager must be assigned before Fields or Year gets a
 * non-empty value, because both setters call it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.InfoTips
{
	public class PreviousCropInfo : UserControl
	{
		public static class Tips
		{
			public static Infragistics.Win.UltraWinToolTip.UltraToolTipInfo Loading()
			{
				return new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
				{
					ToolTipImage = Infragistics.Win.ToolTipImage.Info,
					ToolTipTextFormatted = "Loading..."
				};
			}
		}

		private IEnumerable<Field> fields;
		private int year;
		/// <summary>
		/// Set by the Fields and Year setters when the worker is already busy;
		/// worker_RunWorkerCompleted clears it and starts a new load.
		/// </summary>
		private bool reload;

		private System.ComponentModel.IContainer components = null;
		private UltraLabel Label;
		private BackgroundWorker loadWorker;

		public PreviousCropInfo()
		{
			InitializeComponent();
			fields = null;
			// Matches the DefaultValue(2000) declared on Year.
			year = 2000;
		}

		[DefaultValue(null)]
		public UltraToolTipManager ToolTipManager { get; set; }

		[DefaultValue(null)]
		public IEnumerable<Field> Fields
		{
			get { return fields; }
			set
			{
				fields = value;
				// With no fields the label is only disabled and no load starts, so the last
				// tooltip set stays attached.
				if (fields == null || !fields.Any())
				{
					Label.Enabled = false;
				}
				else
				{
					Label.Enabled = true;
					ToolTipManager.SetUltraToolTip(Label, Tips.Loading());
					// If a load is already running, it is run again once it finishes, so the result
					// reflects the current fields and year.
					if (!loadWorker.IsBusy)
					{
						loadWorker.RunWorkerAsync();
					}
					else
					{
						reload = true;
					}
				}
			}
		}

		[DefaultValue(2000)]
		public int Year
		{
			get { return year; }
			set
			{
				year = value;
				if (fields == null || !fields.Any())
				{
					Label.Enabled = false;
				}
				else
				{
					Label.Enabled = true;
					ToolTipManager.SetUltraToolTip(Label, Tips.Loading());
					if (!loadWorker.IsBusy)
					{
						loadWorker.RunWorkerAsync();
					}
					else
					{
						reload = true;
					}
				}
			}
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			UltraToolTipInfo tips = new UltraToolTipInfo();
			// Fields can be null here if it was set to null after this load started.
			if (fields == null)
			{
				tips.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
				tips.ToolTipTitle = "Previous Cropping Year";
				tips.ToolTipText = "No crops selected";
			}
			else
			{
				StringBuilder sb;
				tips.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
				tips.ToolTipTitle = "Previous Cropping Year";

				sb = new StringBuilder();
				sb.Append("<span style=\"font-family:Arial; font-size:10pt;\">").
					Append("<br/>");
				// The using block disposes the connection once every field has been queried.
				using (var connection = Farm.Connection.DbConnection)
				{
					Farm.Connection.DbConnection.Open();
					foreach (Field f in fields)
					{
						sb.Append("<b>").Append(f.FullDesignation()).Append("</b><br/>");
						// The tip covers the previous season, e.g. Year 2021 loads each field's
						// 2020 crops.
						List<Crop> crops = CropFactory.LoadFieldYear(f.FieldId, year - 1);
						if (crops.Count == 0)
						{
							sb.Append("&nbsp;&nbsp;&nbsp;").
								Append("<i>none</i>").
								Append("<br/>");
						}
						else
						{
							foreach (Crop c in crops)
							{
								// Each crop line shows the crop type name and its area with
								// thousands separators and two decimals, e.g. 1234.5 becomes
								// "1,234.50".
								sb.Append("&nbsp;&nbsp;&nbsp;").
									Append(Globals.CropTypes.FindName(c.CropType)).
									Append(" - ").
									Append(c.CropArea.ToString("#,##0.00")).
									Append("<br/>");
							}
						}
					}
				}
				sb.Append("</span>");
				tips.ToolTipTextFormatted = sb.ToString();
			}
			e.Result = tips;
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The control was disposed (its form closed) while this load ran: no tip is left to set.
			if (IsDisposed)
			{
				return;
			}

			// Fields or Year changed while this load ran: its result is stale, so load again.
			if (reload)
			{
				reload = false;
				loadWorker.RunWorkerAsync();
				return;
			}

			// Read before the tip is replaced, so a tooltip that was open is shown again with the
			// new content.
			bool isVisible = ToolTipManager.IsToolTipVisible(Label);

			if (e.Error != null)
			{
				UltraToolTipInfo tip = new UltraToolTipInfo();
				tip.ToolTipImage = Infragistics.Win.ToolTipImage.Error;
				tip.ToolTipTextFormatted = e.Error.Message;
				tip.ToolTipTitle = "An unexpected error has occured";
				ToolTipManager.SetUltraToolTip(Label, tip);
			}
			else
			{
				ToolTipManager.SetUltraToolTip(Label, (UltraToolTipInfo)e.Result);
			}

			if (isVisible)
			{
				ToolTipManager.ShowToolTip(Label);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				// Any load that completes after this returns early through the IsDisposed check
				// and never reaches the null manager.
				ToolTipManager = null;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Label = new UltraLabel();
			this.loadWorker = new BackgroundWorker();
			this.SuspendLayout();
			// 
			// Label
			// 
			this.Label.Cursor = Cursors.Help;
			this.Label.Dock = DockStyle.Fill;
			this.Label.Location = new Point(0, 0);
			this.Label.Name = "Label";
			this.Label.Size = new Size(23, 23);
			this.Label.StyleSetName = "InfoToolTip";
			this.Label.TabIndex = 0;
			// 
			// loadWorker
			// 
			this.loadWorker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
			this.loadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
			// 
			// PreviousCropInfo
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.Label);
			this.Name = "PreviousCropInfo";
			this.Size = new Size(23, 23);
			this.ResumeLayout(false);
		}
	}
}
