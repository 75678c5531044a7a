// Stand-in for ActiveReports: SectionReport. Run() raises the report's own events in order
// (ReportStart, DataInitialize, FetchData for each record, each section's Format and BeforePrint,
// ReportEnd) and lays each printed section's controls on pages of its Document (see Engine.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Margins = GrapeCity.ActiveReports.Document.Section.Margins;

namespace GrapeCity.ActiveReports
{
    public class SectionReport : Component, ISupportInitialize
    {
        public SectionReport()
        {
            this.Sections = new SectionCollection(this);
        }

        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            /// <summary>Set true by the handler when there are no more records.</summary>
            public bool EOF { get; set; }
        }

        public SectionCollection Sections { get; }
        public FieldCollection Fields { get; } = new FieldCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public float PrintWidth { get; set; } = 6.5f;
        public SectionDocument Document { get; } = new SectionDocument();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public bool MasterReport { get; set; }
        public CompatibilityModes CompatibilityMode { get; set; }
        /// <summary>The culture OutputFormat writes values in; the thread's culture when none is set.</summary>
        public System.Globalization.CultureInfo Culture { get; set; }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler ReportEnd;

        internal Style NormalStyle => new Style(this.StyleSheet.FirstOrDefault(item => item.Name == "Normal")?.Style);

        /// <summary>Runs the report into Document, replacing the pages of any earlier run.</summary>
        public void Run()
        {
            this.Document.Pages.Clear();
            new Engine(this, false).Execute();
        }

        internal void OnReportStart() { this.ReportStart?.Invoke(this, EventArgs.Empty); }
        internal void OnDataInitialize() { this.DataInitialize?.Invoke(this, EventArgs.Empty); }
        internal void OnReportEnd() { this.ReportEnd?.Invoke(this, EventArgs.Empty); }
        internal bool HasFetchData => this.FetchData != null;

        /// <summary>Asks the report's FetchData handlers for the next record; false at the end.</summary>
        internal bool Fetch()
        {
            var args = new FetchEventArgs();
            this.FetchData(this, args);
            return !args.EOF;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Paper size and margins in inches.</summary>
    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public bool DefaultPaperSize { get; set; }

        /// <summary>Paper width as printed: landscape puts the longer side across.</summary>
        internal float Width => this.Orientation == PageOrientation.Landscape ? Math.Max(this.PaperWidth, this.PaperHeight) : this.PaperWidth;
        internal float Height => this.Orientation == PageOrientation.Landscape ? Math.Min(this.PaperWidth, this.PaperHeight) : this.PaperHeight;
    }

    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public class Margins
    {
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
    }
}
