/*
 * Lets the user edit which XRS2 column names map to each data field, plus four custom field names,
 * and saves them to the local EID settings. The constructor copies the stored names into a
 * BindingList of DataField rows, binds it to the grid and fills the custom text boxes. The user
 * edits the two name columns in place in the bound rows. Save finds each row by its Index key,
 * copies both names back into the same settings object, adds the custom texts and persists it. The
 * grid's layout and row events add four display-only columns showing a tick or cross for each
 * species or event flag.
 */
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using static ValraLin.Images.Size16x16.Normal;

namespace RalveLia.TruTest.Xrs2Items
{
    public partial class frmDataFields : EditForm
    {
        /// <summary>
        /// Read once in the constructor and written by Save, so the values loaded at open are the
        /// ones Save starts from.
        /// </summary>
        private readonly Data.SettingsProvider.Common.EidLocal.TruTestXrs2LocalSettings settings;

        /// <summary>
        /// The grid's DataSource, so grid edits to ColumnName1 and ColumnName2 land directly in
        /// these objects and Save reads them back from here.
        /// </summary>
        private readonly System.ComponentModel.BindingList<DataField> dataFields;

        public frmDataFields()
        {
            InitializeComponent();

            this.SetHeader("Data Fields");

            // Registered before the grid is bound because gridFields_InitializeRow looks these
            // appearances up by the names "Tick" and "Cross".
            gridFields.CreateAppearance("Tick", Tick);
            gridFields.CreateAppearance("Cross", Cross);

            this.settings = Data.Settings.EidLocal.TruTestXrs2;

            this.dataFields = new System.ComponentModel.BindingList<DataField>();
            // Arguments are Index key, display name, the two stored names, then the Cattle, Sheep,
            // Calving and Lambing flags; Weight shows a tick in all four columns, while Scan ticks
            // only Sheep. Each Index needs a matching lookup in Save or its edits are never
            // stored.
            this.dataFields.Add(new DataField("Weight", "Weight", this.settings.ColumnWeight1, this.settings.ColumnWeight2, true, true, true, true));
            this.dataFields.Add(new DataField("Scan", "Scan", this.settings.ColumnScan1, this.settings.ColumnScan2, false, true, false, false));
            this.dataFields.Add(new DataField("Score", "Score", this.settings.ColumnScore1, this.settings.ColumnScore2, true, true, false, false));
            this.dataFields.Add(new DataField("Note", "Note", this.settings.ColumnNote1, this.settings.ColumnNote2, false, false, false, false));
            this.dataFields.Add(new DataField("BirthQty", "Birth Qty", this.settings.ColumnBirthQty1, this.settings.ColumnBirthQty2, false, false, false, true));
            this.dataFields.Add(new DataField("BirthDate", "Date of Birth", this.settings.ColumnBirthDate1, this.settings.ColumnBirthDate2, false, false, true, true));
            this.dataFields.Add(new DataField("Lameness", "Lameness", this.settings.ColumnLameness1, this.settings.ColumnLameness2, false, false, false, false));
            this.dataFields.Add(new DataField("Sire", "Sire", this.settings.ColumnSire1, this.settings.ColumnSire2, false, false, true, true));
            this.dataFields.Add(new DataField("DeadLambs", "Dead Lambs", this.settings.ColumnDeadLambs1, this.settings.ColumnDeadLambs2, false, false, false, true));
            this.dataFields.Add(new DataField("MaleLambs", "Male Lambs", this.settings.ColumnMaleLambs1, this.settings.ColumnMaleLambs2, false, false, false, true));
            this.dataFields.Add(new DataField("FemaleLambs", "Female Lambs", this.settings.ColumnFemaleLambs1, this.settings.ColumnFemaleLambs2, false, false, false, true));
            this.dataFields.Add(new DataField("Sex", "Sex", this.settings.ColumnSex1, this.settings.ColumnSex2, false, false, true, true));
            this.dataFields.Add(new DataField("Breed", "Breed", this.settings.ColumnBreed1, this.settings.ColumnBreed2, false, false, false, true));

            // Binding makes the grid raise InitializeLayout and then InitializeRow for each of the
            // 13 rows added above.
            this.gridFields.DataSource = this.dataFields;

            this.txtCustom1.Text = this.settings.ColumnCustom1;
            this.txtCustom2.Text = this.settings.ColumnCustom2;
            this.txtCustom3.Text = this.settings.ColumnCustom3;
            this.txtCustom4.Text = this.settings.ColumnCustom4;

            this.tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();
        }

        /// <summary>
        /// Runs the Index lookups in a fixed order and writes both names per field, so every field
        /// is saved even if the user changed none of its cells.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving";

