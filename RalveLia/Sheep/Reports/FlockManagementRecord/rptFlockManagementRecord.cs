/*
 * Produces a landscape A4 sheep record that lists each event in a date range as one row, with
 * running head counts per sheep type and an overall total. ReportStart reads the Format setting to
 * pick a scope: one flock, one holding, a flock on a holding, or everything. It seeds
 * runningTotals from on-farm counts on the day before DateFrom, filters and date-sorts the events,
 * and builds one header label, detail textbox and separator pair per sheep type. DataInitialize
 * declares the bound fields, and FetchData hands out one event per call, updating runningTotals
 * and writing every type column. When colouring is on, detail_Format reads typesChangeds, left by
 * the latest FetchData, to shade the changed columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using Images = RalveLia.Common.Images;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using Line = GrapeCity.ActiveReports.SectionReportModel.Line;

namespace RalveLia.Sheep.Reports.FlockManagementRecord
{
	/// <summary>
	/// One instance holds the state of a single run: ReportStart fills the fields below, and
	/// FetchData and detail_Format read and change them row by row.
	/// </summary>
	public class rptFlockManagementRecord : SectionReport
	{
		/// <summary>
		/// Left edge of the type columns. It matches line22 and line23, and ST_LEFT + ST_WIDTH ends
		/// at the Totals column.
		/// </summary>
		private const float ST_LEFT = 6.124F;
		/// <summary>
		/// Total width shared by the per-type columns, whatever the number of sheep types.
		/// </summary>
		private const float ST_WIDTH = 4.125F;

		/// <summary>
		/// Events in scope after filtering and date sorting. FetchData reads it by index through
		/// record.
		/// </summary>
		private List<Event> events;
		/// <summary>
		/// The detail textbox of each sheep type, keyed by TypeId, so detail_Format can restyle one
		/// column at a time.
		/// </summary>
		private Dictionary<int, TextBox> textboxes;
		/// <summary>
		/// Head count per TypeId. It starts at the on-farm count before DateFrom and is changed in
		/// place as each row is fetched, so a row's figures depend on every row served before it.
		/// </summary>
		private Dictionary<int, int> runningTotals;
		/// <summary>
		/// Event types the current Format lets into the report. Anything else is dropped from
		/// events.
		/// </summary>
		private List<int> eventTypes;
		private Font font;
		private Font bold;
		/// <summary>
		/// (TypeId, sign) pairs for the row last fetched. A sign of 1 shades the column green and
		/// −1 pink.
		/// </summary>
		private List<Tuple<int, int>> typesChangeds;

		/// <summary>
		/// Index of the next event that FetchData will serve.
		/// </summary>
		private int record;

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private ReportHeader reportHeader1;
		private ReportFooter reportFooter1;
		private TextBox txtBusinessDetails;
		private ReportInfo lblFooter;
		private ReportInfo lblPageNumbers;
		private Line line1;
		private Line line2;
		private Line line3;
		private Line line4;
		private Line line5;
		private Line line8;
		private Line line10;
		private Label label2;
		private Label label3;
		private Label label5;
		private Line line11;
		private TextBox textBox7;
		private TextBox textBox5;
		private TextBox textBox3;
		private TextBox textBox2;
		private TextBox txtEventDate;
		private Line line12;
		private Line line13;
		private Line line14;
		private Line line17;
		private Line line19;
		private Line lineDetail;
		private Line line21;
		private Label label11;
		private Line line22;
		private TextBox textBox8;
		private Line line23;
		private Label label7;
		private Label label14;
		private Label label1;
		private TextBox txtKey;
		private Label label4;
		private Label label6;
		private Label label31;
		private Picture picLogo;
		private Line line39;
		private Line line6;
		private Line line7;
		private Line line9;
		private Shape shape1;
		private TextBox txtDate;
		private Label label12;
		private Line line15;
		private Line line16;
		private Line line27;
		private Line line28;
		private Line line31;
		private Line line18;
		private TextBox txtFlock;
		private TextBox txtHolding;
		private Label label15;
		private Label label13;
		private Line line24;

		/// <summary>
		/// Sets up the layout only. Data is loaded in ReportStart.
		/// </summary>
		public rptFlockManagementRecord()
		{
			InitializeComponent();
		}

		private void rptFlockManagementRecord_ReportStart(object sender, EventArgs e)
		{
			IEnumerable<DataRow> originals;
			// 1 scopes to one flock, 2 to one holding and 3 to a flock on a holding. Any other
			// value takes every flock and holding.
			switch(Settings.SheepReports.FlockManagementRecord.Format)
			{
				case 1:
				{
					// Opening totals are taken on the day before DateFrom, so events dated
					// DateFrom are counted once, as rows.
					var items = FlockFactory.LoadOnFarmAt(Settings.SheepReports.FlockManagementRecord.DateFrom.AddDays(-1)).Rows.OfType<DataRow>();
					// The (int) cast unboxes, so FlockId must hold a boxed int or it throws
					// InvalidCastException.
					originals = items.Where(item => (int) item["FlockId"] == Settings.SheepReports.FlockManagementRecord.Flock);

					events = EventFactory.LoadFlockBetween(Settings.SheepReports.FlockManagementRecord.Flock, Settings.SheepReports.FlockManagementRecord.DateFrom, Settings.SheepReports.FlockManagementRecord.DateTo);

					// One flock is followed across every holding, so the holding cell reads All.
					txtHolding.Text = "All";
					// First throws if the selected flock is not in SheepFlocks.
					txtFlock.Text = RalveLia.Data.Globals.SheepFlocks.First(item => item.FlockId == Settings.SheepReports.FlockManagementRecord.Flock).FlockName;

					// 1002 appears only in the formats that filter by flock (1 and 3).
					eventTypes = new List<int>
					{
						0,
						22,
						1,
						110,
						130,
						100,
						133,
						5,
						113,
						111,
						131,
						112,
						132,
						7,
						1002
					};

					break;
				}

				case 2:
				{
					var items = FlockFactory.LoadOnFarmAt(Settings.SheepReports.FlockManagementRecord.DateFrom.AddDays(-1)).Rows.OfType<DataRow>();
					// Only on-farm rows on the chosen holding seed the totals, whatever their
					// flock.
					originals = items.Where(item => (int) item["Holding"] == Settings.SheepReports.FlockManagementRecord.Holding);

					events = EventFactory.LoadHoldingBetween(Settings.SheepReports.FlockManagementRecord.Holding, Settings.SheepReports.FlockManagementRecord.DateFrom, Settings.SheepReports.FlockManagementRecord.DateTo);

					txtHolding.Text = RalveLia.Data.Globals.Holdings.FindLocationName(Settings.SheepReports.FlockManagementRecord.Holding);
					txtFlock.Text = "All";

					// Without 1002 here, and with case 7 reversed in FetchData for this format, a
					// transfer between flocks leaves the holding's totals unchanged.
					eventTypes = new List<int>
					{
						0,
						22,
						1,
						110,
						130,
						100,
						133,
						5,
						113,
						111,
						131,
						112,
						132,
						7
					};

					break;
				}

				case 3:
				{
					var items = FlockFactory.LoadOnFarmAt(Settings.SheepReports.FlockManagementRecord.DateFrom.AddDays(-1)).Rows.OfType<DataRow>();
					// Both conditions must hold, so the seed counts only the chosen flock on the
					// chosen holding.
					originals = items.Where(item => (int) item["FlockId"] == Settings.SheepReports.FlockManagementRecord.Flock && (int)item["Holding"] == Settings.SheepReports.FlockManagementRecord.Holding);

					events = EventFactory.LoadFlockHoldingBetween(Settings.SheepReports.FlockManagementRecord.Flock, Settings.SheepReports.FlockManagementRecord.Holding, Settings.SheepReports.FlockManagementRecord.DateFrom, Settings.SheepReports.FlockManagementRecord.DateTo);

					txtHolding.Text = RalveLia.Data.Globals.Holdings.FindLocationName(Settings.SheepReports.FlockManagementRecord.Holding);
					txtFlock.Text = RalveLia.Data.Globals.SheepFlocks.First(item => item.FlockId == Settings.SheepReports.FlockManagementRecord.Flock).FlockName;

					eventTypes = new List<int>
					{
						0,
						22,
						1,
						110,
						130,
						100,
						133,
						5,
						113,
						111,
						131,
						112,
						132,
						7,
						1002
					};

					break;
				}

				default:
				{
					// No filter is applied, so every on-farm row seeds the totals and events come
					// from all flocks and holdings.
					var items = FlockFactory.LoadOnFarmAt(Settings.SheepReports.FlockManagementRecord.DateFrom.AddDays(-1)).Rows.OfType<DataRow>();
					originals = items;

					events = EventFactory.LoadBetween(Settings.SheepReports.FlockManagementRecord.DateFrom, Settings.SheepReports.FlockManagementRecord.DateTo);

					eventTypes = new List<int>
					{
						0,
						22,
						1,
						110,
						130,
						100,
						133,
						5,
						113,
						111,
						131,
						112,
						132,
						7
					};

					txtHolding.Text = "All";
					txtFlock.Text = "All";

					break;
				}
			}

			// Seeded with every type, so the lookups below find a key for any listed type. An
			// event or retainment type missing from SheepTypes throws KeyNotFoundException.
			runningTotals = new Dictionary<int, int>();

			foreach(var type in RalveLia.Data.Globals.SheepTypes)
			{
				runningTotals.Add(type.TypeId, 0);
			}

			// Sums each type across all matching on-farm rows. For example, two rows holding 40
			// and 15 for one type seed that type with 55.
			foreach(var original in originals)
			{
				foreach(var type in RalveLia.Data.Globals.SheepTypes)
				{
					// Each on-farm row must have a numeric column named after each type id.
					runningTotals[type.TypeId] = runningTotals[type.TypeId] + Convert.ToInt32(original[type.TypeId.ToString()]);
				}
			}

			// Keeps only this format's event types and drops type-0 rows whose Qty is zero or
			// negative. OrderBy is stable, so events on the same date keep their load order.
			events = events.Where(item => eventTypes.Contains(item.EventType))
						   .Where(item => item.EventType != 0 || item.Qty > 0)
						   .OrderBy(item => item.EventDate)
						   .ToList();

			// Shared by all the type textboxes: detail_Format uses the plain font for unchanged
			// columns and the bold one for changed columns.
			font = new Font("Arial", 8.25F);
			bold = new Font("Arial", 8.25F, FontStyle.Bold);

			textboxes = new Dictionary<int, TextBox>();
			var location = ST_LEFT;
			// The type columns share ST_WIDTH equally. With 4 types each is 4.125 / 4 = 1.03125
			// wide, spanning 6.124 to 10.249, just left of the Totals column at 10.25.
			var width = ST_WIDTH / Convert.ToSingle(RalveLia.Data.Globals.SheepTypes.Count);

			foreach(var type in RalveLia.Data.Globals.SheepTypes)
			{
				// The column heading sits in the page header at the same x and width as the detail
				// textbox below it.
				var header = new Label();
				header.Size = new SizeF(width, 0.187F);
				header.Text = type.TypeName;
				header.Alignment = TextAlignment.Center;
				header.Font = font;
				header.ForeColor = Color.Gray;
				header.VerticalAlignment = VerticalTextAlignment.Middle;
				header.WrapMode = WrapMode.WordWrap;

				pageHeader.Controls.Add(header);
				header.Location = new PointF(location, 0);

				// The DataField matches the field that DataInitialize adds under the same TypeId
				// string, which binds the column to the value FetchData writes.
				var textbox = new TextBox
				{
					Size = new SizeF(width, 0.312F),
					DataField = type.TypeId.ToString(),
					Alignment = TextAlignment.Center,
					Font = font,
					VerticalAlignment = VerticalTextAlignment.Middle
				};

				detail.Controls.Add(textbox);
				textbox.Location = new PointF(location, 0F);

				textboxes.Add(type.TypeId, textbox);
				// Advanced before drawing the separators, so each line sits on the right edge of
				// its column.
				location = location + width;

				// Two separators share this x: one 0.187 tall in the page header and one 0.31 tall
				// in the detail. AnchorBottom lets each stretch to its section's bottom edge.
				var verticalLeft = new Line();
				verticalLeft.X1 = verticalLeft.X2 = location;
				verticalLeft.Y1 = 0;
				verticalLeft.Y2 = 0.187F;
				verticalLeft.LineColor = Color.Gray;
				verticalLeft.AnchorBottom = true;

				pageHeader.Controls.Add(verticalLeft);

				verticalLeft = new Line();
				verticalLeft.X1 = verticalLeft.X2 = location;
				verticalLeft.Y1 = 0;
				verticalLeft.Y2 = 0.31F;
				verticalLeft.LineColor = Color.Gray;
				verticalLeft.AnchorBottom = true;

				detail.Controls.Add(verticalLeft);
			}

			// Keeps the bottom border above the type columns that were just added.
			lineDetail.BringToFront();

			// Without UseColour, detail_Format is never attached, and every type column keeps the
			// plain font with no shading.
			if(Settings.SheepReports.FlockManagementRecord.UseColour)
			{
				detail.Format += detail_Format;
			}

			txtDate.Text = Settings.SheepReports.FlockManagementRecord.DateFrom.ToShortDateString() + "-" + Settings.SheepReports.FlockManagementRecord.DateTo.ToShortDateString();
			txtBusinessDetails.Text = RalveLia.Data.Globals.BusinessDetails.ReportFooter();

			picLogo.Image = Images.Software.ReportLogo;
			lblFooter.FormatString = Settings.Software.ReportFooter;

			Document.Printer.PrinterName = string.Empty;

			// Restarts the row cursor each time the report runs.
			record = 0;
		}

		private void rptFlockManagementRecord_DataInitialize(object sender, EventArgs e)
		{
			// Fields must exist before FetchData assigns them. Type fields are keyed by the TypeId
			// string, matching the DataField set on each type textbox.
			Fields.Add("Date");
			Fields.Add("EventType");
			Fields.Add("Qty");
			Fields.Add("Tags");
			Fields.Add("Address");
			Fields.Add("LotNo");
			Fields.Add("SheepType");
			Fields.Add("Total");

			foreach(var type in RalveLia.Data.Globals.SheepTypes)
			{
				Fields.Add(type.TypeId.ToString());
			}
		}

		private void rptFlockManagementRecord_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Sets EOF and tests it in one step. Rows are served until every filtered event has
			// been used.
			if(!(eArgs.EOF = (record >= events.Count)))
			{
				// Each call uses exactly one event, in the date order set in ReportStart.
				var item = events[record];

				// By default only the event's own type is flagged, and its multiplier sets the
				// colour: 1 green, −1 pink, anything else white.
				typesChangeds = new List<Tuple<int, int>>
				{
					Tuple.Create(item.SheepTypeId, item.Multiplier)
				};

				// Added before the switch so every event moves its own type's total by Qty ×
				// Multiplier. Case 5 also subtracts from the original type. Case 7 in formats 0
				// and 2 reverses this addition.
				runningTotals[item.SheepTypeId] = runningTotals[item.SheepTypeId] + (item.Qty * item.Multiplier);

				Fields["Date"].Value = item.EventDate.ToShortDateString();
				Fields["EventType"].Value = EventType.ToInitial(item.EventType);
				Fields["Qty"].Value = item.Qty;
				// The type name shown here is the column whose total this event changes.
				Fields["SheepType"].Value = RalveLia.Data.Globals.SheepTypes.ToString(item.SheepTypeId);

				// Field values carry over between rows, so the address is cleared for event types
				// the switch doesn't handle.
				Fields["Address"].Value = string.Empty;

				switch(item.EventType)
				{
					case 0:
					{
						// Only type-0 rows with a positive Qty reach here, because ReportStart
						// drops the rest.
						Fields["Address"].Value = "Start Total: " + RalveLia.Data.Globals.Holdings.FindLocationName(item.Holding);
						break;
					}

					case 1:
					{
						Fields["Address"].Value = "Born: " + RalveLia.Data.Globals.Holdings.FindLocationName(item.Holding);
						break;
					}

					// These transport types show both ends, looked up through the event's
					// transport record.
					case 100:
					case 110:
					case 111:
					case 112:
					case 130:
					case 131:
					case 132:
					{
						var location = TransportFactory.Load(item.EventId);
						Fields["Address"].Value = "From: " + Globals.Locations.FindLocationName(location.MovedFrom) + Environment.NewLine
												  + "To: " + Globals.Locations.FindLocationName(location.MovedTo);

						break;
					}

					// 133 shows only the origin and 113 only the destination.
					case 133:
					{
						var location = TransportFactory.Load(item.EventId);
						Fields["Address"].Value = "From:" + Globals.Locations.FindLocationName(location.MovedFrom);
						break;
					}

					case 113:
					{
						var location = TransportFactory.Load(item.EventId);
						Fields["Address"].Value = "To:" + Globals.Locations.FindLocationName(location.MovedTo);
						break;
					}

					case 5:
					{
						var retainment = RetainmentFactory.Load(item.EventId);
						// First throws InvalidOperationException if either type id is missing from
						// SheepTypes.
						Fields["Address"].Value = "From: " + RalveLia.Data.Globals.SheepTypes.First(type => type.TypeId == retainment.OriginalType).TypeName + Environment.NewLine
												  + "To: " + RalveLia.Data.Globals.SheepTypes.First(type => type.TypeId == retainment.SheepTypeId).TypeName;

						// A retainment moves animals between types. The new type was credited
						// above, so the same amount comes off the original type. For example, 10
						// retained with multiplier 1 gives +10 and −10, and the overall total is
						// unchanged. The colours are fixed at +1/−1 whatever the multiplier.
						runningTotals[retainment.OriginalType] -= item.Qty * item.Multiplier;
						typesChangeds = new List<Tuple<int, int>>
						{
							Tuple.Create(item.SheepTypeId, 1),
							Tuple.Create(retainment.OriginalType, -1)
						};

						break;
					}

					case 7:
					{
						// Flock names come from the transfer record: From is its original flock
						// and To its current flock.
						var transfer = TransferFactory.Load(item.EventId);
						Fields["Address"].Value = "From: " + RalveLia.Data.Globals.SheepFlocks.First(flock => flock.FlockId == transfer.OriginalFlock).FlockName + Environment.NewLine
												  + "To: " + RalveLia.Data.Globals.SheepFlocks.First(flock => flock.FlockId == transfer.FlockId).FlockName;

						// Shown as T to match the key in the page footer.
						Fields["EventType"].Value = "T";

						// In formats 0 and 2 both sides of a flock transfer lie within the
						// report's scope, so the addition above is undone and totals stay the
						// same. The row is still highlighted.
						if(Settings.SheepReports.FlockManagementRecord.Format == 0 || Settings.SheepReports.FlockManagementRecord.Format == 2)
						{
							runningTotals[item.SheepTypeId] -= item.Qty * item.Multiplier;
						}
						else
						{
							// In any other format the addition above stands, so the type's total
							// moves by Qty × Multiplier, and the column is flagged with that
							// multiplier.
							typesChangeds = new List<Tuple<int, int>>
							{
								Tuple.Create(item.SheepTypeId, item.Multiplier)
							};
						}

						break;
					}

					// Totals already moved by the shared addition above, and the row keeps its
					// default flag.
					case 1002:
					{
						// The 1002 record points to its partner transfer. From comes from this
						// record's flock and To from the partner's flock.
						var dummy = TransferDummyFactory.Load(item.EventId);
						var original = TransferFactory.Load(dummy.PartnerId);

						Fields["Address"].Value = "From: " + RalveLia.Data.Globals.SheepFlocks.First(flock => flock.FlockId == dummy.FlockId).FlockName + Environment.NewLine
												  + "To: " + RalveLia.Data.Globals.SheepFlocks.First(flock => flock.FlockId == original.FlockId).FlockName;

						Fields["EventType"].Value = "T";

						break;
					}
				}

				// Every type column is rewritten on each row, so a row shows cumulative totals
				// after its event.
				foreach(var type in RalveLia.Data.Globals.SheepTypes)
				{
					// Keyed by the same TypeId string that DataInitialize used, so each type
					// textbox shows its running total.
					Fields[type.TypeId.ToString()].Value = runningTotals[type.TypeId];
				}

				// The sum covers every type, including those this event didn't touch. For example,
				// types at 55 and 12 give a total of 67.
				Fields["Total"].Value = runningTotals.Values.Sum();

				// Advanced last, so a thrown lookup above leaves record on the same event.
				record++;
			}
		}

		/// <summary>
		/// Runs as each detail row is formatted and restyles every type textbox from the
		/// typesChangeds of the latest fetch. It is attached only when UseColour is set.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Null until the first FetchData has run.
			if(typesChangeds == null)
			{
				return;
			}

			// The textboxes are reused for every row, so each branch below sets the styles again
			// rather than relying on earlier values.
			foreach(var sType in textboxes.Keys)
			{
				// RepeatToFill pads the page with blank rows that have no date. These get a white
				// background only.
				if(txtEventDate.Text.Empty())
				{
					textboxes[sType].BackColor = Color.White;
					continue;
				}

				// Tuple is a reference type, so a column that isn't flagged gives null here.
				var changed = typesChangeds.FirstOrDefault(item => item.Item1 == sType);

				if(changed != null)
				{
					// A flagged column is drawn bold in black, and the sign then picks its shade.
					textboxes[sType].ForeColor = Color.Black;
					textboxes[sType].Font = bold;

					switch(changed.Item2)
					{
						case -1:
						{
							textboxes[sType].BackColor = Color.FromArgb(255, 220, 220);
							break;
						}

						case 1:
						{
							textboxes[sType].BackColor = Color.PaleGreen;
							break;
						}

						default:
						{
							textboxes[sType].BackColor = Color.White;
							break;
						}
					}
				}
				else
				{
					// An unflagged column is drawn grey in the plain font on white, which sets it
					// back after any earlier highlight.
					textboxes[sType].ForeColor = Color.Gray;
					textboxes[sType].Font = font;
					textboxes[sType].BackColor = Color.White;
				}

				// A negative total is shown in red whatever colour was chosen above.
				if(textboxes[sType].Text.StartsWith("-"))
				{
					textboxes[sType].ForeColor = Color.Red;
				}
			}
		}

		/// <summary>
		/// The fonts are created in ReportStart and shared by all the type textboxes, so they are
		/// released here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				font?.Dispose();
				bold?.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout in inches. The report header holds the title, the date, flock
		/// and holding cells, and the logo. The page header and detail carry fixed columns up to
		/// 6.124 and a Totals column from 10.25 to 10.812. The page footer holds the key, the
		/// business details and the page numbers. The FetchData, ReportStart and DataInitialize
		/// handlers are attached near the end.
		/// </summary>
		private void InitializeComponent()
		{
			pageHeader = new PageHeader();
			label4 = new Label();
			label2 = new Label();
			label3 = new Label();
			label5 = new Label();
			label11 = new Label();
			line2 = new Line();
			line3 = new Line();
			line4 = new Line();
			line5 = new Line();
			line8 = new Line();
			line10 = new Line();
			label7 = new Label();
			line1 = new Line();
			line11 = new Line();
			line22 = new Line();
			detail = new Detail();
			textBox8 = new TextBox();
			label6 = new Label();
			textBox7 = new TextBox();
			textBox5 = new TextBox();
			textBox3 = new TextBox();
			textBox2 = new TextBox();
			txtEventDate = new TextBox();
			line12 = new Line();
			line13 = new Line();
			line14 = new Line();
			line17 = new Line();
			line19 = new Line();
			lineDetail = new Line();
			line21 = new Line();
			line23 = new Line();
			pageFooter = new PageFooter();
			txtBusinessDetails = new TextBox();
			lblFooter = new ReportInfo();
			lblPageNumbers = new ReportInfo();
			txtKey = new TextBox();
			reportHeader1 = new ReportHeader();
			txtFlock = new TextBox();
			txtHolding = new TextBox();
			shape1 = new Shape();
			label15 = new Label();
			label13 = new Label();
			label14 = new Label();
			label1 = new Label();
			label31 = new Label();
			picLogo = new Picture();
			line39 = new Line();
			line6 = new Line();
			line7 = new Line();
			line9 = new Line();
			txtDate = new TextBox();
			label12 = new Label();
			line15 = new Line();
			line16 = new Line();
			line27 = new Line();
			line28 = new Line();
			line31 = new Line();
			line18 = new Line();
			line24 = new Line();
			reportFooter1 = new ReportFooter();
			((ISupportInitialize)label4).BeginInit();
			((ISupportInitialize)label2).BeginInit();
			((ISupportInitialize)label3).BeginInit();
			((ISupportInitialize)label5).BeginInit();
			((ISupportInitialize)label11).BeginInit();
			((ISupportInitialize)label7).BeginInit();
			((ISupportInitialize)textBox8).BeginInit();
			((ISupportInitialize)label6).BeginInit();
			((ISupportInitialize)textBox7).BeginInit();
			((ISupportInitialize)textBox5).BeginInit();
			((ISupportInitialize)textBox3).BeginInit();
			((ISupportInitialize)textBox2).BeginInit();
			((ISupportInitialize)txtEventDate).BeginInit();
			((ISupportInitialize)txtBusinessDetails).BeginInit();
			((ISupportInitialize)lblFooter).BeginInit();
			((ISupportInitialize)lblPageNumbers).BeginInit();
			((ISupportInitialize)txtKey).BeginInit();
			((ISupportInitialize)txtFlock).BeginInit();
			((ISupportInitialize)txtHolding).BeginInit();
			((ISupportInitialize)label15).BeginInit();
			((ISupportInitialize)label13).BeginInit();
			((ISupportInitialize)label14).BeginInit();
			((ISupportInitialize)label1).BeginInit();
			((ISupportInitialize)label31).BeginInit();
			((ISupportInitialize)picLogo).BeginInit();
			((ISupportInitialize)txtDate).BeginInit();
			((ISupportInitialize)label12).BeginInit();
			((ISupportInitialize)this).BeginInit();
			// 
			// pageHeader
			// 
			pageHeader.CanGrow = false;
			pageHeader.Controls.AddRange(new ARControl[] { label4, label2, label3, label5, label11, line2, line3, line4, line5, line8, line10, label7, line1, line11, line22 });
			pageHeader.Height = 0.193F;
			pageHeader.Name = "pageHeader";
			// 
			// label4
			// 
			label4.Height = 0.187F;
			label4.HyperLink = null;
			label4.Left = 0F;
			label4.Name = "label4";
			label4.Style = "background-color: #EAF1DD";
			label4.Text = "";
			label4.Top = 0F;
			label4.Width = 10.812F;
			// 
			// label2
			// 
			label2.Height = 0.187F;
			label2.HyperLink = null;
			label2.Left = 0.06200004F;
			label2.Name = "label2";
			label2.Style = "font-family: Arial; font-size: 9pt; text-align: center; vertical-align: middle";
			label2.Text = "Date";
			label2.Top = 0F;
			label2.Width = 0.563F;
			// 
			// label3
			// 
			label3.Height = 0.187F;
			label3.HyperLink = null;
			label3.Left = 0.937F;
			label3.Name = "label3";
			label3.Style = "font-family: Arial; font-size: 9pt; text-align: center; vertical-align: middle";
			label3.Text = "Qty";
			label3.Top = 0F;
			label3.Width = 0.5000001F;
			// 
			// label5
			// 
			label5.Height = 0.187F;
			label5.HyperLink = null;
			label5.Left = 1.562F;
			label5.Name = "label5";
			label5.Style = "font-family: Arial; font-size: 9pt; vertical-align: middle";
			label5.Text = "Moved Between";
			label5.Top = 0F;
			label5.Width = 3.625F;
			// 
			// label11
			// 
			label11.Height = 0.187F;
			label11.HyperLink = null;
			label11.Left = 5.375F;
			label11.Name = "label11";
			label11.Style = "color: Gray; font-family: Arial; font-size: 9pt; vertical-align: middle";
			label11.Text = "Type";
			label11.Top = 0F;
			label11.Width = 0.6869996F;
			// 
			// line2
			// 
			line2.Height = 0.187F;
			line2.Left = 0F;
			line2.LineColor = Color.Gray;
			line2.LineWeight = 1F;
			line2.Name = "line2";
			line2.Top = 0F;
			line2.Width = 0F;
			line2.X1 = 0F;
			line2.X2 = 0F;
			line2.Y1 = 0.187F;
			line2.Y2 = 0F;
			// 
			// line3
			// 
			line3.Height = 0.187F;
			line3.Left = 0.687F;
			line3.LineColor = Color.Gray;
			line3.LineWeight = 1F;
			line3.Name = "line3";
			line3.Top = 0F;
			line3.Width = 0F;
			line3.X1 = 0.687F;
			line3.X2 = 0.687F;
			line3.Y1 = 0.187F;
			line3.Y2 = 0F;
			// 
			// line4
			// 
			line4.Height = 0.187F;
			line4.Left = 0.8750001F;
			line4.LineColor = Color.Silver;
			line4.LineWeight = 1F;
			line4.Name = "line4";
			line4.Top = 0F;
			line4.Width = 5.960464E-08F;
			line4.X1 = 0.8750002F;
			line4.X2 = 0.8750001F;
			line4.Y1 = 0.187F;
			line4.Y2 = 0F;
			// 
			// line5
			// 
			line5.Height = 0.187F;
			line5.Left = 1.5F;
			line5.LineColor = Color.Gray;
			line5.LineWeight = 1F;
			line5.Name = "line5";
			line5.Top = 0F;
			line5.Width = 0F;
			line5.X1 = 1.5F;
			line5.X2 = 1.5F;
			line5.Y1 = 0.187F;
			line5.Y2 = 0F;
			// 
			// line8
			// 
			line8.Height = 0.187F;
			line8.Left = 5.312F;
			line8.LineColor = Color.Gray;
			line8.LineWeight = 1F;
			line8.Name = "line8";
			line8.Top = 0F;
			line8.Width = 0F;
			line8.X1 = 5.312F;
			line8.X2 = 5.312F;
			line8.Y1 = 0.187F;
			line8.Y2 = 0F;
			// 
			// line10
			// 
			line10.Height = 0.187F;
			line10.Left = 10.812F;
			line10.LineColor = Color.Gray;
			line10.LineWeight = 1F;
			line10.Name = "line10";
			line10.Top = 0F;
			line10.Width = 0F;
			line10.X1 = 10.812F;
			line10.X2 = 10.812F;
			line10.Y1 = 0.187F;
			line10.Y2 = 0F;
			// 
			// label7
			// 
			label7.Height = 0.187F;
			label7.HyperLink = null;
			label7.Left = 10.312F;
			label7.Name = "label7";
			label7.Style = "color: Gray; font-family: Arial; font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
			label7.Text = "Totals";
			label7.Top = 0F;
			label7.Width = 0.438001F;
			// 
			// line1
			// 
			line1.Height = 0F;
			line1.Left = 0F;
			line1.LineColor = Color.Gray;
			line1.LineWeight = 1F;
			line1.Name = "line1";
			line1.Top = 0F;
			line1.Width = 10.812F;
			line1.X1 = 0F;
			line1.X2 = 10.812F;
			line1.Y1 = 0F;
			line1.Y2 = 0F;
			// 
			// line11
			// 
			line11.Height = 0F;
			line11.Left = 0F;
			line11.LineColor = Color.Gray;
			line11.LineWeight = 1F;
			line11.Name = "line11";
			line11.Top = 0.187F;
			line11.Width = 10.812F;
			line11.X1 = 0F;
			line11.X2 = 10.812F;
			line11.Y1 = 0.187F;
			line11.Y2 = 0.187F;
			// 
			// line22
			// 
			line22.Height = 0.187F;
			line22.Left = 6.124002F;
			line22.LineColor = Color.Gray;
			line22.LineWeight = 1F;
			line22.Name = "line22";
			line22.Top = 0F;
			line22.Width = 0F;
			line22.X1 = 6.124002F;
			line22.X2 = 6.124002F;
			line22.Y1 = 0.187F;
			line22.Y2 = 0F;
			// 
			// detail
			// 
			detail.Controls.AddRange(new ARControl[] { textBox8, label6, textBox7, textBox5, textBox3, textBox2, txtEventDate, line12, line13, line14, line17, line19, lineDetail, line21, line23 });
			detail.Height = 0.3015832F;
			detail.KeepTogether = true;
			detail.Name = "detail";
			detail.RepeatToFill = true;
			// 
			// textBox8
			// 
			textBox8.DataField = "SheepType";
			textBox8.Height = 0.312F;
			textBox8.Left = 5.375F;
			textBox8.Name = "textBox8";
			textBox8.Style = "font-size: 8.25pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
			textBox8.Text = "10,000";
			textBox8.Top = 0F;
			textBox8.Width = 0.7499998F;
			// 
			// label6
			// 
			label6.Height = 0.312F;
			label6.HyperLink = null;
			label6.Left = 10.25F;
			label6.Name = "label6";
			label6.Style = "background-color: #E0E0E0";
			label6.Text = "";
			label6.Top = 0F;
			label6.Width = 0.5619993F;
			// 
			// textBox7
			// 
			textBox7.DataField = "Total";
			textBox7.Height = 0.312F;
			textBox7.Left = 10.25F;
			textBox7.Name = "textBox7";
			textBox7.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
			textBox7.Text = "10,000";
			textBox7.Top = 0F;
			textBox7.Width = 0.5619993F;
			// 
			// textBox5
			// 
			textBox5.DataField = "Address";
			textBox5.Height = 0.312F;
			textBox5.Left = 1.562F;
			textBox5.Name = "textBox5";
			textBox5.Style = "font-size: 8.25pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
			textBox5.Text = "10,000";
			textBox5.Top = 0F;
			textBox5.Width = 3.688F;
			// 
			// textBox3
			// 
			textBox3.DataField = "Qty";
			textBox3.Height = 0.312F;
			textBox3.Left = 0.8750001F;
			textBox3.Name = "textBox3";
			textBox3.Style = "font-size: 8.25pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			textBox3.Text = "10,000";
			textBox3.Top = 0F;
			textBox3.Width = 0.625F;
			// 
			// textBox2
			// 
			textBox2.DataField = "EventType";
			textBox2.Height = 0.312F;
			textBox2.Left = 0.687F;
			textBox2.Name = "textBox2";
			textBox2.Style = "font-size: 8.25pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			textBox2.Text = "M";
			textBox2.Top = 0F;
			textBox2.Width = 0.188F;
			// 
			// txtEventDate
			// 
			txtEventDate.DataField = "Date";
			txtEventDate.Height = 0.312F;
			txtEventDate.Left = 0F;
			txtEventDate.Name = "txtEventDate";
			txtEventDate.Style = "font-size: 8.25pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			txtEventDate.Text = "88/88/8888";
			txtEventDate.Top = 0F;
			txtEventDate.Width = 0.687F;
			// 
			// line12
			// 
			line12.AnchorBottom = true;
			line12.Height = 0.312F;
			line12.Left = 0.687F;
			line12.LineColor = Color.Gray;
			line12.LineWeight = 1F;
			line12.Name = "line12";
			line12.Top = 0F;
			line12.Width = 0F;
			line12.X1 = 0.687F;
			line12.X2 = 0.687F;
			line12.Y1 = 0.312F;
			line12.Y2 = 0F;
			// 
			// line13
			// 
			line13.AnchorBottom = true;
			line13.Height = 0.312F;
			line13.Left = 0.875F;
			line13.LineColor = Color.Gray;
			line13.LineWeight = 1F;
			line13.Name = "line13";
			line13.Top = 0F;
			line13.Width = 0F;
			line13.X1 = 0.875F;
			line13.X2 = 0.875F;
			line13.Y1 = 0.312F;
			line13.Y2 = 0F;
			// 
			// line14
			// 
			line14.AnchorBottom = true;
			line14.Height = 0.312F;
			line14.Left = 1.5F;
			line14.LineColor = Color.Gray;
			line14.LineWeight = 1F;
			line14.Name = "line14";
			line14.Top = 0F;
			line14.Width = 0F;
			line14.X1 = 1.5F;
			line14.X2 = 1.5F;
			line14.Y1 = 0.312F;
			line14.Y2 = 0F;
			// 
			// line17
			// 
			line17.AnchorBottom = true;
			line17.Height = 0.312F;
			line17.Left = 5.311999F;
			line17.LineColor = Color.Gray;
			line17.LineWeight = 1F;
			line17.Name = "line17";
			line17.Top = 0F;
			line17.Width = 0F;
			line17.X1 = 5.311999F;
			line17.X2 = 5.311999F;
			line17.Y1 = 0.312F;
			line17.Y2 = 0F;
			// 
			// line19
			// 
			line19.AnchorBottom = true;
			line19.Height = 0.312F;
			line19.Left = 10.812F;
			line19.LineColor = Color.Gray;
			line19.LineWeight = 1F;
			line19.Name = "line19";
			line19.Top = 0F;
			line19.Width = 0F;
			line19.X1 = 10.812F;
			line19.X2 = 10.812F;
			line19.Y1 = 0.312F;
			line19.Y2 = 0F;
			// 
			// lineDetail
			// 
			lineDetail.AnchorBottom = true;
			lineDetail.Height = 0F;
			lineDetail.Left = 0F;
			lineDetail.LineColor = Color.Gray;
			lineDetail.LineWeight = 1F;
			lineDetail.Name = "lineDetail";
			lineDetail.Top = 0.312F;
			lineDetail.Width = 10.812F;
			lineDetail.X1 = 0F;
			lineDetail.X2 = 10.812F;
			lineDetail.Y1 = 0.312F;
			lineDetail.Y2 = 0.312F;
			// 
			// line21
			// 
			line21.AnchorBottom = true;
			line21.Height = 0.312F;
			line21.Left = 0F;
			line21.LineColor = Color.Gray;
			line21.LineWeight = 1F;
			line21.Name = "line21";
			line21.Top = 0F;
			line21.Width = 0F;
			line21.X1 = 0F;
			line21.X2 = 0F;
			line21.Y1 = 0.312F;
			line21.Y2 = 0F;
			// 
			// line23
			// 
			line23.AnchorBottom = true;
			line23.Height = 0.312F;
			line23.Left = 6.123999F;
			line23.LineColor = Color.Gray;
			line23.LineWeight = 1F;
			line23.Name = "line23";
			line23.Top = 0F;
			line23.Width = 0F;
			line23.X1 = 6.123999F;
			line23.X2 = 6.123999F;
			line23.Y1 = 0.312F;
			line23.Y2 = 0F;
			// 
			// pageFooter
			// 
			pageFooter.Controls.AddRange(new ARControl[] { txtBusinessDetails, lblFooter, lblPageNumbers, txtKey });
			pageFooter.Height = 0.6560833F;
			pageFooter.Name = "pageFooter";
			// 
			// txtBusinessDetails
			// 
			txtBusinessDetails.Height = 0.188F;
			txtBusinessDetails.Left = 0F;
			txtBusinessDetails.Name = "txtBusinessDetails";
			txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
			txtBusinessDetails.Text = "textBox17";
			txtBusinessDetails.Top = 0.25F;
			txtBusinessDetails.Width = 10.812F;
			// 
			// lblFooter
			// 
			lblFooter.FormatString = null;
			lblFooter.Height = 0.187F;
			lblFooter.Left = 0F;
			lblFooter.Name = "lblFooter";
			lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
			lblFooter.Top = 0.438F;
			lblFooter.Width = 9.687F;
			// 
			// lblPageNumbers
			// 
			lblPageNumbers.CanGrow = false;
			lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
			lblPageNumbers.Height = 0.187F;
			lblPageNumbers.Left = 9.75F;
			lblPageNumbers.Name = "lblPageNumbers";
			lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
			lblPageNumbers.Top = 0.438F;
			lblPageNumbers.Width = 1.062F;
			// 
			// txtKey
			// 
			txtKey.DataField = "DamBirthDate";
			txtKey.Height = 0.1880001F;
			txtKey.Left = 0F;
			txtKey.Name = "txtKey";
			txtKey.Style = "color: DimGray; font-size: 8.25pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtKey.Text = "B: Birth, P: Purchase, M: Movement, R: Retained, S: Sale, D: Death, L: Missing, F: Found, T: Transfer";
			txtKey.Top = 0.06200004F;
			txtKey.Width = 10.812F;
			// 
			// reportHeader1
			// 
			reportHeader1.Controls.AddRange(new ARControl[] { txtFlock, txtHolding, shape1, label15, label13, label14, label1, label31, picLogo, line39, line6, line7, line9, txtDate, label12, line15, line16, line27, line28, line31, line18, line24 });
			reportHeader1.Height = 0.9390835F;
			reportHeader1.Name = "reportHeader1";
			// 
			// txtFlock
			// 
			txtFlock.Height = 0.25F;
			txtFlock.Left = 1.812F;
			txtFlock.Name = "txtFlock";
			txtFlock.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			txtFlock.Text = "88/88/8888 - 88/88/8888";
			txtFlock.Top = 0.625F;
			txtFlock.Width = 4.375F;
			// 
			// txtHolding
			// 
			txtHolding.DataField = "FieldName";
			txtHolding.Height = 0.25F;
			txtHolding.Left = 6.312F;
			txtHolding.Name = "txtHolding";
			txtHolding.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			txtHolding.Text = "88/88/8888 - 88/88/8888";
			txtHolding.Top = 0.625F;
			txtHolding.Width = 4.438001F;
			// 
			// shape1
			// 
			shape1.BackColor = Color.FromArgb(224, 224, 224);
			shape1.Height = 0.25F;
			shape1.Left = 0F;
			shape1.LineColor = Color.FromArgb(224, 224, 224);
			shape1.Name = "shape1";
			shape1.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
			shape1.Top = 0.3750001F;
			shape1.Width = 10.812F;
			// 
			// label15
			// 
			label15.Height = 0.25F;
			label15.HyperLink = null;
			label15.Left = 6.312F;
			label15.Name = "label15";
			label15.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			label15.Text = "Holding";
			label15.Top = 0.3750001F;
			label15.Width = 4.438001F;
			// 
			// label13
			// 
			label13.Height = 0.25F;
			label13.HyperLink = null;
			label13.Left = 1.812F;
			label13.Name = "label13";
			label13.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			label13.Text = "Flock";
			label13.Top = 0.3750001F;
			label13.Width = 4.375F;
			// 
			// label14
			// 
			label14.Height = 0.312F;
			label14.HyperLink = null;
			label14.Left = 0F;
			label14.Name = "label14";
			label14.Style = "background-color: #B7C5D9";
			label14.Text = "";
			label14.Top = 0F;
			label14.Width = 10.812F;
			// 
			// label1
			// 
			label1.DataField = "GroupTitle";
			label1.Height = 0.312F;
			label1.HyperLink = null;
			label1.Left = 0.06200001F;
			label1.Name = "label1";
			label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; ddo-char-set: 0";
			label1.Text = "Flock Management Record";
			label1.Top = 0F;
			label1.Width = 5.937F;
			// 
			// label31
			// 
			label31.Height = 0.312F;
			label31.HyperLink = null;
			label31.Left = 8.437F;
			label31.Name = "label31";
			label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
			label31.Text = "www.flockrecords.example";
			label31.Top = 0F;
			label31.Width = 1.874999F;
			// 
			// picLogo
			// 
			picLogo.Height = 0.312F;
			picLogo.HyperLink = null;
			picLogo.Left = 10.375F;
			picLogo.Name = "picLogo";
			picLogo.PictureAlignment = PictureAlignment.TopLeft;
			picLogo.SizeMode = SizeModes.Zoom;
			picLogo.Top = 0F;
			picLogo.Width = 0.3749989F;
			// 
			// line39
			// 
			line39.Height = 0F;
			line39.Left = 0F;
			line39.LineColor = Color.Gray;
			line39.LineWeight = 1F;
			line39.Name = "line39";
			line39.Top = 0F;
			line39.Width = 10.812F;
			line39.X1 = 0F;
			line39.X2 = 10.812F;
			line39.Y1 = 0F;
			line39.Y2 = 0F;
			// 
			// line6
			// 
			line6.Height = 0F;
			line6.Left = 0F;
			line6.LineColor = Color.Gray;
			line6.LineWeight = 1F;
			line6.Name = "line6";
			line6.Top = 0.312F;
			line6.Width = 10.812F;
			line6.X1 = 0F;
			line6.X2 = 10.812F;
			line6.Y1 = 0.312F;
			line6.Y2 = 0.312F;
			// 
			// line7
			// 
			line7.Height = 0.313F;
			line7.Left = 0F;
			line7.LineColor = Color.Gray;
			line7.LineWeight = 1F;
			line7.Name = "line7";
			line7.Top = 0F;
			line7.Width = 0F;
			line7.X1 = 0F;
			line7.X2 = 0F;
			line7.Y1 = 0F;
			line7.Y2 = 0.313F;
			// 
			// line9
			// 
			line9.Height = 0.313F;
			line9.Left = 10.812F;
			line9.LineColor = Color.Gray;
			line9.LineWeight = 1F;
			line9.Name = "line9";
			line9.Top = 0F;
			line9.Width = 0F;
			line9.X1 = 10.812F;
			line9.X2 = 10.812F;
			line9.Y1 = 0F;
			line9.Y2 = 0.313F;
			// 
			// txtDate
			// 
			txtDate.DataField = "FieldName";
			txtDate.Height = 0.25F;
			txtDate.Left = 0.06299999F;
			txtDate.Name = "txtDate";
			txtDate.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			txtDate.Text = "88/88/8888 - 88/88/8888";
			txtDate.Top = 0.6250002F;
			txtDate.Width = 1.624F;
			// 
			// label12
			// 
			label12.Height = 0.25F;
			label12.HyperLink = null;
			label12.Left = 0.06299999F;
			label12.Name = "label12";
			label12.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			label12.Text = "Dates";
			label12.Top = 0.3750001F;
			label12.Width = 1.562F;
			// 
			// line15
			// 
			line15.Height = 1.192093E-07F;
			line15.Left = 0F;
			line15.LineColor = Color.FromArgb(128, 128, 128);
			line15.LineWeight = 1F;
			line15.Name = "line15";
			line15.Top = 0.3750001F;
			line15.Width = 10.812F;
			line15.X1 = 0F;
			line15.X2 = 10.812F;
			line15.Y1 = 0.3750001F;
			line15.Y2 = 0.3750002F;
			// 
			// line16
			// 
			line16.Height = 2.384186E-07F;
			line16.Left = 0F;
			line16.LineColor = Color.FromArgb(128, 128, 128);
			line16.LineWeight = 1F;
			line16.Name = "line16";
			line16.Top = 0.6250002F;
			line16.Width = 10.812F;
			line16.X1 = 0F;
			line16.X2 = 10.812F;
			line16.Y1 = 0.6250002F;
			line16.Y2 = 0.6250004F;
			// 
			// line27
			// 
			line27.Height = 2.980232E-07F;
			line27.Left = 0F;
			line27.LineColor = Color.FromArgb(128, 128, 128);
			line27.LineWeight = 1F;
			line27.Name = "line27";
			line27.Top = 0.8749999F;
			line27.Width = 10.812F;
			line27.X1 = 0F;
			line27.X2 = 10.812F;
			line27.Y1 = 0.8749999F;
			line27.Y2 = 0.8750002F;
			// 
			// line28
			// 
			line28.Height = 0.5009998F;
			line28.Left = 1.75F;
			line28.LineColor = Color.FromArgb(128, 128, 128);
			line28.LineWeight = 1F;
			line28.Name = "line28";
			line28.Top = 0.3750001F;
			line28.Width = 0F;
			line28.X1 = 1.75F;
			line28.X2 = 1.75F;
			line28.Y1 = 0.3750001F;
			line28.Y2 = 0.8759999F;
			// 
			// line31
			// 
			line31.Height = 0.501F;
			line31.Left = 10.812F;
			line31.LineColor = Color.FromArgb(128, 128, 128);
			line31.LineWeight = 1F;
			line31.Name = "line31";
			line31.Top = 0.3750001F;
			line31.Width = 0F;
			line31.X1 = 10.812F;
			line31.X2 = 10.812F;
			line31.Y1 = 0.3750001F;
			line31.Y2 = 0.8760001F;
			// 
			// line18
			// 
			line18.Height = 0.501F;
			line18.Left = 0F;
			line18.LineColor = Color.FromArgb(128, 128, 128);
			line18.LineWeight = 1F;
			line18.Name = "line18";
			line18.Top = 0.375F;
			line18.Width = 0F;
			line18.X1 = 0F;
			line18.X2 = 0F;
			line18.Y1 = 0.375F;
			line18.Y2 = 0.876F;
			// 
			// line24
			// 
			line24.Height = 0.5009998F;
			line24.Left = 6.249F;
			line24.LineColor = Color.FromArgb(128, 128, 128);
			line24.LineWeight = 1F;
			line24.Name = "line24";
			line24.Top = 0.3750001F;
			line24.Width = 0F;
			line24.X1 = 6.249F;
			line24.X2 = 6.249F;
			line24.Y1 = 0.3750001F;
			line24.Y2 = 0.8759999F;
			// 
			// reportFooter1
			// 
			reportFooter1.Height = 0F;
			reportFooter1.Name = "reportFooter1";
			// 
			// rptFlockManagementRecord
			// 
			MasterReport = false;
			PageSettings.DefaultPaperSize = false;
			PageSettings.Margins.Bottom = 0.4F;
			PageSettings.Margins.Left = 0.4F;
			PageSettings.Margins.Right = 0.4F;
			PageSettings.Margins.Top = 0.4F;
			PageSettings.Orientation = PageOrientation.Landscape;
			PageSettings.PaperHeight = 11.69291F;
			PageSettings.PaperKind = PaperKind.A4;
			PageSettings.PaperWidth = 8.267716F;
			PrintWidth = 10.89F;
			Sections.Add(reportHeader1);
			Sections.Add(pageHeader);
			Sections.Add(detail);
			Sections.Add(pageFooter);
			Sections.Add(reportFooter1);
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			FetchData += rptFlockManagementRecord_FetchData;
			ReportStart += rptFlockManagementRecord_ReportStart;
			DataInitialize += rptFlockManagementRecord_DataInitialize;
			((ISupportInitialize)label4).EndInit();
			((ISupportInitialize)label2).EndInit();
			((ISupportInitialize)label3).EndInit();
			((ISupportInitialize)label5).EndInit();
			((ISupportInitialize)label11).EndInit();
			((ISupportInitialize)label7).EndInit();
			((ISupportInitialize)textBox8).EndInit();
			((ISupportInitialize)label6).EndInit();
			((ISupportInitialize)textBox7).EndInit();
			((ISupportInitialize)textBox5).EndInit();
			((ISupportInitialize)textBox3).EndInit();
			((ISupportInitialize)textBox2).EndInit();
			((ISupportInitialize)txtEventDate).EndInit();
			((ISupportInitialize)txtBusinessDetails).EndInit();
			((ISupportInitialize)lblFooter).EndInit();
			((ISupportInitialize)lblPageNumbers).EndInit();
			((ISupportInitialize)txtKey).EndInit();
			((ISupportInitialize)txtFlock).EndInit();
			((ISupportInitialize)txtHolding).EndInit();
			((ISupportInitialize)label15).EndInit();
			((ISupportInitialize)label13).EndInit();
			((ISupportInitialize)label14).EndInit();
			((ISupportInitialize)label1).EndInit();
			((ISupportInitialize)label31).EndInit();
			((ISupportInitialize)picLogo).EndInit();
			((ISupportInitialize)txtDate).EndInit();
			((ISupportInitialize)label12).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
