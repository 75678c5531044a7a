namespace RalveLia.Common.Sheep.FlockItems
{
    public partial class FlockDropDown
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.dropDown = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDown
            // 
            this.dropDown.AutoSize = false;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dropDown.DisplayLayout.Appearance = appearance2;
            this.dropDown.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dropDown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.dropDown.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.dropDown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.dropDown.DisplayLayout.MaxColScrollRegions = 1;
            this.dropDown.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dropDown.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dropDown.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.dropDown.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dropDown.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.dropDown.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dropDown.DisplayLayout.Override.CellAppearance = appearance26;
            this.dropDown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dropDown.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.dropDown.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance36.TextHAlignAsString = "Left";
            this.dropDown.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.dropDown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dropDown.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.dropDown.DisplayLayout.Override.RowAppearance = appearance37;
            this.dropDown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.dropDown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dropDown.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dropDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDown.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dropDown.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.dropDown.Location = new System.Drawing.Point(0, 0);
            this.dropDown.MaxDropDownItems = 10;
            this.dropDown.Name = "dropDown";
            this.dropDown.Size = new System.Drawing.Size(100, 23);
            this.dropDown.TabIndex = 0;
            this.dropDown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dropDown_InitializeLayout);
            this.dropDown.ValueChanged += new System.EventHandler(this.dropDown_ValueChanged);
            this.dropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dropDown_KeyUp);
            // 
            // FlockDropDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dropDown);
            this.Name = "FlockDropDown";
            this.Size = new System.Drawing.Size(100, 23);
            ((System.ComponentModel.ISupportInitialize)(this.dropDown)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraCombo dropDown;
    }
}
