/*
 * Builds a search condition on a decimal column: the user picks a comparator in a dropdown and
 * types one or two numbers. The panel turns these into a SQL WHERE fragment with matching decimal
 * parameters. It can also save them to, and load them from, a DecimalCondition. Clause and
 * Parameters switch on the same comparator value and build the same placeholder names from the
 * column name plus uniqueCode, so the two must change together. Edits to either number box or the
 * comparator are passed on to the base class's OnValueChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ValraLin.Data.Db;
using ValraLin.Data.Search;

using Infragistics.Win;
using ValraLin.Data.Search.Conditions;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Search.Panels
{
    public class DecimalPanel : ConditionPanel
    {
        #region Controls

        private IContainer components;

        /// <summary>
        /// Upper bound, used only by comparator 3 (between); it is hidden for the other
        /// comparators.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numTo;
        /// <summary>
        /// Single value for comparators 0 to 2, or the lower bound for between; the panel's Empty
        /// state depends only on this box.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numFrom;
        /// <summary>
        /// Integer comparator that drives Clause, Parameters and whether the upper-bound controls
        /// are shown.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddCondition;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        #endregion

        #region Constructors

        public DecimalPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference)
            : this(settings, column, description, reference, 2)
        { }
        /// <summary>
        /// decimalAccuracy sets how many digits both editors show after the point; the shorter
        /// constructor passes 2.
        /// </summary>
        public DecimalPanel(SearchSettings settings, SearchColumn column, string description, SearchReference reference, int decimalAccuracy)
        {
            InitializeComponent();

            Column = column;
            Reference = reference;
            Description = description;

            //populate lists
            this.ddCondition.Populate(Data.Search.Enums.RangeComparator.AltValuePairs());

            //set default comparison
            this.ddCondition.Value = settings.DefaultDecimalComparison;
            // If the default from settings leaves the dropdown empty, the panel falls back to
            // comparator 0, which is equality in Clause.
            if (this.ddCondition.Empty)
                this.ddCondition.Value = 0;

            // Both boxes are cleared after the decimal length is set, so the panel starts out
            // empty.
            numFrom.DecimalLength = numTo.DecimalLength = decimalAccuracy;
            numFrom.Clear();
            numTo.Clear();
        }

        #endregion

        #region Public Functionality
        public override bool Empty
        {
            // A value in the upper-bound box alone still counts as empty.
            get { return numFrom.Empty; }
        }

        public override string Clause
        {
            get
            {
                // Example: with table T, column Amount and uniqueCode 7, comparator 2 gives
                // "[T].[Amount] >= @Amount7", and Parameters adds "@Amount7" to match.
                switch (this.ddCondition.Value)
                {
                    case 0:
                        return string.Format("[{0}].[{1}] = @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);

                    case 1: // less than or equal
                        return string.Format("[{0}].[{1}] <= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);

                    case 2:
                        return string.Format("[{0}].[{1}] >= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);

                    case 3:	//between
                        // A between with no upper bound becomes a plain >= on the unsuffixed
                        // placeholder, matching the single parameter Parameters adds in that case.
                        if (numTo.Empty)
                            return string.Format("[{0}].[{1}] >= @{1}{2}", Column.TableName, Column.ColumnName, uniqueCode);
                        else
                            return string.Format("[{0}].[{1}] >= @{1}{2}From AND [{0}].[{1}] <= @{1}{2}To", Column.TableName, Column.ColumnName, uniqueCode);
                }

                // Any comparator outside 0 to 3 yields no clause, and Parameters returns an empty
                // list for it too.
                return string.Empty;
            }
        }

        public override DbParameterList Parameters
        {
            get
            {
                DbParameterList parameters = new DbParameterList();

                switch (this.ddCondition.Value)
                {
                    case 0:
                    case 1:
                    case 2:
                        parameters.Add(new DbParameterItem(
                            "@" + Column.ColumnName + uniqueCode,
                            DbType.Decimal,
                            numFrom.AsDecimal));
                        break;

                    case 3:	//between
                        // Must follow the same numTo.Empty branch as Clause, or the placeholder
                        // names would not match.
                        if (!numTo.Empty)
                        {
                            parameters.Add(new DbParameterItem(
                                "@" + Column.ColumnName + uniqueCode + "From",
                                DbType.Decimal,
                                numFrom.AsDecimal));

                            parameters.Add(new DbParameterItem(
                                "@" + Column.ColumnName + uniqueCode + "To",
                                DbType.Decimal,
                                numTo.AsDecimal));
                        }
                        else
                        {
                            parameters.Add(new DbParameterItem(
                                "@" + Column.ColumnName + uniqueCode,
                                DbType.Decimal,
                                numFrom.AsDecimal));
                        }
                        break;
                }

                return parameters;
            }
        }

        #endregion

        #region Event Handlers

        protected override void OnClearClick(EventArgs e)
        {
            this.numFrom.Clear();
            this.numTo.Clear();
        }

        private void ddCondition_ValueChanged(object sender, EventArgs e)
        {
            // Hiding numTo does not clear it. Clause and Parameters ignore it unless the
            // comparator is 3, but ToSearchCondtion still saves it.
            lblTo.Visible = numTo.Visible = ddCondition.Value == 3;
            Criteria_ValueChanged(sender, e);
        }

        public override bool LoadSearchCondition(SearchCondition condtion)
        {
            // Returns false and leaves the controls unchanged when the condition is not a
            // DecimalCondition.
            DecimalCondition condition = condtion as DecimalCondition;
            if (condition == null) return false;

            ddCondition.Value = condition.Comparator;
            numFrom.Value = condition.From;
            numTo.Value = condition.To;

            return true;
        }

        public override SearchCondition ToSearchCondtion()
        {
            DecimalCondition condition = new DecimalCondition();
            condition.Reference = base.Reference;
            condition.Comparator = this.ddCondition.Value;
            // An empty box is stored as null rather than zero, so an unset bound stays distinct
            // from an entered 0.
            condition.From = (!this.numFrom.Empty ? new decimal?(this.numFrom.AsDecimal) : null);
            condition.To = (!this.numTo.Empty ? new decimal?(this.numTo.AsDecimal) : null);
            return condition;
        }

        /// <summary>
        /// Both number boxes share this handler, and the comparator handler calls it after updating
        /// visibility.
        /// </summary>
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #endregion

        #region Auto Generated

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.numTo = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numFrom = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.lblBottom);
            this.pnlContainer.ClientArea.Controls.Add(this.numTo);
            this.pnlContainer.ClientArea.Controls.Add(this.numFrom);
            this.pnlContainer.ClientArea.Controls.Add(this.ddCondition);
            this.pnlContainer.ClientArea.Controls.Add(this.lblTo);
            // 
            // numTo
            // 
            this.numTo.AllowNull = true;
            appearance4.TextHAlignAsString = "Right";
            this.numTo.Appearance = appearance4;
            this.numTo.AutoSize = false;
            this.numTo.DecimalLength = 2;
            this.numTo.Location = new System.Drawing.Point(280, -1);
            this.numTo.Name = "numTo";
            this.numTo.Size = new System.Drawing.Size(136, 25);
            this.numTo.TabIndex = 3;
            this.numTo.Visible = false;
            this.numTo.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // numFrom
            // 
            this.numFrom.AllowNull = true;
            appearance3.TextHAlignAsString = "Right";
            this.numFrom.Appearance = appearance3;
            this.numFrom.AutoSize = false;
            this.numFrom.DecimalLength = 2;
            this.numFrom.Location = new System.Drawing.Point(120, -1);
            this.numFrom.Name = "numFrom";
            this.numFrom.Size = new System.Drawing.Size(136, 25);
            this.numFrom.TabIndex = 2;
            this.numFrom.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // ddCondition
            // 
            this.ddCondition.AutoSize = false;
            this.ddCondition.DefaultValue = 0;
            this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCondition.Location = new System.Drawing.Point(0, -1);
            this.ddCondition.Name = "ddCondition";
            this.ddCondition.Size = new System.Drawing.Size(121, 25);
            this.ddCondition.TabIndex = 1;
            this.ddCondition.Value = 0;
            this.ddCondition.ValueChanged += new System.EventHandler(this.ddCondition_ValueChanged);
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 23);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(560, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 665;
            // 
            // lblTo
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))),((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblTo.Appearance = appearance5;
            this.lblTo.Location = new System.Drawing.Point(256, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 25);
            this.lblTo.StyleSetName = "Custom";
            this.lblTo.TabIndex = 666;
            this.lblTo.Text = "to";
            this.lblTo.Visible = false;
            // 
            // DecimalPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "DecimalPanel";
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
