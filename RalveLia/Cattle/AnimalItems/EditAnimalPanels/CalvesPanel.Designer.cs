using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Legend;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Grid;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    partial class CalvesPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components=new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31=new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1=new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Calves in Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.gridCalving=new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader5=new ValraLin.Controls.DialogSectionHeader();
            this.pnlStatistics=new System.Windows.Forms.Panel();
            this.panel8=new System.Windows.Forms.Panel();
            this.ultraPanel6=new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel57=new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingSalePrice=new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader18=new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7=new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel60=new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingWeight=new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader19=new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel8=new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel62=new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingInterval=new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader20=new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel48=new Infragistics.Win.Misc.UltraLabel();
            this.panel6=new System.Windows.Forms.Panel();
            this.chrtCalfGender=new RalveLia.Cattle.Charts.BirthCharts.Gender.GenderPieChart();
            this.ultraLabel64=new Infragistics.Win.Misc.UltraLabel();
            this.panel10=new System.Windows.Forms.Panel();
            this.chrtCalfMortality=new RalveLia.Cattle.Charts.BirthCharts.Mortality.MortalityPieChart();
            this.btnListing=new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipManager=new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnLegend=new ValraLin.Controls.Buttons.LegendButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalving)).BeginInit();
            this.pnlStatistics.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCalving
            // 
            this.gridCalving.DisplayLayout.CaptionVisible=Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor=System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2=System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle=Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor=System.Drawing.SystemColors.Window;
            this.gridCalving.DisplayLayout.GroupByBox.Appearance=appearance16;
            appearance17.ForeColor=System.Drawing.SystemColors.GrayText;
            this.gridCalving.DisplayLayout.GroupByBox.BandLabelAppearance=appearance17;
            this.gridCalving.DisplayLayout.GroupByBox.BorderStyle=Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor=System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2=System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor=System.Drawing.SystemColors.GrayText;
            this.gridCalving.DisplayLayout.GroupByBox.PromptAppearance=appearance18;
            this.gridCalving.DisplayLayout.MaxBandDepth=1;
            this.gridCalving.DisplayLayout.MaxColScrollRegions=1;
            this.gridCalving.DisplayLayout.MaxRowScrollRegions=1;
            this.gridCalving.DisplayLayout.Override.CellClickAction=Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridCalving.DisplayLayout.Override.HeaderClickAction=Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCalving.DisplayLayout.Override.RowSelectors=Infragistics.Win.DefaultableBoolean.False;
            this.gridCalving.DisplayLayout.ScrollBounds=Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCalving.DisplayLayout.ScrollStyle=Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCalving.DisplayLayout.ViewStyle=Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCalving.Dock=System.Windows.Forms.DockStyle.Fill;
            this.gridCalving.LayoutName=null;
            this.gridCalving.Location=new System.Drawing.Point(0, 24);
            this.gridCalving.Name="gridCalving";
            this.gridCalving.PhsLayout=null;
            this.gridCalving.Size=new System.Drawing.Size(736, 233);
            this.gridCalving.TabIndex=638;
            this.gridCalving.Text="grid1";
            this.gridCalving.InitializeLayout+=new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCalving_InitializeLayout);
            this.gridCalving.InitializeRow+=new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCalving_InitializeRow);
            this.gridCalving.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.gridCalving_MouseDown);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock=System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location=new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name="dialogSectionHeader5";
            this.dialogSectionHeader5.Size=new System.Drawing.Size(736, 24);
            this.dialogSectionHeader5.TabIndex=639;
            this.dialogSectionHeader5.Title="Calving History";
            this.dialogSectionHeader5.TopLine=false;
            // 
            // pnlStatistics
            // 
            this.pnlStatistics.Controls.Add(this.panel8);
            this.pnlStatistics.Controls.Add(this.ultraLabel48);
            this.pnlStatistics.Controls.Add(this.panel6);
            this.pnlStatistics.Controls.Add(this.ultraLabel64);
            this.pnlStatistics.Controls.Add(this.panel10);
            this.pnlStatistics.Dock=System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatistics.Location=new System.Drawing.Point(0, 257);
            this.pnlStatistics.Name="pnlStatistics";
            this.pnlStatistics.Size=new System.Drawing.Size(736, 192);
            this.pnlStatistics.TabIndex=641;
            this.pnlStatistics.Tag="1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ultraPanel6);
            this.panel8.Controls.Add(this.dialogSectionHeader18);
            this.panel8.Controls.Add(this.ultraPanel7);
            this.panel8.Controls.Add(this.dialogSectionHeader19);
            this.panel8.Controls.Add(this.ultraPanel8);
            this.panel8.Controls.Add(this.dialogSectionHeader20);
            this.panel8.Dock=System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location=new System.Drawing.Point(466, 0);
            this.panel8.Name="panel8";
            this.panel8.Size=new System.Drawing.Size(270, 192);
            this.panel8.TabIndex=634;
            this.panel8.Tag="1";
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel57);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblCalvingSalePrice);
            this.ultraPanel6.Dock=System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location=new System.Drawing.Point(0, 152);
            this.ultraPanel6.Name="ultraPanel6";
            this.ultraPanel6.Size=new System.Drawing.Size(270, 40);
            this.ultraPanel6.TabIndex=636;
            this.ultraPanel6.TabStop=false;
            // 
            // ultraLabel57
            // 
            appearance30.FontData.SizeInPoints=8.25F;
            appearance30.ForeColor=System.Drawing.Color.Gray;
            appearance30.TextHAlignAsString="Right";
            appearance30.TextVAlignAsString="Bottom";
            this.ultraLabel57.Appearance=appearance30;
            this.ultraLabel57.Font=new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location=new System.Drawing.Point(216, 16);
            this.ultraLabel57.Name="ultraLabel57";
            this.ultraLabel57.Size=new System.Drawing.Size(48, 16);
            this.ultraLabel57.StyleSetName="Custom";
            this.ultraLabel57.TabIndex=3;
            this.ultraLabel57.Text="£";
            // 
            // lblCalvingSalePrice
            // 
            appearance26.FontData.SizeInPoints=18F;
            appearance26.ForeColor=System.Drawing.Color.DimGray;
            appearance26.TextHAlignAsString="Center";
            appearance26.TextVAlignAsString="Middle";
            this.lblCalvingSalePrice.Appearance=appearance26;
            this.lblCalvingSalePrice.Location=new System.Drawing.Point(0, 0);
            this.lblCalvingSalePrice.Name="lblCalvingSalePrice";
            this.lblCalvingSalePrice.Size=new System.Drawing.Size(272, 40);
            this.lblCalvingSalePrice.StyleSetName="Custom";
            this.lblCalvingSalePrice.TabIndex=2;
            this.lblCalvingSalePrice.Text="0";
            // 
            // dialogSectionHeader18
            // 
            this.dialogSectionHeader18.Dock=System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader18.Location=new System.Drawing.Point(0, 128);
            this.dialogSectionHeader18.Name="dialogSectionHeader18";
            this.dialogSectionHeader18.Size=new System.Drawing.Size(270, 24);
            this.dialogSectionHeader18.TabIndex=635;
            this.dialogSectionHeader18.Title="Average Sale Price";
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel60);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblCalvingWeight);
            this.ultraPanel7.Dock=System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location=new System.Drawing.Point(0, 88);
            this.ultraPanel7.Name="ultraPanel7";
            this.ultraPanel7.Size=new System.Drawing.Size(270, 40);
            this.ultraPanel7.TabIndex=634;
            this.ultraPanel7.TabStop=false;
            // 
            // ultraLabel60
            // 
            appearance31.FontData.SizeInPoints=8.25F;
            appearance31.ForeColor=System.Drawing.Color.Gray;
            appearance31.TextHAlignAsString="Right";
            appearance31.TextVAlignAsString="Bottom";
            this.ultraLabel60.Appearance=appearance31;
            this.ultraLabel60.Font=new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel60.Location=new System.Drawing.Point(216, 16);
            this.ultraLabel60.Name="ultraLabel60";
            this.ultraLabel60.Size=new System.Drawing.Size(48, 16);
            this.ultraLabel60.StyleSetName="Custom";
            this.ultraLabel60.TabIndex=3;
            this.ultraLabel60.Text="kg";
            // 
            // lblCalvingWeight
            // 
            appearance13.FontData.SizeInPoints=18F;
            appearance13.ForeColor=System.Drawing.Color.DimGray;
            appearance13.TextHAlignAsString="Center";
            appearance13.TextVAlignAsString="Middle";
            this.lblCalvingWeight.Appearance=appearance13;
            this.lblCalvingWeight.Location=new System.Drawing.Point(0, 0);
            this.lblCalvingWeight.Name="lblCalvingWeight";
            this.lblCalvingWeight.Size=new System.Drawing.Size(272, 40);
            this.lblCalvingWeight.StyleSetName="Custom";
            this.lblCalvingWeight.TabIndex=2;
            this.lblCalvingWeight.Text="0";
            // 
            // dialogSectionHeader19
            // 
            this.dialogSectionHeader19.Dock=System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader19.Location=new System.Drawing.Point(0, 64);
            this.dialogSectionHeader19.Name="dialogSectionHeader19";
            this.dialogSectionHeader19.Size=new System.Drawing.Size(270, 24);
            this.dialogSectionHeader19.TabIndex=633;
            this.dialogSectionHeader19.Title="Average Birth Weight";
            // 
            // ultraPanel8
            // 
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel62);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblCalvingInterval);
            this.ultraPanel8.Dock=System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location=new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name="ultraPanel8";
            this.ultraPanel8.Size=new System.Drawing.Size(270, 40);
            this.ultraPanel8.TabIndex=632;
            this.ultraPanel8.TabStop=false;
            // 
            // ultraLabel62
            // 
            appearance28.FontData.SizeInPoints=8.25F;
            appearance28.ForeColor=System.Drawing.Color.Gray;
            appearance28.TextHAlignAsString="Right";
            appearance28.TextVAlignAsString="Bottom";
            this.ultraLabel62.Appearance=appearance28;
            this.ultraLabel62.Font=new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location=new System.Drawing.Point(217, 16);
            this.ultraLabel62.Name="ultraLabel62";
            this.ultraLabel62.Size=new System.Drawing.Size(48, 16);
            this.ultraLabel62.StyleSetName="Custom";
            this.ultraLabel62.TabIndex=1;
            this.ultraLabel62.Text="days";
            // 
            // lblCalvingInterval
            // 
            appearance27.FontData.SizeInPoints=18F;
            appearance27.ForeColor=System.Drawing.Color.DimGray;
            appearance27.TextHAlignAsString="Center";
            appearance27.TextVAlignAsString="Middle";
            this.lblCalvingInterval.Appearance=appearance27;
            this.lblCalvingInterval.Location=new System.Drawing.Point(0, 0);
            this.lblCalvingInterval.Name="lblCalvingInterval";
            this.lblCalvingInterval.Size=new System.Drawing.Size(272, 40);
            this.lblCalvingInterval.StyleSetName="Custom";
            this.lblCalvingInterval.TabIndex=0;
            this.lblCalvingInterval.Text="0";
            // 
            // dialogSectionHeader20
            // 
            this.dialogSectionHeader20.Dock=System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader20.Location=new System.Drawing.Point(0, 0);
            this.dialogSectionHeader20.Name="dialogSectionHeader20";
            this.dialogSectionHeader20.Size=new System.Drawing.Size(270, 24);
            this.dialogSectionHeader20.TabIndex=631;
            this.dialogSectionHeader20.Title="Average Calving Interval";
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Dock=System.Windows.Forms.DockStyle.Left;
            this.ultraLabel48.Location=new System.Drawing.Point(465, 0);
            this.ultraLabel48.Name="ultraLabel48";
            this.ultraLabel48.Size=new System.Drawing.Size(1, 192);
            this.ultraLabel48.StyleSetName="CustomControlDivider";
            this.ultraLabel48.TabIndex=636;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.chrtCalfGender);
            this.panel6.Dock=System.Windows.Forms.DockStyle.Left;
            this.panel6.Location=new System.Drawing.Point(233, 0);
            this.panel6.Name="panel6";
            this.panel6.Size=new System.Drawing.Size(232, 192);
            this.panel6.TabIndex=635;
            this.panel6.Tag="1";
            // 
            // chrtCalfGender
            // 
            this.chrtCalfGender.Dock=System.Windows.Forms.DockStyle.Fill;
            this.chrtCalfGender.Location=new System.Drawing.Point(0, 0);
            this.chrtCalfGender.Name="chrtCalfGender";
            this.chrtCalfGender.Size=new System.Drawing.Size(232, 192);
            this.chrtCalfGender.TabIndex=632;
            // 
            // ultraLabel64
            // 
            this.ultraLabel64.Dock=System.Windows.Forms.DockStyle.Left;
            this.ultraLabel64.Location=new System.Drawing.Point(232, 0);
            this.ultraLabel64.Name="ultraLabel64";
            this.ultraLabel64.Size=new System.Drawing.Size(1, 192);
            this.ultraLabel64.StyleSetName="CustomControlDivider";
            this.ultraLabel64.TabIndex=633;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.chrtCalfMortality);
            this.panel10.Dock=System.Windows.Forms.DockStyle.Left;
            this.panel10.Location=new System.Drawing.Point(0, 0);
            this.panel10.Name="panel10";
            this.panel10.Size=new System.Drawing.Size(232, 192);
            this.panel10.TabIndex=632;
            this.panel10.Tag="1";
            // 
            // chrtCalfMortality
            // 
            this.chrtCalfMortality.Calves=null;
            this.chrtCalfMortality.Dock=System.Windows.Forms.DockStyle.Fill;
            this.chrtCalfMortality.Location=new System.Drawing.Point(0, 0);
            this.chrtCalfMortality.Name="chrtCalfMortality";
            this.chrtCalfMortality.Size=new System.Drawing.Size(232, 192);
            this.chrtCalfMortality.TabIndex=631;
            // 
            // btnListing
            // 
            this.btnListing.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance29.Cursor=System.Windows.Forms.Cursors.Hand;
            appearance29.ImageHAlign=Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign=Infragistics.Win.VAlign.Middle;
            this.btnListing.Appearance=appearance29;
            this.btnListing.ImageSize=new System.Drawing.Size(20, 20);
            this.btnListing.Location=new System.Drawing.Point(688, 1);
            this.btnListing.Name="btnListing";
            this.btnListing.Size=new System.Drawing.Size(22, 22);
            this.btnListing.StyleSetName="PanelHeader";
            this.btnListing.TabIndex=703;
            this.btnListing.TabStop=false;
            ultraToolTipInfo1.ToolTipText="View Calves in Listing";
            this.ToolTipManager.SetUltraToolTip(this.btnListing, ultraToolTipInfo1);
            this.btnListing.Click+=new System.EventHandler(this.btnListing_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl=this;
            // 
            // btnLegend
            // 
            this.btnLegend.ImageSize=new System.Drawing.Size(20, 20);
            this.btnLegend.Location=new System.Drawing.Point(712, 1);
            this.btnLegend.Name="btnLegend";
            this.btnLegend.Size=new System.Drawing.Size(22, 22);
            this.btnLegend.TabIndex=707;
            // 
            // CalvesPanel
            // 
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnLegend);
            this.Controls.Add(this.btnListing);
            this.Controls.Add(this.gridCalving);
            this.Controls.Add(this.pnlStatistics);
            this.Controls.Add(this.dialogSectionHeader5);
            this.Name="CalvesPanel";
            this.Size=new System.Drawing.Size(736, 449);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalving)).EndInit();
            this.pnlStatistics.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ValraLin.Grid.PhsGrid gridCalving;
        private DialogSectionHeader dialogSectionHeader5;
        private Panel pnlStatistics;
        private Panel panel8;
        private UltraPanel ultraPanel6;
        private UltraLabel ultraLabel57;
        private UltraLabel lblCalvingSalePrice;
        private DialogSectionHeader dialogSectionHeader18;
        private UltraPanel ultraPanel7;
        private UltraLabel ultraLabel60;
        private UltraLabel lblCalvingWeight;
        private DialogSectionHeader dialogSectionHeader19;
        private UltraPanel ultraPanel8;
        private UltraLabel ultraLabel62;
        private UltraLabel lblCalvingInterval;
        private DialogSectionHeader dialogSectionHeader20;
        private UltraLabel ultraLabel48;
        private Panel panel6;
        private Charts.BirthCharts.Gender.GenderPieChart chrtCalfGender;
        private UltraLabel ultraLabel64;
        private Panel panel10;
        private Charts.BirthCharts.Mortality.MortalityPieChart chrtCalfMortality;
        private ImageButton btnListing;
        private UltraToolTipManager ToolTipManager;
        private LegendButton btnLegend;
    }
}
