using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;

namespace ValraLin.Tiler
{
    public class SetupColumn : UserControl
    {
        private IContainer components;
        protected UltraFormattedLinkLabel lblBuffer;
        protected CyvirenGrid grid;
        private UltraLabel lblTitle;

        public SetupColumn()
        {
            InitializeComponent();

            grid.DataSource = Tiles = new BindingList<SetupItem>();
        }

        public BindingList<SetupItem> Tiles { get; set; }

        public RowsCollection Rows => grid.Rows;
        
        public Color HeaderColour
        {
            get => lblTitle.Appearance.BackColor;
            set => lblTitle.Appearance.BackColor = value;
        }

        public string HeaderText
        {
            get => lblTitle.Text;
            set => lblTitle.Text = value;
        }

        public bool Contains(int key) => Tiles.Any(item => item.Key == key);

        public void Sort()
        {
            grid.DisplayLayout.Bands[0].Columns["DisplayName"].SortIndicator = SortIndicator.Ascending;
        }

        private void GridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            
            band.ColumnsShowInOrder(new[] { "DisplayName" });
            band.ColHeadersVisible = false;
            
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        #region Events
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;
        public event DragEventHandler DragEnter;
        public event DragEventHandler DragOver;
        public event DragEventHandler DragDrop;

        private void GridMouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke(sender, e);
        }

        private void GridMouseMove(object sender, MouseEventArgs e)
        {
            MouseMove?.Invoke(sender, e);
        }

        private void GridMouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke(sender, e);
        }

        private void GridDragEnter(object sender, DragEventArgs e)
        {
            DragEnter?.Invoke(sender, e);
        }

        private void GridDragOver(object sender, DragEventArgs e)
        {
            DragOver?.Invoke(sender, e);
        }

        private void GridDragDrop(object sender, DragEventArgs e)
        {
            DragDrop?.Invoke(sender, e);
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            lblBuffer = new UltraFormattedLinkLabel();
            lblTitle = new UltraLabel();
            grid = new CyvirenGrid();
            ((ISupportInitialize)(grid)).BeginInit();
            SuspendLayout();
            // 
            // lblBuffer
            // 
            lblBuffer.Location = new Point(216, 0);
            lblBuffer.Name = "lblBuffer";
            lblBuffer.Padding = new Size(15, 0);
            lblBuffer.Size = new Size(8, 352);
            lblBuffer.StyleSetName = "PrintScreen";
            lblBuffer.TabIndex = 153;
            lblBuffer.TabStop = true;
            lblBuffer.Value = "";
            // 
            // lblTitle
            // 
            appearance1.BackColor = Color.LimeGreen;
            appearance1.ForeColor = Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            lblTitle.Appearance = appearance1;
            lblTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(216, 24);
            lblTitle.StyleSetName = "PanelHeader";
            lblTitle.TabIndex = 152;
            lblTitle.Text = "Column One";
            lblTitle.UseAppStyling = false;
            lblTitle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // grid
            // 
            grid.AllowDrop = true;
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            grid.DisplayLayout.Appearance = appearance2;
            grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            grid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            grid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            grid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            grid.DisplayLayout.MaxColScrollRegions = 1;
            grid.DisplayLayout.MaxRowScrollRegions = 1;
            grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            grid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            grid.DisplayLayout.Override.CellAppearance = appearance7;
            grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            grid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = SystemColors.Window;
            grid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            grid.DisplayLayout.Override.HeaderAppearance = appearance9;
            grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = SystemColors.Window;
            appearance10.BorderColor = Color.Silver;
            grid.DisplayLayout.Override.RowAppearance = appearance10;
            grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = SystemColors.ControlLight;
            grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            grid.Location = new Point(0, 24);
            grid.Name = "grid";
            grid.CyvirenLayout = null;
            grid.Size = new Size(216, 328);
            grid.TabIndex = 151;
            grid.Text = "grid1";
            grid.InitializeLayout += new InitializeLayoutEventHandler(GridInitializeLayout);
            grid.DragDrop += new DragEventHandler(GridDragDrop);
            grid.DragEnter += new DragEventHandler(GridDragEnter);
            grid.DragOver += new DragEventHandler(GridDragOver);
            grid.MouseDown += new MouseEventHandler(GridMouseDown);
            grid.MouseMove += new MouseEventHandler(GridMouseMove);
            grid.MouseUp += new MouseEventHandler(GridMouseUp);
            // 
            // SetupColumn
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lblBuffer);
            Controls.Add(grid);
            Controls.Add(lblTitle);
            Name = "SetupColumn";
            Size = new Size(224, 352);
            ((ISupportInitialize)(grid)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
