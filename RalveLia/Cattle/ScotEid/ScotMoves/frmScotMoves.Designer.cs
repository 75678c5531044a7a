using RalveLia.Cattle.ScotEid.ScotMoves.Panels;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class frmScotMoves
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                foreach (SmBasePanel panel in panels.Values)
                {
                    panel.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScotMoves));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Credentials", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Trade Partners", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Trade Movement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.tabOverview = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCrossCheck = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLastCrossCheck = new SmCrossCheckPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.picCrossCheck = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDeath = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDeathPassport = new SmQtyPanel();
            this.pnlDeathUnsent = new SmQtyPanel();
            this.pnlBirthDiedUnsent = new SmQtyPanel();
            this.pnlBcmsDeathsLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picDeaths = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMovement = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTradeMovement = new SmQtyPanel();
            this.pnlWithinBusinessUnsent = new SmQtyPanel();
            this.pnlMovementUnsent = new SmQtyPanel();
            this.pnlBcmsMovementsLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picMovements = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBirth = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBirthPassport = new SmQtyPanel();
            this.pnlBirthLate = new SmQtyPanel();
            this.pnlBirthUnsent = new SmQtyPanel();
            this.pnlBcmsPassportsLogo = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.picPassports = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCredentials = new Infragistics.Win.Misc.UltraPanel();
            this.lnkCredentials = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.tabBcmsPassports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnCredentials = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.btnTradePartner = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddTrade = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlTestMode = new Infragistics.Win.Misc.UltraPanel();
            this.lblTestModeClose = new System.Windows.Forms.Label();
            this.lnkTestMode = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabOverview.SuspendLayout();
            this.pnlCrossCheck.ClientArea.SuspendLayout();
            this.pnlCrossCheck.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlDeath.ClientArea.SuspendLayout();
            this.pnlDeath.SuspendLayout();
            this.pnlBcmsDeathsLogo.ClientArea.SuspendLayout();
            this.pnlBcmsDeathsLogo.SuspendLayout();
            this.pnlMovement.ClientArea.SuspendLayout();
            this.pnlMovement.SuspendLayout();
            this.pnlBcmsMovementsLogo.ClientArea.SuspendLayout();
            this.pnlBcmsMovementsLogo.SuspendLayout();
            this.pnlBirth.ClientArea.SuspendLayout();
            this.pnlBirth.SuspendLayout();
            this.pnlBcmsPassportsLogo.ClientArea.SuspendLayout();
            this.pnlBcmsPassportsLogo.SuspendLayout();
            this.pnlCredentials.ClientArea.SuspendLayout();
            this.pnlCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlTestMode.ClientArea.SuspendLayout();
            this.pnlTestMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOverview
            // 
            this.tabOverview.AutoScroll = true;
            this.tabOverview.Controls.Add(this.lblBottom);
            this.tabOverview.Controls.Add(this.pnlCrossCheck);
            this.tabOverview.Controls.Add(this.pnlDeath);
            this.tabOverview.Controls.Add(this.pnlMovement);
            this.tabOverview.Controls.Add(this.pnlBirth);
            this.tabOverview.Controls.Add(this.pnlCredentials);
            this.tabOverview.Location = new System.Drawing.Point(1, 35);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Size = new System.Drawing.Size(920, 665);
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBottom.Location = new System.Drawing.Point(0, 568);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(920, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 8;
            // 
            // pnlCrossCheck
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlCrossCheck.Appearance = appearance1;
            // 
            // pnlCrossCheck.ClientArea
            // 
            this.pnlCrossCheck.ClientArea.Controls.Add(this.pnlLastCrossCheck);
            this.pnlCrossCheck.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlCrossCheck.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlCrossCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCrossCheck.Location = new System.Drawing.Point(0, 440);
            this.pnlCrossCheck.Name = "pnlCrossCheck";
            this.pnlCrossCheck.Size = new System.Drawing.Size(920, 128);
            this.pnlCrossCheck.TabIndex = 3;
            this.pnlCrossCheck.UseAppStyling = false;
            this.pnlCrossCheck.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlLastCrossCheck
            // 
            this.pnlLastCrossCheck.BackColor = System.Drawing.Color.White;
            this.pnlLastCrossCheck.BackColourFalse = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlLastCrossCheck.BackColourTrue = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlLastCrossCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLastCrossCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLastCrossCheck.ForeColourFalse = System.Drawing.Color.Black;
            this.pnlLastCrossCheck.ForeColourTrue = System.Drawing.Color.Black;
            this.pnlLastCrossCheck.Location = new System.Drawing.Point(168, 23);
            this.pnlLastCrossCheck.Name = "pnlLastCrossCheck";
            this.pnlLastCrossCheck.Size = new System.Drawing.Size(136, 105);
            this.pnlLastCrossCheck.TabIndex = 117;
            this.pnlLastCrossCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLastCrossCheck_MouseClick);
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.picCrossCheck);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 23);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(168, 105);
            this.ultraPanel6.TabIndex = 33;
            // 
            // picCrossCheck
            // 
            this.picCrossCheck.BorderShadowColor = System.Drawing.Color.Empty;
            this.picCrossCheck.Location = new System.Drawing.Point(16, 8);
            this.picCrossCheck.Name = "picCrossCheck";
            this.picCrossCheck.Size = new System.Drawing.Size(136, 56);
            this.picCrossCheck.StyleSetName = "BcmsLogo";
            this.picCrossCheck.TabIndex = 6;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(136, 40);
            this.ultraLabel6.StyleSetName = "ScotEidText";
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Cross Check";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel7.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1, 105);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 2;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel10.Size = new System.Drawing.Size(920, 23);
            this.ultraLabel10.StyleSetName = "HomePanelHeader";
            this.ultraLabel10.TabIndex = 23;
            this.ultraLabel10.Text = " Cross Check";
            // 
            // pnlDeath
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlDeath.Appearance = appearance2;
            // 
            // pnlDeath.ClientArea
            // 
            this.pnlDeath.ClientArea.Controls.Add(this.pnlDeathPassport);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlDeathUnsent);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlBirthDiedUnsent);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlBcmsDeathsLogo);
            this.pnlDeath.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlDeath.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlDeath.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeath.Location = new System.Drawing.Point(0, 312);
            this.pnlDeath.Name = "pnlDeath";
            this.pnlDeath.Size = new System.Drawing.Size(920, 128);
            this.pnlDeath.TabIndex = 2;
            this.pnlDeath.UseAppStyling = false;
            this.pnlDeath.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlDeathPassport
            // 
            this.pnlDeathPassport.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlDeathPassport.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlDeathPassport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeathPassport.Description = "Passports\r\nTo Post";
            this.pnlDeathPassport.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDeathPassport.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlDeathPassport.ForeColourZero = System.Drawing.Color.Black;
            this.pnlDeathPassport.Location = new System.Drawing.Point(440, 23);
            this.pnlDeathPassport.Name = "pnlDeathPassport";
            this.pnlDeathPassport.SendText = "Print";
            this.pnlDeathPassport.Size = new System.Drawing.Size(136, 104);
            this.pnlDeathPassport.TabIndex = 119;
            this.pnlDeathPassport.Tag = "Death";
            this.pnlDeathPassport.SendClick += new System.EventHandler(this.pnlDeathPassport_SendClick);
            this.pnlDeathPassport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlDeathUnsent
            // 
            this.pnlDeathUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlDeathUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlDeathUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeathUnsent.Description = "Unsent\r\nDeaths";
            this.pnlDeathUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDeathUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlDeathUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlDeathUnsent.Location = new System.Drawing.Point(304, 23);
            this.pnlDeathUnsent.Name = "pnlDeathUnsent";
            this.pnlDeathUnsent.Size = new System.Drawing.Size(136, 104);
            this.pnlDeathUnsent.TabIndex = 118;
            this.pnlDeathUnsent.Tag = "Death";
            this.pnlDeathUnsent.SendClick += new System.EventHandler(this.btnSendDeaths_Click);
            this.pnlDeathUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBirthDiedUnsent
            // 
            this.pnlBirthDiedUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlBirthDiedUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlBirthDiedUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthDiedUnsent.Description = "Unsent\r\nCalf Deaths";
            this.pnlBirthDiedUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthDiedUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlBirthDiedUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthDiedUnsent.Location = new System.Drawing.Point(168, 23);
            this.pnlBirthDiedUnsent.Name = "pnlBirthDiedUnsent";
            this.pnlBirthDiedUnsent.Size = new System.Drawing.Size(136, 104);
            this.pnlBirthDiedUnsent.TabIndex = 117;
            this.pnlBirthDiedUnsent.Tag = "Death";
            this.pnlBirthDiedUnsent.SendClick += new System.EventHandler(this.btnSentBirthDied_Click);
            this.pnlBirthDiedUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBcmsDeathsLogo.ClientArea
            // 
            this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.picDeaths);
            this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlBcmsDeathsLogo.ClientArea.Controls.Add(this.ultraLabel24);
            this.pnlBcmsDeathsLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBcmsDeathsLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlBcmsDeathsLogo.Name = "pnlBcmsDeathsLogo";
            this.pnlBcmsDeathsLogo.Size = new System.Drawing.Size(168, 104);
            this.pnlBcmsDeathsLogo.TabIndex = 33;
            // 
            // picDeaths
            // 
            this.picDeaths.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDeaths.Location = new System.Drawing.Point(16, 8);
            this.picDeaths.Name = "picDeaths";
            this.picDeaths.Size = new System.Drawing.Size(136, 56);
            this.picDeaths.StyleSetName = "BcmsLogo";
            this.picDeaths.TabIndex = 6;
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(136, 40);
            this.ultraLabel27.StyleSetName = "ScotEidText";
            this.ultraLabel27.TabIndex = 7;
            this.ultraLabel27.Text = "Deaths";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel24.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(1, 104);
            this.ultraLabel24.StyleSetName = "CustomControlDivider";
            this.ultraLabel24.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel9.Size = new System.Drawing.Size(920, 23);
            this.ultraLabel9.StyleSetName = "HomePanelHeader";
            this.ultraLabel9.TabIndex = 23;
            this.ultraLabel9.Text = " Deaths";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel17.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(920, 1);
            this.ultraLabel17.StyleSetName = "CustomControlDivider";
            this.ultraLabel17.TabIndex = 13;
            // 
            // pnlMovement
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.pnlMovement.Appearance = appearance3;
            // 
            // pnlMovement.ClientArea
            // 
            this.pnlMovement.ClientArea.Controls.Add(this.pnlTradeMovement);
            this.pnlMovement.ClientArea.Controls.Add(this.pnlWithinBusinessUnsent);
            this.pnlMovement.ClientArea.Controls.Add(this.pnlMovementUnsent);
            this.pnlMovement.ClientArea.Controls.Add(this.pnlBcmsMovementsLogo);
            this.pnlMovement.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlMovement.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlMovement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMovement.Location = new System.Drawing.Point(0, 184);
            this.pnlMovement.Name = "pnlMovement";
            this.pnlMovement.Size = new System.Drawing.Size(920, 128);
            this.pnlMovement.TabIndex = 1;
            this.pnlMovement.UseAppStyling = false;
            this.pnlMovement.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlTradeMovement
            // 
            this.pnlTradeMovement.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlTradeMovement.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlTradeMovement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTradeMovement.Description = "Unsent\r\nTrade Movements";
            this.pnlTradeMovement.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTradeMovement.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlTradeMovement.ForeColourZero = System.Drawing.Color.Black;
            this.pnlTradeMovement.Location = new System.Drawing.Point(440, 23);
            this.pnlTradeMovement.Name = "pnlTradeMovement";
            this.pnlTradeMovement.Size = new System.Drawing.Size(136, 104);
            this.pnlTradeMovement.TabIndex = 46;
            this.pnlTradeMovement.Tag = "Trade";
            this.pnlTradeMovement.Visible = false;
            this.pnlTradeMovement.SendClick += new System.EventHandler(this.btnSendTradeMovement_Click);
            this.pnlTradeMovement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlWithinBusinessUnsent
            // 
            this.pnlWithinBusinessUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlWithinBusinessUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlWithinBusinessUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWithinBusinessUnsent.Description = "Unsent\r\nWithin Business";
            this.pnlWithinBusinessUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWithinBusinessUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWithinBusinessUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWithinBusinessUnsent.Location = new System.Drawing.Point(304, 23);
            this.pnlWithinBusinessUnsent.Name = "pnlWithinBusinessUnsent";
            this.pnlWithinBusinessUnsent.Size = new System.Drawing.Size(136, 104);
            this.pnlWithinBusinessUnsent.TabIndex = 45;
            this.pnlWithinBusinessUnsent.Tag = "WithinBusiness";
            this.pnlWithinBusinessUnsent.SendClick += new System.EventHandler(this.btnSendWithinBusiness_Click);
            this.pnlWithinBusinessUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlMovementUnsent
            // 
            this.pnlMovementUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlMovementUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlMovementUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMovementUnsent.Description = "Unsent\r\nMovements";
            this.pnlMovementUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMovementUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlMovementUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlMovementUnsent.Location = new System.Drawing.Point(168, 23);
            this.pnlMovementUnsent.Name = "pnlMovementUnsent";
            this.pnlMovementUnsent.Size = new System.Drawing.Size(136, 104);
            this.pnlMovementUnsent.TabIndex = 44;
            this.pnlMovementUnsent.Tag = "Movement";
            this.pnlMovementUnsent.SendClick += new System.EventHandler(this.btnSendMovements_Click);
            this.pnlMovementUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBcmsMovementsLogo.ClientArea
            // 
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.picMovements);
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel16);
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlBcmsMovementsLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBcmsMovementsLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlBcmsMovementsLogo.Name = "pnlBcmsMovementsLogo";
            this.pnlBcmsMovementsLogo.Size = new System.Drawing.Size(168, 104);
            this.pnlBcmsMovementsLogo.TabIndex = 29;
            // 
            // picMovements
            // 
            this.picMovements.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMovements.Location = new System.Drawing.Point(16, 8);
            this.picMovements.Name = "picMovements";
            this.picMovements.Size = new System.Drawing.Size(136, 56);
            this.picMovements.StyleSetName = "BcmsLogo";
            this.picMovements.TabIndex = 5;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(136, 40);
            this.ultraLabel16.StyleSetName = "ScotEidText";
            this.ultraLabel16.TabIndex = 6;
            this.ultraLabel16.Text = "Movements";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel31.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(1, 104);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 2;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel8.Size = new System.Drawing.Size(920, 23);
            this.ultraLabel8.StyleSetName = "HomePanelHeader";
            this.ultraLabel8.TabIndex = 23;
            this.ultraLabel8.Text = " Movements";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel13.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(920, 1);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 13;
            // 
            // pnlBirth
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.pnlBirth.Appearance = appearance4;
            // 
            // pnlBirth.ClientArea
            // 
            this.pnlBirth.ClientArea.Controls.Add(this.pnlBirthPassport);
            this.pnlBirth.ClientArea.Controls.Add(this.pnlBirthLate);
            this.pnlBirth.ClientArea.Controls.Add(this.pnlBirthUnsent);
            this.pnlBirth.ClientArea.Controls.Add(this.pnlBcmsPassportsLogo);
            this.pnlBirth.ClientArea.Controls.Add(this.lblHeader);
            this.pnlBirth.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirth.Location = new System.Drawing.Point(0, 56);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(920, 128);
            this.pnlBirth.TabIndex = 0;
            this.pnlBirth.UseAppStyling = false;
            this.pnlBirth.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // pnlBirthPassport
            // 
            this.pnlBirthPassport.AllowSend = false;
            this.pnlBirthPassport.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlBirthPassport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthPassport.Description = "Unreceived\r\nPassports";
            this.pnlBirthPassport.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthPassport.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthPassport.Location = new System.Drawing.Point(440, 23);
            this.pnlBirthPassport.Name = "pnlBirthPassport";
            this.pnlBirthPassport.Size = new System.Drawing.Size(136, 104);
            this.pnlBirthPassport.TabIndex = 45;
            this.pnlBirthPassport.Tag = "Birth";
            this.pnlBirthPassport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBirthLate
            // 
            this.pnlBirthLate.AllowSend = false;
            this.pnlBirthLate.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlBirthLate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthLate.Description = "Late\r\nBirth Registrations";
            this.pnlBirthLate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthLate.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthLate.Location = new System.Drawing.Point(304, 23);
            this.pnlBirthLate.Name = "pnlBirthLate";
            this.pnlBirthLate.Size = new System.Drawing.Size(136, 104);
            this.pnlBirthLate.TabIndex = 44;
            this.pnlBirthLate.Tag = "Birth";
            this.pnlBirthLate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBirthUnsent
            // 
            this.pnlBirthUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlBirthUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlBirthUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthUnsent.Description = "Unsent\r\nBirth Registrations";
            this.pnlBirthUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlBirthUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthUnsent.Location = new System.Drawing.Point(168, 23);
            this.pnlBirthUnsent.Name = "pnlBirthUnsent";
            this.pnlBirthUnsent.Size = new System.Drawing.Size(136, 104);
            this.pnlBirthUnsent.TabIndex = 43;
            this.pnlBirthUnsent.Tag = "Birth";
            this.pnlBirthUnsent.SendClick += new System.EventHandler(this.btnSendPassports_Click);
            this.pnlBirthUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBcmsPassportsLogo.ClientArea
            // 
            this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.picPassports);
            this.pnlBcmsPassportsLogo.ClientArea.Controls.Add(this.ultraLabel20);
            this.pnlBcmsPassportsLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBcmsPassportsLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlBcmsPassportsLogo.Name = "pnlBcmsPassportsLogo";
            this.pnlBcmsPassportsLogo.Size = new System.Drawing.Size(168, 104);
            this.pnlBcmsPassportsLogo.TabIndex = 24;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(136, 40);
            this.ultraLabel11.StyleSetName = "ScotEidText";
            this.ultraLabel11.TabIndex = 7;
            this.ultraLabel11.Text = "Births";
            // 
            // picPassports
            // 
            this.picPassports.BorderShadowColor = System.Drawing.Color.Empty;
            this.picPassports.Location = new System.Drawing.Point(16, 8);
            this.picPassports.Name = "picPassports";
            this.picPassports.Size = new System.Drawing.Size(136, 56);
            this.picPassports.StyleSetName = "BcmsLogo";
            this.picPassports.TabIndex = 0;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel20.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(1, 104);
            this.ultraLabel20.StyleSetName = "CustomControlDivider";
            this.ultraLabel20.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(5, 0);
            this.lblHeader.Size = new System.Drawing.Size(920, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = " Birth Registrations";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(920, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 13;
            // 
            // pnlCredentials
            // 
            appearance5.BackColor = System.Drawing.Color.Yellow;
            this.pnlCredentials.Appearance = appearance5;
            // 
            // pnlCredentials.ClientArea
            // 
            this.pnlCredentials.ClientArea.Controls.Add(this.lnkCredentials);
            this.pnlCredentials.ClientArea.Controls.Add(this.ultraLabel21);
            this.pnlCredentials.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlCredentials.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCredentials.Location = new System.Drawing.Point(0, 0);
            this.pnlCredentials.Name = "pnlCredentials";
            this.pnlCredentials.Size = new System.Drawing.Size(920, 56);
            this.pnlCredentials.TabIndex = 5;
            this.pnlCredentials.UseAppStyling = false;
            this.pnlCredentials.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lnkCredentials
            // 
            appearance6.BackColor = System.Drawing.Color.Yellow;
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.TextVAlignAsString = "Middle";
            this.lnkCredentials.Appearance = appearance6;
            this.lnkCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkCredentials.Location = new System.Drawing.Point(0, 23);
            this.lnkCredentials.Name = "lnkCredentials";
            this.lnkCredentials.Size = new System.Drawing.Size(920, 32);
            this.lnkCredentials.StyleSetName = "Custom";
            this.lnkCredentials.TabIndex = 42;
            this.lnkCredentials.TabStop = true;
            this.lnkCredentials.Value = resources.GetString("lnkCredentials.Value");
            this.lnkCredentials.Click += new System.EventHandler(this.btnCredentials_Click);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel21.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel21.Size = new System.Drawing.Size(920, 23);
            this.ultraLabel21.StyleSetName = "HomePanelHeader";
            this.ultraLabel21.TabIndex = 23;
            this.ultraLabel21.Text = " Credentials";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel22.Location = new System.Drawing.Point(0, 55);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(920, 1);
            this.ultraLabel22.StyleSetName = "CustomControlDivider";
            this.ultraLabel22.TabIndex = 13;
            // 
            // tabBcmsPassports
            // 
            this.tabBcmsPassports.Location = new System.Drawing.Point(-10000, -10000);
            this.tabBcmsPassports.Name = "tabBcmsPassports";
            this.tabBcmsPassports.Size = new System.Drawing.Size(920, 665);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(920, 665);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(920, 665);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(920, 665);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(920, 665);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(920, 665);
            // 
            // mainheader
            // 
            appearance7.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance7;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 109;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">ScotMoves+</span>";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.tabOverview);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.tabBcmsPassports);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 35);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(924, 703);
            this.tbcTabs.StyleSetName = "SubFormTab";
            this.tbcTabs.TabIndex = 110;
            this.tbcTabs.TabPadding = new System.Drawing.Size(5, 1);
            ultraTab1.FixedWidth = 140;
            ultraTab1.Key = "Overview";
            ultraTab1.TabPage = this.tabOverview;
            ultraTab1.Text = "Overview";
            ultraTab2.FixedWidth = 140;
            ultraTab2.Key = "Birth";
            ultraTab2.TabPage = this.tabBcmsPassports;
            ultraTab2.Text = "Births";
            ultraTab3.FixedWidth = 140;
            ultraTab3.Key = "Movement";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Movements";
            ultraTab4.FixedWidth = 140;
            ultraTab4.Key = "WithinBusiness";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "Within Business";
            ultraTab5.FixedWidth = 140;
            ultraTab5.Key = "Trade";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Trade Movements";
            ultraTab6.Key = "BirthDied";
            ultraTab6.TabPage = this.ultraTabPageControl2;
            ultraTab6.Text = "Deaths (Unregisterd Calves)";
            ultraTab7.FixedWidth = 140;
            ultraTab7.Key = "Death";
            ultraTab7.TabPage = this.ultraTabPageControl4;
            ultraTab7.Text = "Deaths";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.tbcTabs.TabSize = new System.Drawing.Size(0, 32);
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(920, 665);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnCredentials
            // 
            this.btnCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCredentials.Appearance = appearance8;
            this.btnCredentials.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCredentials.Location = new System.Drawing.Point(860, 4);
            this.btnCredentials.Name = "btnCredentials";
            this.btnCredentials.Size = new System.Drawing.Size(28, 28);
            this.btnCredentials.StyleSetName = "ListingHeader";
            this.btnCredentials.TabIndex = 119;
            ultraToolTipInfo1.ToolTipText = "Credentials";
            this.ToolTipController.SetUltraToolTip(this.btnCredentials, ultraToolTipInfo1);
            this.btnCredentials.Click += new System.EventHandler(this.btnCredentials_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = appearance9;
            this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHistory.Location = new System.Drawing.Point(892, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(28, 28);
            this.btnHistory.StyleSetName = "ListingHeader";
            this.btnHistory.TabIndex = 120;
            ultraToolTipInfo2.ToolTipText = "Receipts";
            this.ToolTipController.SetUltraToolTip(this.btnHistory, ultraToolTipInfo2);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnTradePartner
            // 
            this.btnTradePartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTradePartner.Appearance = appearance10;
            this.btnTradePartner.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTradePartner.Location = new System.Drawing.Point(828, 4);
            this.btnTradePartner.Name = "btnTradePartner";
            this.btnTradePartner.Size = new System.Drawing.Size(28, 28);
            this.btnTradePartner.StyleSetName = "ListingHeader";
            this.btnTradePartner.TabIndex = 127;
            ultraToolTipInfo3.ToolTipText = "Trade Partners";
            this.ToolTipController.SetUltraToolTip(this.btnTradePartner, ultraToolTipInfo3);
            this.btnTradePartner.Visible = false;
            this.btnTradePartner.Click += new System.EventHandler(this.btnTradePartner_Click);
            // 
            // btnAddTrade
            // 
            this.btnAddTrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddTrade.Appearance = appearance11;
            this.btnAddTrade.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddTrade.Location = new System.Drawing.Point(796, 4);
            this.btnAddTrade.Name = "btnAddTrade";
            this.btnAddTrade.Size = new System.Drawing.Size(28, 28);
            this.btnAddTrade.StyleSetName = "ListingHeader";
            this.btnAddTrade.TabIndex = 128;
            ultraToolTipInfo4.ToolTipText = "Add Trade Movement";
            this.ToolTipController.SetUltraToolTip(this.btnAddTrade, ultraToolTipInfo4);
            this.btnAddTrade.Visible = false;
            this.btnAddTrade.Click += new System.EventHandler(this.btnAddTrade_Click);
            // 
            // pnlTestMode
            // 
            this.pnlTestMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // pnlTestMode.ClientArea
            // 
            this.pnlTestMode.ClientArea.Controls.Add(this.lblTestModeClose);
            this.pnlTestMode.ClientArea.Controls.Add(this.lnkTestMode);
            this.pnlTestMode.Location = new System.Drawing.Point(224, 0);
            this.pnlTestMode.Name = "pnlTestMode";
            this.pnlTestMode.Size = new System.Drawing.Size(477, 30);
            this.pnlTestMode.TabIndex = 125;
            // 
            // lblTestModeClose
            // 
            this.lblTestModeClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTestModeClose.AutoSize = true;
            this.lblTestModeClose.BackColor = System.Drawing.Color.Red;
            this.lblTestModeClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTestModeClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblTestModeClose.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.lblTestModeClose.Location = new System.Drawing.Point(454, 7);
            this.lblTestModeClose.Name = "lblTestModeClose";
            this.lblTestModeClose.Size = new System.Drawing.Size(16, 16);
            this.lblTestModeClose.TabIndex = 44;
            this.lblTestModeClose.Text = "X";
            this.lblTestModeClose.Click += new System.EventHandler(this.lblTestModeClose_Click);
            // 
            // lnkTestMode
            // 
            appearance12.BackColor = System.Drawing.Color.Red;
            appearance12.Cursor = System.Windows.Forms.Cursors.Default;
            appearance12.TextVAlignAsString = "Middle";
            this.lnkTestMode.Appearance = appearance12;
            this.lnkTestMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkTestMode.Location = new System.Drawing.Point(0, 0);
            this.lnkTestMode.Name = "lnkTestMode";
            this.lnkTestMode.Size = new System.Drawing.Size(477, 30);
            this.lnkTestMode.StyleSetName = "Custom";
            this.lnkTestMode.TabIndex = 43;
            this.lnkTestMode.TabStop = true;
            this.lnkTestMode.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:16pt;\">TEST MODE</span></p>";
            // 
            // frmScotMoves
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 738);
            this.Controls.Add(this.btnAddTrade);
            this.Controls.Add(this.btnTradePartner);
            this.Controls.Add(this.pnlTestMode);
            this.Controls.Add(this.btnCredentials);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.mainheader);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScotMoves";
            this.Text = "ScotMoves";
            this.tabOverview.ResumeLayout(false);
            this.pnlCrossCheck.ClientArea.ResumeLayout(false);
            this.pnlCrossCheck.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlDeath.ClientArea.ResumeLayout(false);
            this.pnlDeath.ResumeLayout(false);
            this.pnlBcmsDeathsLogo.ClientArea.ResumeLayout(false);
            this.pnlBcmsDeathsLogo.ResumeLayout(false);
            this.pnlMovement.ClientArea.ResumeLayout(false);
            this.pnlMovement.ResumeLayout(false);
            this.pnlBcmsMovementsLogo.ClientArea.ResumeLayout(false);
            this.pnlBcmsMovementsLogo.ResumeLayout(false);
            this.pnlBirth.ClientArea.ResumeLayout(false);
            this.pnlBirth.ResumeLayout(false);
            this.pnlBcmsPassportsLogo.ClientArea.ResumeLayout(false);
            this.pnlBcmsPassportsLogo.ResumeLayout(false);
            this.pnlCredentials.ClientArea.ResumeLayout(false);
            this.pnlCredentials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlTestMode.ClientArea.ResumeLayout(false);
            this.pnlTestMode.ClientArea.PerformLayout();
            this.pnlTestMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOverview;
        private Infragistics.Win.Misc.UltraPanel pnlBirth;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picPassports;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabBcmsPassports;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraPanel pnlDeath;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraPanel pnlMovement;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsPassportsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsDeathsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsMovementsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDeaths;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMovements;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraPanel pnlCrossCheck;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picCrossCheck;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.Buttons.ImageButton btnCredentials;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private Infragistics.Win.Misc.UltraPanel pnlCredentials;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCredentials;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraPanel pnlTestMode;
        private System.Windows.Forms.Label lblTestModeClose;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTestMode;
        private SmQtyPanel pnlBirthUnsent;
        private SmQtyPanel pnlBirthLate;
        private SmQtyPanel pnlBirthPassport;
        private SmQtyPanel pnlWithinBusinessUnsent;
        private SmQtyPanel pnlMovementUnsent;
        private SmQtyPanel pnlDeathPassport;
        private SmQtyPanel pnlDeathUnsent;
        private SmQtyPanel pnlBirthDiedUnsent;
        private SmCrossCheckPanel pnlLastCrossCheck;
        private SmQtyPanel pnlTradeMovement;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private ValraLin.Controls.Buttons.ImageButton btnAddTrade;
    }
}