            // First throws InvalidOperationException if no row has this Index; the constructor
            // adds each key exactly once, so the two lists must be changed together.
            DataField field = this.dataFields.First(item => item.Index == "Weight");
            this.settings.ColumnWeight1 = field.ColumnName1;
            this.settings.ColumnWeight2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Scan");
            this.settings.ColumnScan1 = field.ColumnName1;
            this.settings.ColumnScan2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Score");
            this.settings.ColumnScore1 = field.ColumnName1;
            this.settings.ColumnScore2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Note");
            this.settings.ColumnNote1 = field.ColumnName1;
            this.settings.ColumnNote2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "BirthQty");
            this.settings.ColumnBirthQty1 = field.ColumnName1;
            this.settings.ColumnBirthQty2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "BirthDate");
            this.settings.ColumnBirthDate1 = field.ColumnName1;
            this.settings.ColumnBirthDate2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Lameness");
            this.settings.ColumnLameness1 = field.ColumnName1;
            this.settings.ColumnLameness2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Sire");
            this.settings.ColumnSire1 = field.ColumnName1;
            this.settings.ColumnSire2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "DeadLambs");
            this.settings.ColumnDeadLambs1 = field.ColumnName1;
            this.settings.ColumnDeadLambs2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "MaleLambs");
            this.settings.ColumnMaleLambs1 = field.ColumnName1;
            this.settings.ColumnMaleLambs2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "FemaleLambs");
            this.settings.ColumnFemaleLambs1 = field.ColumnName1;
            this.settings.ColumnFemaleLambs2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Sex");
            this.settings.ColumnSex1 = field.ColumnName1;
            this.settings.ColumnSex2 = field.ColumnName2;
            field = this.dataFields.First(item => item.Index == "Breed");
            this.settings.ColumnBreed1 = field.ColumnName1;
            this.settings.ColumnBreed2 = field.ColumnName2;

            // Taken as typed, at most 30 characters from the designer's MaxLength; an empty box
            // stores an empty string.
            this.settings.ColumnCustom1 = this.txtCustom1.Text;
            this.settings.ColumnCustom2 = this.txtCustom2.Text;
            this.settings.ColumnCustom3 = this.txtCustom3.Text;
            this.settings.ColumnCustom4 = this.txtCustom4.Text;

            // All fields are written into the settings object before it is assigned back and
            // saved, so the save sees the complete set of edits.
            Data.Settings.EidLocal.TruTestXrs2 = this.settings;
            Data.Settings.EidLocal.Save();
        }

        /// <summary>
        /// The four added columns are unbound and typed EmptyType, so their cells hold no value and
        /// show only the tick or cross appearance set per row. Each is fixed at 60 pixels, and
        /// AutoFitStyle then resizes the columns to fill the grid width.
        /// </summary>
        private void gridFields_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            UltraGridColumn cattle = band.Columns.Add("CattleImg", "Cattle");
            cattle.DataType = typeof(ValraLin.Data.EmptyType);
            cattle.StaticWidth(60);
            UltraGridColumn sheep = band.Columns.Add("SheepImg", "Sheep");
            sheep.DataType = typeof(ValraLin.Data.EmptyType);
            sheep.StaticWidth(60);
            UltraGridColumn calving = band.Columns.Add("CalvingImg", "Calving");
            calving.DataType = typeof(ValraLin.Data.EmptyType);
            calving.StaticWidth(60);
            UltraGridColumn lambing = band.Columns.Add("LambingImg", "Lambing");
            lambing.DataType = typeof(ValraLin.Data.EmptyType);
            lambing.StaticWidth(60);
            band.ColumnsShowInOrder("FieldName", "ColumnName1", "ColumnName2", "CattleImg", "SheepImg", "CalvingImg", "LambingImg");

            band.Columns["FieldName"].Header.Caption = "Data Field";

            band.Columns["ColumnName1"].Header.Caption = "XRS Name";
            band.Columns["ColumnName2"].Header.Caption = "XRS Alt Name";
            // Grid names are capped at 20 characters, shorter than the 30 allowed for the custom
            // text boxes.
            band.Columns["ColumnName1"].MaxLength = 20;
            band.Columns["ColumnName2"].MaxLength = 20;

            // A cleared cell becomes an empty string rather than null, so Save writes empty
            // strings into the settings.
            band.Columns["ColumnName1"].Nullable = Nullable.EmptyString;
            band.Columns["ColumnName2"].Nullable = Nullable.EmptyString;
            band.CellAppearance(System.Drawing.Color.PaleGreen, Infragistics.Win.HAlign.Left, "ColumnName1", "ColumnName2");

            // The two name columns are left out of this call, and the default
            // CellClickAction.EditAndSelectText lets the user edit them.
            band.ViewOnly("FieldName", "CattleImg", "SheepImg", "CalvingImg", "LambingImg");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Reads the row's DataField through ListObject and picks an appearance per flag; for the
        /// Scan row, Cattle false gives Cross, Sheep true gives Tick, Calving and Lambing give
        /// Cross. The flags are get-only, so the appearances set here never need refreshing.
        /// </summary>
        private void gridFields_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            DataField checkScores = (DataField)e.Row.ListObject;
            e.Row.Cells["CattleImg"].Appearance = gridFields.DisplayLayout.Appearances[checkScores.Cattle ? "Tick" : "Cross"];
            e.Row.Cells["SheepImg"].Appearance = gridFields.DisplayLayout.Appearances[checkScores.Sheep ? "Tick" : "Cross"];
            e.Row.Cells["CalvingImg"].Appearance = gridFields.DisplayLayout.Appearances[checkScores.Calving ? "Tick" : "Cross"];
            e.Row.Cells["LambingImg"].Appearance = gridFields.DisplayLayout.Appearances[checkScores.Lambing ? "Tick" : "Cross"];
        }

        /// <summary>
        /// Hooked to KeyUp on all four custom text boxes, passing the key event to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// One grid row. Index, FieldName and the four flags are fixed at construction, while the
        /// two name properties have setters so the grid can write edits back.
        /// </summary>
        private class DataField
        {
            public DataField(string index, string name, string column1, string column2, bool cattle, bool sheep, bool calving, bool lambing)
            {
                this.Index = index;
                this.FieldName = name;
                this.ColumnName1 = column1;
                this.ColumnName2 = column2;
                this.Cattle = cattle;
                this.Sheep = sheep;
                this.Calving = calving;
                this.Lambing = lambing;
            }

            public string Index { get; }

            public string FieldName { get; }

            public string ColumnName1 { get; set; }

            public string ColumnName2 { get; set; }

            public bool Cattle { get; }

            public bool Sheep { get; }

            public bool Calving { get; }

            public bool Lambing { get; }
        }
    }
}
