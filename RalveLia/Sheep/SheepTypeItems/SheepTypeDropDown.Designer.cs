using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Sheep.SheepTypeItems
{
	public partial class SheepTypeDropDown
	{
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
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Appearance appearance1 = new Appearance();
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			Appearance appearance4 = new Appearance();
			Appearance appearance5 = new Appearance();
			Appearance appearance8 = new Appearance();
			Appearance appearance9 = new Appearance();
			Appearance appearance10 = new Appearance();
			Appearance appearance13 = new Appearance();
			Appearance appearance14 = new Appearance();
			Appearance appearance15 = new Appearance();
			Appearance appearance17 = new Appearance();
			this.dropDown = new UltraCombo();
			((System.ComponentModel.ISupportInitialize)(this.dropDown)).BeginInit();
			this.SuspendLayout();
			// 
			// dropDown
			// 
			this.dropDown.AutoSize = false;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.dropDown.DisplayLayout.Appearance = appearance1;
			this.dropDown.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.dropDown.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.dropDown.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.dropDown.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.dropDown.DisplayLayout.MaxColScrollRegions = 1;
			this.dropDown.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dropDown.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.dropDown.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.dropDown.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.dropDown.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.dropDown.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = TextTrimming.EllipsisCharacter;
			this.dropDown.DisplayLayout.Override.CellAppearance = appearance10;
			this.dropDown.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.dropDown.DisplayLayout.Override.CellPadding = 0;
			appearance13.BackColor = System.Drawing.SystemColors.Control;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientAlignment = GradientAlignment.Element;
			appearance13.BackGradientStyle = GradientStyle.Horizontal;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.dropDown.DisplayLayout.Override.GroupByRowAppearance = appearance13;
			appearance14.TextHAlignAsString = "Left";
			this.dropDown.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.dropDown.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.dropDown.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.dropDown.DisplayLayout.Override.RowAppearance = appearance15;
			this.dropDown.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
			this.dropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
			this.dropDown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.dropDown.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.dropDown.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			this.dropDown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dropDown.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
			this.dropDown.DropDownStyle = UltraComboStyle.DropDownList;
			this.dropDown.Location = new System.Drawing.Point(0, 0);
			this.dropDown.MaxDropDownItems = 10;
			this.dropDown.Name = "dropDown";
			this.dropDown.Size = new System.Drawing.Size(100, 23);
			this.dropDown.TabIndex = 0;
			this.dropDown.InitializeLayout += new InitializeLayoutEventHandler(this.dropDown_InitializeLayout);
			this.dropDown.ValueChanged += new System.EventHandler(this.dropDown_ValueChanged);
			this.dropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dropDown_KeyUp);
			// 
			// SheepTypeDropDown
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.dropDown);
			this.Name = "SheepTypeDropDown";
			this.Size = new System.Drawing.Size(100, 23);
			((System.ComponentModel.ISupportInitialize)(this.dropDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private UltraCombo dropDown;
		private readonly ValraLin.Data.Binding.BindingListView<SheepType> sheepTypes;
	}
}
