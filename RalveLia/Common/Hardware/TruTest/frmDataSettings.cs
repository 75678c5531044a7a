/*
 * Edits the Tru-Test XRS2 local settings. The constructor copies two column names for each of
 * fifteen data fields into DataField rows, plus four custom field texts and a sire-record choice,
 * from the stored settings. The rows sit in a BindingList, which is wrapped in a filterable
 * BindingListView bound to the grid; the user edits the names in the grid. Save looks each row up
 * by its Index key, writes everything back into the same settings object and persists it. Four
 * toolbar buttons act as mutually exclusive filters; each button's Tag and image record whether it
 * is active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Layout;
using RalveLia.Common.Images.Size16x16;
using RalveLia.Data;
using static RalveLia.Data.SettingsProvider.Common.EidLocal;

namespace RalveLia.Common.Hardware.TruTest {
    public partial class frmDataSettings : EditForm {
        /// <summary>
        /// Taken from Settings.EidLocal.TruTestXrs2 in the constructor; Save writes into this same
        /// instance, then assigns it back before saving.
        /// </summary>
        readonly TruTestXrs2LocalSettings settings;
        /// <summary>
        /// Holds all fifteen rows. Save reads from this list, not from the view, so rows hidden by
        /// an active filter are still saved.
        /// </summary>
        readonly BindingList<DataField> dataFields;
        /// <summary>
        /// Filtered view that the grid is bound to. The filter buttons set its Filter string, and
        /// an empty string shows every row.
        /// </summary>
        readonly BindingListView<DataField> viewFields;
        /// <summary>
        /// Filter button images: the tick marks the active filter and the grey tick an inactive
        /// one; both are disposed in OnDispose.
        /// </summary>
        readonly Image imgTicked;
        readonly Image imgUnticked;

        public frmDataSettings() {
            InitializeComponent();

            SetHeader("Settings");

            // A null Tag marks a filter button as inactive and true marks it active; the click
            // handlers test and set this.
            btnFilterCattle.Tag = null;
            btnFilterSheep.Tag = null;
            btnFilterCalving.Tag = null;
            btnFilterLambing.Tag = null;
         
            // Named appearances that gridFields_InitializeRow looks up by name, so they are
            // registered before the grid is bound below.
            gridFields.CreateAppearance("Tick", ValraLin.Images.Size16x16.Normal.Tick);
            gridFields.CreateAppearance("Cross", ValraLin.Images.Size16x16.Normal.Cross);

            imgTicked = ValraLin.Images.Size16x16.Normal.Tick;
            imgUnticked = Images.Size16x16.Normal.TickGrey;

            btnFilterCattle.Appearance.Image = imgUnticked;
            btnFilterSheep.Appearance.Image = imgUnticked;
            btnFilterCalving.Appearance.Image = imgUnticked;
            btnFilterLambing.Appearance.Image = imgUnticked;

            settings = Settings.EidLocal.TruTestXrs2;

            // Arguments: Index key used by Save, display name, the two stored column names, then
            // the Cattle, Sheep, Calving and Lambing flags. For example, Weight is true for all
            // four and Scan only for Sheep. Lameness is false for all four, so it appears only
            // when no filter is active.
            dataFields = new BindingList<DataField> {
                new DataField("Weight", "Weight", settings.ColumnWeight1, settings.ColumnWeight2,
                true, true, true, true),
                new DataField("Scan", "Scan", settings.ColumnScan1, settings.ColumnScan2,
                false, true, false, false),
                new DataField("Score", "Score", settings.ColumnScore1, settings.ColumnScore2,
                true, true, false, false),
                new DataField("Note", "Note", settings.ColumnNote1, settings.ColumnNote2,
                false, false, false, true),
                new DataField("BirthQty", "Birth Qty", settings.ColumnBirthQty1, settings.ColumnBirthQty2,
                false,false, false, true),
                new DataField("BirthDate", "Date of Birth", settings.ColumnBirthDate1, settings.ColumnBirthDate2,
                false, false, true, true),
                new DataField("Lameness", "Lameness", settings.ColumnLameness1, settings.ColumnLameness2,
                false, false, false, false),
                new DataField("Sire", "Sire", settings.ColumnSire1, settings.ColumnSire2,
                false, false, true, true),
                new DataField("DeadLambs", "Dead Lambs", settings.ColumnDeadLambs1, settings.ColumnDeadLambs2,
                false, false, false, true),
                new DataField("MaleLambs", "Male Lambs", settings.ColumnMaleLambs1, settings.ColumnMaleLambs2,
                false, false, false, true),
                new DataField("FemaleLambs", "Female Lambs", settings.ColumnFemaleLambs1, settings.ColumnFemaleLambs2,
                false, false, false, true),
                new DataField("Sex", "Sex", settings.ColumnSex1, settings.ColumnSex2,
                false, false, true, true),
                new DataField("Breed", "Breed", settings.ColumnBreed1, settings.ColumnBreed2,
                false, false, false, true),
                new DataField("ManagementTag", "Management Tag", settings.ColumnMTag1, settings.ColumnMTag2,
                false, false, false, true),
                new DataField("SprayNumber", "Spray Number", settings.ColumnSprayNumber1, settings.ColumnSprayNumber2,
                false, false, false, true)
            };

            // Binding the view rather than the list lets the filter buttons narrow the rows while
            // edits still land on the shared DataField objects.
            gridFields.DataSource = viewFields = new BindingListView<DataField>(dataFields);

            txtCustom1.Text = settings.ColumnCustom1;
            txtCustom2.Text = settings.ColumnCustom2;
            txtCustom3.Text = settings.ColumnCustom3;
            txtCustom4.Text = settings.ColumnCustom4;

            // The radio shows "Dam" for true and "Offspring" for false.
            radOffspringSire.Value = settings.OffspringSireRecordInDam;

            tbcTabs.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// Each lookup uses First, which throws InvalidOperationException if no row has that Index,
        /// so these keys must match the ones built in the constructor. Names are copied as they
        /// stand, including empty strings.
        /// </summary>
        protected override void Save() {
            Status = "Saving";

            DataField field = dataFields.First(item => item.Index == "Weight");

            settings.ColumnWeight1 = field.ColumnName1;
            settings.ColumnWeight2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Scan");

            settings.ColumnScan1 = field.ColumnName1;
            settings.ColumnScan2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Score");

            settings.ColumnScore1 = field.ColumnName1;
            settings.ColumnScore2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Note");

            settings.ColumnNote1 = field.ColumnName1;
            settings.ColumnNote2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "BirthQty");

            settings.ColumnBirthQty1 = field.ColumnName1;
            settings.ColumnBirthQty2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "BirthDate");

            settings.ColumnBirthDate1 = field.ColumnName1;
            settings.ColumnBirthDate2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Lameness");

            settings.ColumnLameness1 = field.ColumnName1;
            settings.ColumnLameness2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Sire");

            settings.ColumnSire1 = field.ColumnName1;
            settings.ColumnSire2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "DeadLambs");

            settings.ColumnDeadLambs1 = field.ColumnName1;
            settings.ColumnDeadLambs2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "MaleLambs");

            settings.ColumnMaleLambs1 = field.ColumnName1;
            settings.ColumnMaleLambs2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "FemaleLambs");

            settings.ColumnFemaleLambs1 = field.ColumnName1;
            settings.ColumnFemaleLambs2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Sex");

            settings.ColumnSex1 = field.ColumnName1;
            settings.ColumnSex2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "Breed");

            settings.ColumnBreed1 = field.ColumnName1;
            settings.ColumnBreed2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "ManagementTag");

            settings.ColumnMTag1 = field.ColumnName1;
            settings.ColumnMTag2 = field.ColumnName2;

            field = dataFields.First(item => item.Index == "SprayNumber");

            settings.ColumnSprayNumber1 = field.ColumnName1;
            settings.ColumnSprayNumber2 = field.ColumnName2;

            // The custom texts are limited to 30 characters by the editors' MaxLength.
            settings.ColumnCustom1 = txtCustom1.Text;
            settings.ColumnCustom2 = txtCustom2.Text;
            settings.ColumnCustom3 = txtCustom3.Text;
            settings.ColumnCustom4 = txtCustom4.Text;

            settings.OffspringSireRecordInDam = radOffspringSire.Value;

            // The settings object is assigned back before Save so that the persisted section holds
            // the edited values.
            Settings.EidLocal.TruTestXrs2 = settings;
            Settings.EidLocal.Save();
        }

        /// <summary>
        /// Releases both filter images before the base class disposal runs.
        /// </summary>
        protected override void OnDispose(Boolean disposing) {
            imgTicked?.Dispose();
            imgUnticked?.Dispose();

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Resets only the four button images; the Tags and viewFields.Filter are left as they
        /// were.
        /// </summary>
        void ClearFilter() {
            btnFilterCattle.Appearance.Image = imgUnticked;
            btnFilterSheep.Appearance.Image = imgUnticked;
            btnFilterCalving.Appearance.Image = imgUnticked;
            btnFilterLambing.Appearance.Image = imgUnticked;
        }

        /// <summary>
        /// All four filter handlers follow the same pattern. Clicking the active button clears its
        /// Tag, greys its image and empties the filter. Clicking an inactive button makes it the
        /// only active one and filters the view to rows whose matching flag is true. For example,
        /// with Sheep active, clicking Cattle clears Sheep's Tag and ticks Cattle.
        /// </summary>
        private void btnFilterCattle_Click(Object sender, EventArgs e) {
            if (btnFilterCattle.Tag != null) {
                btnFilterCattle.Tag = null;
                btnFilterCattle.Appearance.Image = imgUnticked;

                viewFields.Filter = String.Empty;

            } else {
                btnFilterCattle.Tag = true;
                btnFilterSheep.Tag = null;
                btnFilterCalving.Tag = null;
                btnFilterLambing.Tag = null;

                btnFilterCattle.Appearance.Image = imgTicked;
                btnFilterSheep.Appearance.Image = imgUnticked;
                btnFilterCalving.Appearance.Image = imgUnticked;
                btnFilterLambing.Appearance.Image = imgUnticked;

                // Matches the Cattle property of DataField, leaving only the Weight and Score
                // rows.
                viewFields.Filter = "Cattle=True";
            }
        }

        private void btnFilterSheep_Click(Object sender, EventArgs e) {
            if (btnFilterSheep.Tag != null) {
                btnFilterSheep.Tag = null;
                btnFilterSheep.Appearance.Image = imgUnticked;

                viewFields.Filter = String.Empty;

            } else {
                btnFilterCattle.Tag = null;
                btnFilterSheep.Tag = true;
                btnFilterCalving.Tag = null;
                btnFilterLambing.Tag = null;

                btnFilterCattle.Appearance.Image = imgUnticked;
                btnFilterSheep.Appearance.Image = imgTicked;
                btnFilterCalving.Appearance.Image = imgUnticked;
                btnFilterLambing.Appearance.Image = imgUnticked;

                // Leaves the Weight, Scan and Score rows.
                viewFields.Filter = "Sheep=True";
            }
        }

        private void btnFilterCalving_Click(Object sender, EventArgs e) {
            if (btnFilterCalving.Tag != null) {
                btnFilterCalving.Tag = null;
                btnFilterCalving.Appearance.Image = imgUnticked;

                viewFields.Filter =  String.Empty;

            } else {
                btnFilterCattle.Tag = null;
                btnFilterSheep.Tag = null;
                btnFilterCalving.Tag = true;
                btnFilterLambing.Tag = null;

                btnFilterCattle.Appearance.Image = imgUnticked;
                btnFilterSheep.Appearance.Image = imgUnticked;
                btnFilterCalving.Appearance.Image = imgTicked;
                btnFilterLambing.Appearance.Image = imgUnticked;

                // Leaves the Weight, Date of Birth, Sire and Sex rows.
                viewFields.Filter = "Calving=True";
            }
        }

        private void btnFilterLambing_Click(Object sender, EventArgs e) {
            if (btnFilterLambing.Tag != null) {
                btnFilterLambing.Tag = null;
                btnFilterLambing.Appearance.Image = imgUnticked;

                viewFields.Filter = String.Empty;

            } else {
                btnFilterCattle.Tag = null;
                btnFilterSheep.Tag = null;
                btnFilterCalving.Tag = null;
                btnFilterLambing.Tag = true;

                btnFilterCattle.Appearance.Image = imgUnticked;
                btnFilterSheep.Appearance.Image = imgUnticked;
                btnFilterCalving.Appearance.Image = imgUnticked;
                btnFilterLambing.Appearance.Image = imgTicked;

                // Leaves twelve rows: every field except Scan, Score and Lameness.
                viewFields.Filter = "Lambing=True";
            }
        }

        /// <summary>
        /// Adds four extra columns of type EmptyType, each fixed at 60 wide. They carry no data and
        /// exist only to show the tick or cross image that InitializeRow assigns.
        /// </summary>
        private void gridFields_InitializeLayout(Object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];

            UltraGridColumn colCattle = band.Columns.Add("CattleImg", "Cattle");
            colCattle.DataType = typeof(EmptyType);
            colCattle.StaticWidth(60);

            UltraGridColumn colSheep = band.Columns.Add("SheepImg", "Sheep");
            colSheep.DataType = typeof(EmptyType);
            colSheep.StaticWidth(60);

            UltraGridColumn colCalving = band.Columns.Add("CalvingImg", "Calving");
            colCalving.DataType = typeof(EmptyType);
            colCalving.StaticWidth(60);

            UltraGridColumn colLambing = band.Columns.Add("LambingImg", "Lambing");
            colLambing.DataType = typeof(EmptyType);
            colLambing.StaticWidth(60);

            band.ColumnsShowInOrder(new[] {
                "FieldName", "ColumnName1", "ColumnName2", "CattleImg",
                "SheepImg", "CalvingImg", "LambingImg"
            });

            band.Columns["FieldName"].Header.Caption = "Data Field";
            band.Columns["ColumnName1"].Header.Caption = "XRS Name";
            band.Columns["ColumnName2"].Header.Caption = "XRS Alt Name";

            // Each XRS column name is limited to 20 characters.
            band.Columns["ColumnName1"].MaxLength = 20;
            band.Columns["ColumnName2"].MaxLength = 20;

            // With EmptyString, a cleared cell stores "" rather than null, so Save writes empty
            // names instead of nulls.
            band.Columns["ColumnName1"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["ColumnName2"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            // Only the two name columns get the PaleGreen cell appearance; the field name and
            // image columns are passed to ViewOnly.
            band.CellAppearance(System.Drawing.Color.PaleGreen, HAlign.Left, "ColumnName1", "ColumnName2");

            band.ViewOnly("FieldName", "CattleImg", "SheepImg", "CalvingImg", "LambingImg");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Chooses the Tick or Cross appearance for each image column from the row's flags. The
        /// flags are get-only, so the images set here never need refreshing after an edit.
        /// </summary>
        void gridFields_InitializeRow(Object sender, InitializeRowEventArgs e) {
            DataField item = (DataField)e.Row.ListObject;

            // For example, the Scan row gets Cross, Tick, Cross, Cross across the Cattle, Sheep,
            // Calving and Lambing columns.
            e.Row.Cells["CattleImg"].Appearance = gridFields.DisplayLayout.Appearances[item.Cattle ? "Tick" : "Cross"];
            e.Row.Cells["SheepImg"].Appearance = gridFields.DisplayLayout.Appearances[item.Sheep ? "Tick" : "Cross"];
            e.Row.Cells["CalvingImg"].Appearance = gridFields.DisplayLayout.Appearances[item.Calving ? "Tick" : "Cross"];
            e.Row.Cells["LambingImg"].Appearance = gridFields.DisplayLayout.Appearances[item.Lambing ? "Tick" : "Cross"];
        }

        /// <summary>
        /// Forwards KeyUp from the four custom text boxes to the base form's NavigateControl.
        /// </summary>
        void OnNavigateControl(Object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }

        #region Fields

        /// <summary>
        /// Grid row model for a single data field. Only ColumnName1 and ColumnName2 have setters,
        /// so grid edits can change only the two names. The key, the display name and the four
        /// flags stay fixed for the life of the row.
        /// </summary>
        class DataField {
            public DataField(String index, String name, String column1, String column2,
            Boolean cattle, Boolean sheep, Boolean calving, Boolean lambing) {
                this.Index = index;
                FieldName = name;
                ColumnName1 = column1;
                ColumnName2 = column2;
                this.Cattle = cattle;
                this.Sheep = sheep;
                this.Calving = calving;
                this.Lambing = lambing;
            }

            /// <summary>
            /// Lookup key used by Save; it is not among the columns that InitializeLayout orders
            /// for display.
            /// </summary>
            public String Index { get; }

            public String FieldName { get; }

            public String ColumnName1 { get; set; }

            public String ColumnName2 { get; set; }

            public Boolean Cattle { get; }

            public Boolean Sheep { get; }

            public Boolean Calving { get; }

            public Boolean Lambing { get; }
        }

        #endregion
    }
}
