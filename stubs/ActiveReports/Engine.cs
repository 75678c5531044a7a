// Stand-in for ActiveReports: the run of a section report. It walks the records (FetchData, or one
// record when there is none), breaks groups when their field changes, raises each section's events,
// grows text to fit, works out summaries, and lays the sections on pages with page headers and
// footers, group and page breaks. Sub-reports are run the same way into their parent's section.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    internal class Engine
    {
        /// <summary>Running values of one summary text box over its range of records.</summary>
        internal class Summary
        {
            private decimal sum;
            private int count;
            private decimal? min, max;
            private int numbers;

            public void Add(object value, bool countNulls)
            {
                if (value == null || value is DBNull)
                {
                    if (countNulls) this.count++;
                    return;
                }
                this.count++;
                decimal number;
                try { number = Convert.ToDecimal(value); }
                catch (Exception) { return; }
                this.numbers++;
                this.sum += number;
                this.min = this.min.HasValue ? Math.Min(this.min.Value, number) : number;
                this.max = this.max.HasValue ? Math.Max(this.max.Value, number) : number;
            }

            public object Value(SummaryFunc func)
            {
                switch (func)
                {
                    case SummaryFunc.Count: return this.count;
                    case SummaryFunc.Avg: return this.numbers == 0 ? (object)null : this.sum / this.numbers;
                    case SummaryFunc.Min: return this.min;
                    case SummaryFunc.Max: return this.max;
                    default: return this.sum;
                }
            }
        }

        private class Box
        {
            public TextBox TextBox;
            public Summary Range = new Summary();
            public Summary All = new Summary();
        }

        private readonly SectionReport report;
        private readonly bool inline;
        private readonly DateTime runTime = DateTime.Now;
        private ReportHeader reportHeader;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportFooter reportFooter;
        private List<GroupHeader> groupHeaders;
        private List<GroupFooter> groupFooters;
        private List<Box> boxes;
        private readonly List<Page> pages = new List<Page>();
        private Page page;
        private float y;
        private bool body, detailOnPage, pendingBreak, inData;
        private int openGroups;

        public Engine(SectionReport report, bool inline)
        {
            this.report = report;
            this.inline = inline;
        }

        private PageSettings Settings => this.report.PageSettings;
        private float Left => this.inline ? 0f : this.Settings.Margins.Left;
        private float Bottom => this.inline ? float.MaxValue
            : this.Settings.Height - this.Settings.Margins.Bottom - (this.pageFooter != null && this.pageFooter.Visible ? this.pageFooter.Height : 0f);

        /// <summary>Runs the report onto its Document's pages.</summary>
        public void Execute()
        {
            this.Walk();
            foreach (Page page in this.pages) this.report.Document.Pages.Add(page);
            Resolve(this.pages, this.runTime);
        }

        /// <summary>Runs the report as a sub-report: its items from its own top left corner, and their height.</summary>
        public List<PageItem> ExecuteInline(out float height)
        {
            this.Walk();
            height = this.y;
            return this.pages[0].Items;
        }

        private void Walk()
        {
            var sections = this.report.Sections;
            this.reportHeader = sections.OfType<ReportHeader>().FirstOrDefault();
            this.pageHeader = sections.OfType<PageHeader>().FirstOrDefault();
            this.detail = sections.OfType<Detail>().FirstOrDefault();
            this.pageFooter = sections.OfType<PageFooter>().FirstOrDefault();
            this.reportFooter = sections.OfType<ReportFooter>().FirstOrDefault();
            this.groupHeaders = sections.OfType<GroupHeader>().ToList();
            this.groupFooters = sections.OfType<GroupFooter>().ToList();

            this.report.OnReportStart();
            this.report.OnDataInitialize();

            this.boxes = sections.SelectMany(section => section.Controls.OfType<TextBox>())
                .Where(box => box.SummaryType != SummaryType.None && !string.IsNullOrEmpty(box.DataField))
                .Select(box => new Box { TextBox = box }).ToList();

            this.BeginPage(true);
            this.Print(this.reportHeader);
            if (this.pages.Count == 1 && this.reportHeader != null && !this.inline) this.PrintPageHeader();

            this.inData = true;
            var fields = this.report.Fields;
            object[] keys = null;
            object[] last = null;
            int n = this.groupHeaders.Count;
            bool any = false;
            while (true)
            {
                if (this.report.HasFetchData)
                {
                    object[] before = fields.Snapshot();
                    if (!this.report.Fetch())
                    {
                        fields.Restore(before);
                        break;
                    }
                }
                else if (any)
                {
                    break;
                }

                object[] current = fields.Snapshot();
                object[] newKeys = this.groupHeaders.Select(header => string.IsNullOrEmpty(header.DataField) ? null : fields[header.DataField]?.Value).ToArray();
                int level = 0;
                if (keys != null)
                {
                    while (level < n && Equals(keys[level], newKeys[level])) level++;
                    if (level < n)
                    {
                        fields.Restore(last);
                        this.PrintGroupFooters(level);
                        fields.Restore(current);
                    }
                }
                for (int i = keys == null ? 0 : level; i < n; i++)
                {
                    foreach (Box box in this.boxes.Where(box => box.TextBox.SummaryType == SummaryType.SubTotal && this.GroupOf(box) == i))
                        box.Range = new Summary();
                    this.Print(this.groupHeaders[i]);
                    this.openGroups = i + 1;
                }

                foreach (Box box in this.boxes)
                {
                    object value = fields[box.TextBox.DataField]?.Value;
                    box.Range.Add(value, box.TextBox.CountNullValues);
                    box.All.Add(value, box.TextBox.CountNullValues);
                }

                this.Print(this.detail);
                if (this.detail != null && this.detail.Visible) this.detailOnPage = true;
                keys = newKeys;
                last = current;
                any = true;
            }

            if (any) this.PrintGroupFooters(0);
            this.inData = false;
            this.Print(this.reportFooter);
            this.EndPage();
            this.report.OnReportEnd();
        }

        /// <summary>Index of the group a SubTotal box sums over: its SummaryGroup, else the innermost group.</summary>
        private int GroupOf(Box box)
        {
            int index = this.groupHeaders.FindIndex(header => header.Name == box.TextBox.SummaryGroup);
            return index >= 0 ? index : this.groupHeaders.Count - 1;
        }

        /// <summary>Prints the footers of the open groups from the innermost out to level.</summary>
        private void PrintGroupFooters(int level)
        {
            for (int i = this.groupHeaders.Count - 1; i >= level; i--)
            {
                int footer = this.groupFooters.Count - 1 - i;
                this.openGroups = i;
                if (footer >= 0 && footer < this.groupFooters.Count) this.Print(this.groupFooters[footer]);
            }
        }

        private void BeginPage(bool first)
        {
            this.page = new Page
            {
                Width = this.inline ? 0f : this.Settings.Width,
                Height = this.inline ? 0f : this.Settings.Height,
                Margins = new Margins { Left = this.Settings.Margins.Left, Right = this.Settings.Margins.Right, Top = this.Settings.Margins.Top, Bottom = this.Settings.Margins.Bottom },
            };
            this.pages.Add(this.page);
            this.y = this.inline ? 0f : this.Settings.Margins.Top;
            this.body = false;
            this.detailOnPage = false;
            this.pendingBreak = false;
            foreach (Box box in this.boxes.Where(box => box.TextBox.SummaryType == SummaryType.PageTotal)) box.Range = new Summary();
            if (this.inline || (first && this.reportHeader != null)) return;

            this.PrintPageHeader();
            if (!first && this.inData)
            {
                for (int i = 0; i < this.openGroups; i++)
                {
                    if (this.groupHeaders[i].RepeatStyle == RepeatStyle.OnPage) this.Print(this.groupHeaders[i], false);
                }
            }
        }

        private void PrintPageHeader()
        {
            if (this.pageHeader == null) return;
            this.Lay(this.pageHeader, this.Build(this.pageHeader, out float height), height, false);
        }

        private void EndPage()
        {
            if (this.inline) return;
            if (this.detail != null && this.detail.RepeatToFill && this.detailOnPage)
            {
                List<PageItem> blank = this.Build(this.detail, out float height, true);
                while (height > 0 && this.y + height <= this.Bottom)
                {
                    foreach (PageItem item in blank) this.page.Items.Add(item.Offset(0, this.y));
                    this.y += height;
                }
            }
            if (this.pageFooter != null)
            {
                List<PageItem> items = this.Build(this.pageFooter, out float height);
                if (this.pageFooter.Visible)
                {
                    float top = this.Settings.Height - this.Settings.Margins.Bottom - this.pageFooter.Height;
                    foreach (PageItem item in items) this.page.Items.Add(item.Offset(0, top));
                }
            }
        }

        private void BreakPage()
        {
            this.EndPage();
            this.BeginPage(false);
        }

        /// <summary>Prints one section: binds it, raises its events, grows it, and lays it down.</summary>
        private void Print(Section section, bool body = true)
        {
            if (section == null) return;
            if (body && !this.inline && this.pendingBreak) this.BreakPage();
            List<PageItem> items = this.Build(section, out float height);
            if (!section.Visible) return;
            this.Lay(section, items, height, body);
            if (body && section.NewPage == NewPage.After) this.pendingBreak = true;
        }

        /// <summary>Lays a built section at the current position, going on to new pages as it needs.</summary>
        private void Lay(Section section, List<PageItem> items, float height, bool body)
        {
            float room = this.Bottom - this.y;
            if (body && height > room && this.body && (section.KeepTogether || height <= this.Bottom - this.Settings.Margins.Top))
            {
                this.BreakPage();
                room = this.Bottom - this.y;
            }

            // Whatever is still taller than the room left is split between pages at item edges.
            float offset = 0f;
            var rest = items.OrderBy(item => item.Bounds.Top).ToList();
            while (body && !this.inline && height - offset > room && room > 0)
            {
                float cut = offset + room;
                foreach (PageItem item in rest)
                {
                    if (item.Bounds.Top > offset && item.Bounds.Top < cut && item.Bounds.Bottom > cut && item.Bounds.Height <= room)
                        cut = item.Bounds.Top;
                }
                var here = rest.Where(item => item.Bounds.Top < cut).ToList();
                foreach (PageItem item in here) this.page.Items.Add(item.Offset(0, this.y - offset));
                rest = rest.Except(here).ToList();
                this.body = true;
                this.BreakPage();
                offset = cut;
                room = this.Bottom - this.y;
            }

            foreach (PageItem item in rest) this.page.Items.Add(item.Offset(0, this.y - offset));
            this.y += height - offset;
            if (body) this.body = true;
        }

        /// <summary>
        /// Binds the section's controls, raises Format, grows text and sub-reports to fit (pushing down
        /// the controls below), raises BeforePrint and returns what it prints, relative to the section's
        /// top. Places and heights changed by growing or in BeforePrint go back to the ones set before
        /// growing once the items are made.
        /// A blank build (repeat to fill) raises no events and leaves bound text empty.
        /// </summary>
        private List<PageItem> Build(Section section, out float height, bool blank = false)
        {
            var fields = this.report.Fields;
            if (!blank)
            {
                foreach (TextBox box in section.Controls.OfType<TextBox>())
                {
                    Box summary = this.boxes.FirstOrDefault(item => item.TextBox == box);
                    if (summary != null)
                    {
                        box.Value = (box.SummaryRunning == SummaryRunning.All ? summary.All : summary.Range).Value(box.SummaryFunc);
                        box.Text = box.FormatValue(box.Value);
                    }
                    else if (!string.IsNullOrEmpty(box.DataField) && fields[box.DataField] != null)
                    {
                        box.Value = fields[box.DataField].Value;
                        box.Text = box.FormatValue(box.Value);
                    }
                }
                foreach (Label label in section.Controls.OfType<Label>().Where(label => !string.IsNullOrEmpty(label.DataField) && fields[label.DataField] != null))
                    label.Text = Convert.ToString(fields[label.DataField].Value);
                section.OnFormat();
            }

            var heights = section.Controls.ToDictionary(control => control, control => control.Height);
            var tops = section.Controls.ToDictionary(control => control, control => control.Top);
            float designHeight = section.Height;
            var subs = new Dictionary<SubReport, List<PageItem>>();
            height = section.Height;
            if (!section.Visible) return new List<PageItem>();

            foreach (ARControl control in section.Controls.Where(control => control.Visible).OrderBy(control => control.Top))
            {
                float bottom = control.Top + control.Height;
                if (control is TextControl text && text.CanGrow && !blank)
                {
                    PaddingEx pad = text.Padding;
                    float need = Measure.TextHeight(text.Text, text.Font, text.Width - (pad.Left + pad.Right) / 72f, text.WrapMode != WrapMode.NoWrap) + (pad.Top + pad.Bottom) / 72f;
                    if (need > text.Height) text.Height = need;
                }
                else if (control is SubReport sub && sub.Report != null && !blank)
                {
                    sub.Report.Document.Pages.Clear();
                    subs[sub] = new Engine(sub.Report, true).ExecuteInline(out float subHeight);
                    if (sub.CanGrow && subHeight > sub.Height) sub.Height = subHeight;
                    if (sub.CanShrink && subHeight < sub.Height) sub.Height = subHeight;
                }
                // A control that grows pushes down the controls below it.
                float grown = control.Top + control.Height - bottom;
                if (grown > 0)
                    foreach (ARControl below in section.Controls.Where(other => other != control && other.Top >= bottom - 0.001f)) below.Top += grown;
            }
            this.Grow(section, designHeight);
            if (!blank) section.OnBeforePrint();
            this.Grow(section, designHeight);
            height = section.Height;

            var items = new List<PageItem>();
            foreach (ARControl control in section.Controls.Where(control => control.Visible))
                this.Add(items, control, blank, subs);

            foreach (var pair in tops) pair.Key.Top = pair.Value;
            foreach (var pair in heights) pair.Key.Height = pair.Value;
            section.Height = designHeight;
            return items;
        }

        /// <summary>Makes a growing section tall enough for its controls, and stretches lines anchored to its bottom.</summary>
        private void Grow(Section section, float designHeight)
        {
            var shown = section.Controls.Where(control => control.Visible && !(control is Line line && line.AnchorBottom)).ToList();
            float bottom = shown.Count == 0 ? 0f : shown.Max(control => control.Top + control.Height);
            if (section.CanGrow && bottom > section.Height) section.Height = bottom;
            foreach (Line line in section.Controls.OfType<Line>().Where(line => line.AnchorBottom))
            {
                float end = Math.Max(line.Y1, line.Y2);
                if (section.Height > end && end >= designHeight - 0.001f)
                {
                    if (line.Y1 > line.Y2) line.Y1 = section.Height; else line.Y2 = section.Height;
                }
            }
        }

        private void Add(List<PageItem> items, ARControl control, bool blank, Dictionary<SubReport, List<PageItem>> subs)
        {
            float x = this.Left + control.Left;
            var bounds = new RectangleF(x, control.Top, control.Width, control.Height);
            switch (control)
            {
                case Line line:
                    items.Add(new PageItem
                    {
                        Kind = ItemKind.Line, Bounds = bounds, LineColor = line.LineColor, LineWeight = line.LineWeight,
                        From = new PointF(this.Left + line.X1, line.Y1), To = new PointF(this.Left + line.X2, line.Y2),
                    });
                    break;
                case Shape shape:
                    items.Add(new PageItem { Kind = ItemKind.Box, Bounds = bounds, BackColor = shape.BackColor, LineColor = shape.LineColor, LineWeight = shape.LineWeight, Radius = shape.RoundingRadius?.Default ?? 0f });
                    break;
                case Picture picture:
                    if (picture.Image != null)
                        items.Add(new PageItem { Kind = ItemKind.Image, Bounds = bounds, Image = picture.Image, SizeMode = picture.SizeMode, PictureAlignment = picture.PictureAlignment });
                    break;
                case SubReport sub:
                    if (subs.TryGetValue(sub, out List<PageItem> inner))
                        items.AddRange(inner.Select(item => item.Offset(x, control.Top)));
                    if (sub.CloseBorder)
                        items.Add(new PageItem { Kind = ItemKind.Box, Bounds = bounds });
                    break;
                case TextControl text:
                    var item = new PageItem
                    {
                        Kind = ItemKind.Text, Bounds = bounds, Text = text.Text, Font = text.Font, ForeColor = text.ForeColor, BackColor = text.BackColor,
                        Alignment = text.Alignment, VerticalAlignment = text.VerticalAlignment, Wrap = text.WrapMode != WrapMode.NoWrap, Padding = text.Padding,
                    };
                    if (text is ReportInfo info)
                        item.Info = info;
                    else if (text is Label && blank && !string.IsNullOrEmpty(text.DataField))
                        item.Text = string.Empty;
                    else if (text is TextBox box)
                    {
                        if (blank && !string.IsNullOrEmpty(box.DataField)) item.Text = string.Empty;
                        Box summary = this.boxes.FirstOrDefault(entry => entry.TextBox == box);
                        if (summary != null && !blank && box.SummaryRunning == SummaryRunning.None)
                        {
                            item.Summary = summary.Range;
                            item.SummaryBox = box;
                        }
                    }
                    items.Add(item);
                    break;
            }
        }

        /// <summary>Fills in text known only at the end: page numbers and the final value of each summary.</summary>
        private static void Resolve(List<Page> pages, DateTime runTime)
        {
            for (int i = 0; i < pages.Count; i++)
            {
                foreach (PageItem item in pages[i].Items)
                {
                    if (item.Info != null) item.Text = item.Info.Resolve(i + 1, pages.Count, runTime);
                    if (item.Summary != null) item.Text = item.SummaryBox.FormatValue(item.Summary.Value(item.SummaryBox.SummaryFunc));
                    item.Info = null;
                    item.Summary = null;
                }
            }
        }
    }
}
