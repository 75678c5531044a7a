using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Validation;

namespace RalveLia.Common.Repair
{

    partial class frmDbNullRepair
    {

        public static class ColumnType
        {
            public const int String = 1;
            public const int Integer = 2;
            public const int Decimal = 3;
            public const int Boolean = 4;
            public const int DateTime = 5;

            public static System.Data.DbType ToDbType(int val)
            {
                switch (val)
                {
                    case Integer: return System.Data.DbType.Int32;
                    case Decimal: return System.Data.DbType.Decimal;
                    case Boolean: return System.Data.DbType.Boolean;
                    case DateTime: return System.Data.DbType.DateTime;
                    default: return System.Data.DbType.String;
                }
            }

            public static ValraLin.Data.DisplayPairList<int> ValuePairs()
            {
                var result = new ValraLin.Data.DisplayPairList<int>();
                result.Add(String, "Text");
                result.Add(Integer, "Integer");
                result.Add(Decimal, "Decimal");
                result.Add(Boolean, "Boolean");
                result.Add(DateTime, "Date");
                return result;
            }
        }

        /// <summary>Constructor for form</summary>
        public frmDbNullRepair()
        {
            InitializeComponent();
            this.SetHeader("Database Repair");
            ddColumnType.Populate(ColumnType.ValuePairs());
            dtpDateTime.Clear();

            lblDrop.BackColor = ColourCache.Gr6Background;
            lblDrop.BringToFront();

            this.ActiveControl = txtTableName;
        }


        /// <summary>Validates the data on the form</summary>
        /// <returns>True if valid else false</returns>
        protected override bool Validation()
        {
            // Clear any existing tab index errors and control errors
            this.ClearAllErrors();

            // Validate table name
            TableName_Validation();

            // Validate column name
            ColumnName_Validation();

            // Validate column type
            ColumnType_Validation();

            return this.CheckAllValidation();
        }

        /// <summary>
        /// Form save button click event.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnSaveClick(EventArgs e)
        {
            // Validate the data on the screen
            if (!this.Validation()) return;

            this.Status = "Updating Database";
            this.SaveText = string.Empty;

            try
            {
                // Create connection
                using (var conn = Data.Db.Farm.Connection.DbConnection)
                {
                    conn.Open();
                    using (var comm = conn.CreateCommand())
                    {
                        comm.CommandText = "UPDATE [" + txtTableName.Text.Replace("]", "]]") + "] SET [" + txtColumnName.Text.Replace("]", "]]") + "] = @Val " +
                                           "WHERE [" + txtColumnName.Text.Replace("]", "]]") + "] IS NULL";
                        switch (ddColumnType.Value)
                        {
                            case ColumnType.String:
                                comm.AddParameter("@Val", ColumnType.ToDbType(ddColumnType.Value)).Value = txtString.Text;
                                break;
                            case ColumnType.Integer:
                                comm.AddParameter("@Val", ColumnType.ToDbType(ddColumnType.Value)).Value = numInteger.AsInteger;
                                break;
                            case ColumnType.Decimal:
                                comm.AddParameter("@Val", ColumnType.ToDbType(ddColumnType.Value)).Value = numDecimal.AsDecimal;
                                break;
                            case ColumnType.Boolean:
                                comm.AddParameter("@Val", ColumnType.ToDbType(ddColumnType.Value)).Value = chkBoolean.Checked;
                                break;
                            case ColumnType.DateTime:
                                comm.AddParameter("@Val", ColumnType.ToDbType(ddColumnType.Value)).Value = dtpDateTime.Value;
                                break;
                        }
                        var reader = comm.ExecuteReader();
                    }
                }

                this.CancelText = "Close";
                this.ProgressComplete("Repair Complete");
            }
            catch (Exception ex)
            {
                this.NotifyError(ex);
            }
        }


