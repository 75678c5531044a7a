// Stand-in for ActiveReports: the sections of a section report (report, page and group headers and
// footers, detail) and the collections of sections, controls and fields.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public abstract class Section : Component
    {
        protected Section() { this.Controls = new ControlCollection(this); }

        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public ControlCollection Controls { get; }
        internal SectionReport Report { get; set; }

        /// <summary>Raised once the section's bound controls hold the current record's values.</summary>
        public event EventHandler Format;

        /// <summary>Raised after the section has grown to fit its controls, just before it is laid on the page.</summary>
        public event EventHandler BeforePrint;

        internal void OnFormat() { this.Format?.Invoke(this, EventArgs.Empty); }
        internal void OnBeforePrint() { this.BeforePrint?.Invoke(this, EventArgs.Empty); }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class GroupFooter : Section { }

    public class GroupHeader : Section
    {
        /// <summary>The field whose change starts a new group; with none the group spans the whole report.</summary>
        public string DataField { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public bool ColumnGroupKeepTogether { get; set; }
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
        /// <summary>Fills the rest of each page with empty copies of the detail.</summary>
        public bool RepeatToFill { get; set; }
    }

    public class ControlCollection : Collection<ARControl>
    {
        private readonly Section section;

        internal ControlCollection(Section section) { this.section = section; }

        /// <summary>The control with the name, or null.</summary>
        public ARControl this[string name] => this.FirstOrDefault(control => control.Name == name);

        public void AddRange(ARControl[] controls)
        {
            foreach (ARControl control in controls) this.Add(control);
        }

        protected override void InsertItem(int index, ARControl item)
        {
            item.Section = this.section;
            base.InsertItem(index, item);
        }
    }

    public class SectionCollection : Collection<Section>
    {
        private readonly SectionReport report;

        internal SectionCollection(SectionReport report) { this.report = report; }

        protected override void InsertItem(int index, Section item)
        {
            item.Report = this.report;
            base.InsertItem(index, item);
        }
    }
}

namespace GrapeCity.ActiveReports.Data
{
    /// <summary>A named value of the current record, set by FetchData and read by bound controls.</summary>
    public class Field
    {
        internal Field(string name) { this.Name = name; }

        public string Name { get; }
        public object Value { get; set; }
    }

    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> fields = new List<Field>();

        public Field this[string name] => this.fields.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));

        public Field this[int index] => this.fields[index];

        /// <summary>A name added twice keeps its one field, so a report can be run again.</summary>
        public Field Add(string name)
        {
            Field field = this[name];
            if (field == null) this.fields.Add(field = new Field(name));
            return field;
        }

        internal object[] Snapshot() => this.fields.Select(item => item.Value).ToArray();

        internal void Restore(object[] values)
        {
            for (int i = 0; i < values.Length && i < this.fields.Count; i++) this.fields[i].Value = values[i];
        }

        public IEnumerator<Field> GetEnumerator() => this.fields.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
