using System.Windows.Forms;

namespace RalveLia
{
    /// <summary>
    /// The controls that InitializeComponent creates.
    /// </summary>
    public partial class frmRalveLia : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ValraLin.Controls.HistoryNavigator HistoryNav;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRalveLia_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRalveLia_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRalveLia_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRalveLia_Toolbars_Dock_Area_Top;
        private ValraLin.Controls.NotificationBubble btnNotifications;
        private Infragistics.Win.Misc.UltraButton btnQuickSearch;
        private Infragistics.Win.Misc.UltraLabel lblNavigationLeft;
        private ValraLin.Controls.MenuStrip.HoverPanel mnuSub;
        private Infragistics.Win.Misc.UltraPopupControlContainer pccQuickSearch;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picShieldLogo;
        private Infragistics.Win.Misc.UltraPanel pnlMenus;
        private Infragistics.Win.Misc.UltraPanel pnlNavigation;
        private Infragistics.Win.Misc.UltraPanel pnlShield;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBar;
        private ValraLin.Controls.MenuStrip.TabStrip tbcSectionMenu;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
    }
}