        /// <summary>
        /// Populate defaults panels
        /// </summary>
        private void ddColumnType_ValueChanged(object sender, EventArgs e)
        {
            pnlString.Visible = false;
            pnlInteger.Visible = false;
            pnlDecimal.Visible = false;
            pnlBoolean.Visible = false;
            pnlDateTime.Visible = false;

            switch (ddColumnType.Value)
            {
                case ColumnType.String: pnlString.Visible = true; break;
                case ColumnType.Integer: pnlInteger.Visible = true; break;
                case ColumnType.Decimal: pnlDecimal.Visible = true; break;
                case ColumnType.Boolean: pnlBoolean.Visible = true; break;
                case ColumnType.DateTime: pnlDateTime.Visible = true; break;
            }
        }

        /// <summary>Control has fired the validation events</summary>
        private void txtTableName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TableName_Validation();
        }

        /// <summary>Control has fired the validation events</summary>
        private void txtColumnName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ColumnName_Validation();
        }

        /// <summary>Control has fired the validation events</summary>
        private void ddColumnType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ColumnType_Validation();
        }

        /// <summary>Part of the validation process</summary>
        private void TableName_Validation()
        {
            // Clear force bar control error associated with this control
            this.ClearError(-1, txtTableName);

            // Check if this control is mandatory and if it has been left empty, add an error
            if (txtTableName.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Table name"), txtTableName, lblTableName);
            }
        }

        /// <summary>Part of the validation process</summary>
        private void ColumnName_Validation()
        {
            // Clear force bar control error associated with this control
            this.ClearError(-1, txtColumnName);

            // Check if this control is mandatory and if it has been left empty, add an error
            if (txtColumnName.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Column name"), txtColumnName, lblColumnName);
            }
        }

        /// <summary>Part of the validation process</summary>
        private void ColumnType_Validation()
        {
            // Clear force bar control error associated with this control
            this.ClearError(-1, ddColumnType);

            // Check mandatory drop down
            if (ddColumnType.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Column type"), ddColumnType, lblColumnType);
            }
        }

        private void lblDrop_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void lblDrop_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void lblDrop_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                var fileList = (string[])e.Data.GetData(DataFormats.FileDrop);

                foreach (string fileLoc in fileList.Where(item => item.EndsWith(".txt")))
                {
                    string[] data = System.IO.File.ReadAllLines(fileLoc);
                    if (data.Length < 3)
                    {
                        // Invalid data
                        return;
                    }
                    if (data[0].Empty() || data[1].Empty())
                    {
                        // Invalid data
                        return;
                    }
                    int columnType;
                    if (!int.TryParse(data[2], out columnType))
                    {
                        // Invalid data
                        return;
                    }
                    if (data.Length > 3)
                    {
                        switch (columnType)
                        {
                            case ColumnType.String: txtString.Text = data[3]; break;

                            case ColumnType.Integer:
                                int tmpInt;
                                if (!int.TryParse(data[3], out tmpInt))
                                {
                                    // Invalid data
                                    return;
                                }
                                numInteger.Value = tmpInt;
                                break;
                            case ColumnType.Decimal:
                                decimal tmpDec;
                                if (!decimal.TryParse(data[3], out tmpDec))
                                {
                                    // Invalid data
                                    return;
                                }
                                numDecimal.Value = tmpDec;
                                break;
                            case ColumnType.Boolean:
                                bool tmpBool;
                                if (!bool.TryParse(data[3], out tmpBool))
                                {
                                    // Invalid data
                                    return;
                                }
                                chkBoolean.Checked = tmpBool;
                                break;
                            case ColumnType.DateTime:
                                DateTime tmpDate;
                                if (!DateTime.TryParse(data[3], out tmpDate))
                                {
                                    // Invalid data
                                    return;
                                }
                                if (tmpDate == new DateTime(1900, 1, 1))
                                {
                                    dtpDateTime.Clear();
                                }
                                else
                                {
                                    dtpDateTime.Value = tmpDate;
                                }
                            break;
                        }
                    }

                    txtTableName.Text = data[0];
                    txtColumnName.Text = data[1];
                    ddColumnType.Value = columnType;

                    OnSaveClick(e);

                    return;
                }
            }
            catch (Exception )
            {
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Override the dispose public 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDateTime = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDateTime = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBoolean = new Infragistics.Win.Misc.UltraPanel();
            this.chkBoolean = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDecimal = new Infragistics.Win.Misc.UltraPanel();
            this.numDecimal = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlInteger = new Infragistics.Win.Misc.UltraPanel();
            this.numInteger = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlString = new Infragistics.Win.Misc.UltraPanel();
            this.txtString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtColumnName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblColumnName = new Infragistics.Win.Misc.UltraLabel();
            this.txtTableName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTableName = new Infragistics.Win.Misc.UltraLabel();
            this.ddColumnType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblColumnType = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblDrop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDateTime.ClientArea.SuspendLayout();
            this.pnlDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTime)).BeginInit();
            this.pnlBoolean.ClientArea.SuspendLayout();
            this.pnlBoolean.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoolean)).BeginInit();
            this.pnlDecimal.ClientArea.SuspendLayout();
            this.pnlDecimal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecimal)).BeginInit();
            this.pnlInteger.ClientArea.SuspendLayout();
            this.pnlInteger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInteger)).BeginInit();
            this.pnlString.ClientArea.SuspendLayout();
            this.pnlString.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtString)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumnType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 271);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDateTime);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBoolean);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDecimal);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlInteger);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlString);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 224);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            // 
            // pnlDateTime
            // 
            // 
            // pnlDateTime.ClientArea
            // 
            this.pnlDateTime.ClientArea.Controls.Add(this.dtpDateTime);
            this.pnlDateTime.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateTime.Location = new System.Drawing.Point(0, 200);
            this.pnlDateTime.Name = "pnlDateTime";
            this.pnlDateTime.Size = new System.Drawing.Size(368, 24);
            this.pnlDateTime.StyleSetName = "DialogPanel";
            this.pnlDateTime.TabIndex = 6;
            this.pnlDateTime.Visible = false;
            // 
            // dtpDateTime
            // 
            this.dtpDateTime.AutoSize = false;
            // 
            // dtpDateTime.DateButtons
            // 
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.dtpDateTime.DateButtons.Add(dateButton1);
            this.dtpDateTime.Location = new System.Drawing.Point(128, 0);
            this.dtpDateTime.Name = "dtpDateTime";
            this.dtpDateTime.NonAutoSizeHeight = 21;
            this.dtpDateTime.NullDateLabel = "(empty date)";
            this.dtpDateTime.Size = new System.Drawing.Size(200, 23);
            this.dtpDateTime.TabIndex = 1;
            this.dtpDateTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "MandatoryLabel";
            this.ultraLabel6.TabIndex = 654;
            this.ultraLabel6.Text = "Default Value:";
            // 
            // pnlBoolean
            // 
            // 
            // pnlBoolean.ClientArea
            // 
            this.pnlBoolean.ClientArea.Controls.Add(this.chkBoolean);
            this.pnlBoolean.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlBoolean.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBoolean.Location = new System.Drawing.Point(0, 176);
            this.pnlBoolean.Name = "pnlBoolean";
            this.pnlBoolean.Size = new System.Drawing.Size(368, 24);
            this.pnlBoolean.StyleSetName = "DialogPanel";
            this.pnlBoolean.TabIndex = 5;
            this.pnlBoolean.Visible = false;
            // 
            // chkBoolean
            // 
            this.chkBoolean.Location = new System.Drawing.Point(128, 0);
            this.chkBoolean.Name = "chkBoolean";
            this.chkBoolean.Size = new System.Drawing.Size(24, 23);
            this.chkBoolean.TabIndex = 655;
            this.chkBoolean.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 654;
            this.ultraLabel5.Text = "Default Value:";
            // 
            // pnlDecimal
            // 
            // 
            // pnlDecimal.ClientArea
            // 
            this.pnlDecimal.ClientArea.Controls.Add(this.numDecimal);
            this.pnlDecimal.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDecimal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDecimal.Location = new System.Drawing.Point(0, 152);
            this.pnlDecimal.Name = "pnlDecimal";
            this.pnlDecimal.Size = new System.Drawing.Size(368, 24);
            this.pnlDecimal.StyleSetName = "DialogPanel";
            this.pnlDecimal.TabIndex = 4;
            this.pnlDecimal.Visible = false;
            // 
            // numDecimal
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.TextHAlignAsString = "Right";
            this.numDecimal.Appearance = appearance1;
            this.numDecimal.AutoSize = false;
            this.numDecimal.DecimalLength = 2;
            this.numDecimal.Location = new System.Drawing.Point(128, 0);
            this.numDecimal.Name = "numDecimal";
            this.numDecimal.Size = new System.Drawing.Size(200, 23);
            this.numDecimal.TabIndex = 655;
            this.numDecimal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 654;
            this.ultraLabel4.Text = "Default Value:";
            // 
            // pnlInteger
            // 
            // 
            // pnlInteger.ClientArea
            // 
            this.pnlInteger.ClientArea.Controls.Add(this.numInteger);
            this.pnlInteger.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlInteger.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInteger.Location = new System.Drawing.Point(0, 128);
            this.pnlInteger.Name = "pnlInteger";
            this.pnlInteger.Size = new System.Drawing.Size(368, 24);
            this.pnlInteger.StyleSetName = "DialogPanel";
            this.pnlInteger.TabIndex = 3;
            this.pnlInteger.Visible = false;
            // 
            // numInteger
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.TextHAlignAsString = "Right";
            this.numInteger.Appearance = appearance2;
            this.numInteger.AutoSize = false;
            this.numInteger.Location = new System.Drawing.Point(128, 0);
            this.numInteger.Name = "numInteger";
            this.numInteger.Size = new System.Drawing.Size(200, 23);
            this.numInteger.TabIndex = 655;
            this.numInteger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 654;
            this.ultraLabel3.Text = "Default Value:";
            // 
            // pnlString
            // 
            // 
            // pnlString.ClientArea
            // 
            this.pnlString.ClientArea.Controls.Add(this.txtString);
            this.pnlString.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlString.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlString.Location = new System.Drawing.Point(0, 104);
            this.pnlString.Name = "pnlString";
            this.pnlString.Size = new System.Drawing.Size(368, 24);
            this.pnlString.StyleSetName = "DialogPanel";
            this.pnlString.TabIndex = 2;
            this.pnlString.Visible = false;
            // 
            // txtString
            // 
            this.txtString.AutoSize = false;
            this.txtString.Location = new System.Drawing.Point(128, 0);
            this.txtString.MaxLength = 40;
            this.txtString.Name = "txtString";
            this.txtString.Size = new System.Drawing.Size(200, 23);
            this.txtString.TabIndex = 653;
            this.txtString.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 654;
            this.ultraLabel2.Text = "Default Value:";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtColumnName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblColumnName);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtTableName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTableName);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddColumnType);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblColumnType);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // txtColumnName
            // 
            this.txtColumnName.AutoSize = false;
            this.txtColumnName.Location = new System.Drawing.Point(128, 32);
            this.txtColumnName.MaxLength = 255;
            this.txtColumnName.Name = "txtColumnName";
            this.txtColumnName.Size = new System.Drawing.Size(200, 23);
            this.txtColumnName.TabIndex = 2;
            this.txtColumnName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtColumnName.Validating += new System.ComponentModel.CancelEventHandler(this.txtColumnName_Validating);
            // 
            // lblColumnName
            // 
            this.lblColumnName.Location = new System.Drawing.Point(8, 32);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(112, 23);
            this.lblColumnName.StyleSetName = "MandatoryLabel";
            this.lblColumnName.TabIndex = 654;
            this.lblColumnName.Text = "Column Name:";
            // 
            // txtTableName
            // 
            this.txtTableName.AutoSize = false;
            this.txtTableName.Location = new System.Drawing.Point(128, 8);
            this.txtTableName.MaxLength = 255;
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(200, 23);
            this.txtTableName.TabIndex = 1;
            this.txtTableName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtTableName.Validating += new System.ComponentModel.CancelEventHandler(this.txtTableName_Validating);
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(8, 8);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(112, 23);
            this.lblTableName.StyleSetName = "MandatoryLabel";
            this.lblTableName.TabIndex = 652;
            this.lblTableName.Text = "Table Name:";
            // 
            // ddColumnType
            // 
            this.ddColumnType.AutoSize = false;
            this.ddColumnType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColumnType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddColumnType.Location = new System.Drawing.Point(128, 56);
            this.ddColumnType.Name = "ddColumnType";
            this.ddColumnType.Size = new System.Drawing.Size(200, 23);
            this.ddColumnType.TabIndex = 649;
            this.ddColumnType.ValueChanged += new System.EventHandler(this.ddColumnType_ValueChanged);
            this.ddColumnType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddColumnType.Validating += new System.ComponentModel.CancelEventHandler(this.ddColumnType_Validating);
            // 
            // lblColumnType
            // 
            this.lblColumnType.Location = new System.Drawing.Point(8, 56);
            this.lblColumnType.Name = "lblColumnType";
            this.lblColumnType.Size = new System.Drawing.Size(112, 23);
            this.lblColumnType.StyleSetName = "MandatoryLabel";
            this.lblColumnType.TabIndex = 650;
            this.lblColumnType.Text = "Column Type:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Repair details";
            // 
            // lblDrop
            // 
            this.lblDrop.AllowDrop = true;
            this.lblDrop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblDrop.Appearance = appearance3;
            this.lblDrop.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.lblDrop.Location = new System.Drawing.Point(303, 8);
            this.lblDrop.Name = "lblDrop";
            this.lblDrop.Size = new System.Drawing.Size(56, 32);
            this.lblDrop.TabIndex = 655;
            this.lblDrop.Text = "Drop";
            this.lblDrop.UseAppStyling = false;
            this.lblDrop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDrop_DragDrop);
            this.lblDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDrop_DragEnter);
            this.lblDrop.DragOver += new System.Windows.Forms.DragEventHandler(this.lblDrop_DragOver);
            // 
            // frmDbNullRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 319);
            this.Controls.Add(this.lblDrop);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDbNullRepair";
            this.SaveText = "Run";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Null Repair Tool";
            this.Theme = ValraLin.Data.Enums.Theme.Colourful;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.lblDrop, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDateTime.ClientArea.ResumeLayout(false);
            this.pnlDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTime)).EndInit();
            this.pnlBoolean.ClientArea.ResumeLayout(false);
            this.pnlBoolean.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBoolean)).EndInit();
            this.pnlDecimal.ClientArea.ResumeLayout(false);
            this.pnlDecimal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDecimal)).EndInit();
            this.pnlInteger.ClientArea.ResumeLayout(false);
            this.pnlInteger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numInteger)).EndInit();
            this.pnlString.ClientArea.ResumeLayout(false);
            this.pnlString.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtString)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumnType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Control declarations

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblColumnType;
        private ValraLin.Controls.DropDowns.IntDropDown ddColumnType;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtColumnName;
        private Infragistics.Win.Misc.UltraLabel lblColumnName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTableName;
        private Infragistics.Win.Misc.UltraLabel lblTableName;
        private Infragistics.Win.Misc.UltraPanel pnlString;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtString;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlInteger;
        private NumberEditor numInteger;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlDecimal;
        private NumberEditor numDecimal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlBoolean;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBoolean;
        private Infragistics.Win.Misc.UltraPanel pnlDateTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Editors.DateEditor dtpDateTime;
        private Infragistics.Win.Misc.UltraLabel lblDrop;

        #endregion
    }
}
