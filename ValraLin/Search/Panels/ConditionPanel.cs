using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Data.Db;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;

namespace ValraLin.Search.Panels
{
    /// <summary>
    /// Base of the search screen's condition rows: a header with the condition's description and
    /// Clear and Remove buttons, and pnlContainer below it holding the derived panel's editors.
    /// A derived panel gives the SQL clause and its parameters for the values entered.
    /// </summary>
    public class ConditionPanel : UserControl
    {
        private static int lastCode;

        /// <summary>
        /// Appended to every parameter name so that two panels on the same column give different
        /// names within one query.
        /// </summary>
        protected readonly int uniqueCode = ++lastCode;

        protected UltraPanel pnlContainer;
        private readonly UltraLabel lblDescription;

        public event EventHandler ValueChanged;

        public ConditionPanel()
        {
            pnlContainer = new UltraPanel { Dock = DockStyle.Fill, Name = "pnlContainer" };
            lblDescription = new UltraLabel { Dock = DockStyle.Fill, Name = "lblDescription" };
            var btnClear = new UltraButton { Dock = DockStyle.Right, Width = 50, Text = "Clear", TabStop = false };
            var btnRemove = new UltraButton { Dock = DockStyle.Right, Width = 60, Text = "Remove", TabStop = false };
            btnClear.Click += (sender, e) => OnClearClick(e);
            // Removing disposes the panel, which tells the search screen to clear its count.
            btnRemove.Click += (sender, e) => Dispose();
            var header = new Panel { Dock = DockStyle.Top, Height = 16 };
            header.Controls.Add(lblDescription);
            header.Controls.Add(btnClear);
            header.Controls.Add(btnRemove);
            Controls.Add(pnlContainer);
            Controls.Add(header);
            Size = new System.Drawing.Size(560, 40);
        }

        public SearchColumn Column { get; set; }

        public SearchReference Reference { get; set; }

        /// <summary>The condition's name shown in its header, e.g. "Weight - Date".</summary>
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>An empty panel is left out of the search.</summary>
        public virtual bool Empty => true;

        public virtual string Clause => string.Empty;

        public virtual DbParameterList Parameters => new DbParameterList();

        /// <summary>Called when the clear button is pressed.</summary>
        protected virtual void OnClearClick(EventArgs e)
        {
        }

        /// <summary>Loads a saved condition; false when it is not of this panel's kind.</summary>
        public virtual bool LoadSearchCondition(SearchCondition condtion) => false;

        public virtual SearchCondition ToSearchCondtion() => null;

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }
    }
}
