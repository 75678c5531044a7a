/*
 * Handles the main window's toolbar and menu clicks and releases the window's resources. The click
 * handler turns each tool's Key string into one action. Some keys run methods of this window. Some
 * call static report builders in the Cattle, Sheep and Medical report namespaces. Others are
 * passed on to currentform, the form currently shown inside the window, and Dispose frees the
 * designer's component container and the Quick Search panel before handing over to the base Form.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// The application container for RalveLia and the portal for all software interaction.
    /// </summary>
    public partial class frmRalveLia : Form
    {
        /// <summary>
        /// Matches e.Tool.Key against string literals using ordinal, case-sensitive equality, so a
        /// key renamed in the toolbar designer must be renamed here too; a key with no matching
        /// case falls through the switch and the click does nothing, with no error raised.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            { 
                // Business selection and editing are handled by this window's own methods and do
                // not depend on whether a child form is loaded.
                case "SelectBusiness":
                    SelectBusiness();
                    break;

                case "EditBusiness":
                    EditBusiness();
                    break;

                // Export, print, select-all and the layout and statistics tools act on whichever
                // child form is current; the null-conditional call turns the click into a silent
                // no-op while currentform is null instead of throwing a NullReferenceException.
                case "ExcelExport":
                    currentform?.ExcelExport();
                    break;

                case "PdfExport":
                    currentform?.PdfExport();
                    break;

                case "FilePrint":
                    currentform?.Print();
                    break;

                case "FileExit":
                    // Close raises the usual FormClosing and FormClosed events, so the reminder
                    // check in OnFormClosing can still cancel the exit.
                    Close();
                    break;

                case "SelectAll":
                    currentform?.SelectAll();
                    break;

                case "CredentialsCts":
                    CredentialsCts();
                    break;

                case "CredentialsScotEid":
                    CredentialsScotEid();
                    break;

                // Each view-all case hands its Load method a new FormNavigationItem built from a
                // number that differs per event type and a FormLoadArgs of 0; the numbers do not
                // follow the order of the cases (Service uses 20700 while Treatment, listed before
                // it, uses 20800), so take the pair from the matching case rather than inferring
                // it.
                case "ViewCattleEventAll":
                    LoadCattleEvents(new FormNavigationItem(21300, new FormLoadArgs(0)));
                    break;

                case "ViewCattleBirthAll":
                    LoadCattleBirths(new FormNavigationItem(20200, new FormLoadArgs(0)));
                    break;

                case "ViewCattlePurchaseAll":
                    LoadCattlePurchases(new FormNavigationItem(20300, new FormLoadArgs(0)));
                    break;

                case "ViewCattleMovementAll":
                    LoadCattleMovements(new FormNavigationItem(20400, new FormLoadArgs(0)));
                    break;

                case "ViewCattleSaleAll":
                    LoadCattleSales(new FormNavigationItem(20500, new FormLoadArgs(0)));
                    break;

                case "ViewCattleDeathAll":
                    LoadCattleDeaths(new FormNavigationItem(20600, new FormLoadArgs(0)));
                    break;

                case "ViewCattleTreatmentAll":
                    LoadCattleTreatments(new FormNavigationItem(20800, new FormLoadArgs(0)));
                    break;

                case "ViewCattleServiceAll":
                    LoadCattleServices(new FormNavigationItem(20700, new FormLoadArgs(0)));
                    break;

                case "ViewCattleWeightAll":
                    LoadCattleWeights(new FormNavigationItem(21400, new FormLoadArgs(0)));
                    break;

                case "ViewCattleNourishAll":
                    LoadCattleNourishs(new FormNavigationItem(21500, new FormLoadArgs(0)));
                    break;

                case "ViewCattleWeaningAll":
                    LoadCattleWeaning(new FormNavigationItem(21700, new FormLoadArgs(0)));
                    break;

                case "ViewCattleTbTestAll":
                    LoadCattleTbTest(new FormNavigationItem(21900, new FormLoadArgs(0)));
                    break;

                case "ViewCattleCastrationAll":
                    LoadCattleCastration(new FormNavigationItem(21800, new FormLoadArgs(0)));
                    break;

                case "ViewCattleThermoAll":
                    LoadCattleThermo(new FormNavigationItem(22200, new FormLoadArgs(0)));
                    break;

                case "ViewCattleBvdTestAll":
                    LoadCattleBvdTest(new FormNavigationItem(22100, new FormLoadArgs(0)));
                    break;

                case "ViewCattleTradeAll":
                    LoadCattleTrade(new FormNavigationItem(22600, new FormLoadArgs(0)));
                    break;

                // Unlike the other view keys above, the legacy CTS receipts list is opened with no
                // navigation item.
                case "ViewCattleCtsLegacyReceipts":
                    LoadCtsLegacyReceipts();
                    break;

                case "CattleSearch":
                    CattleSearch();
                    break;

                // Tool keys and method names do not always match here: DatabaseRestoreBackup calls
                // DatabaseRestore and DatabaseCompactRepair calls DatabaseCompact, so search by
                // the method name when tracing one of these actions.
                case "DatabaseBackup":
                    DatabaseBackup();
                    break;

                case "DatabaseRestoreBackup":
                    DatabaseRestore();
                    break;

                case "DatabaseTransfer":
                    DatabaseTransfer();
                    break;

                case "DatabaseBackupDbOnly":
                    DatabaseBackupDbOnly();
                    break;

                case "DatabaseCompactRepair":
                    DatabaseCompact();
                    break;

                // The report keys call static Create methods directly, so this handler does not
                // consult currentform before building a report.
                case "ReportsCattleMovementBook":
                    RalveLia.Cattle.Reports.Create.MovementBook();
                    break;

                case "ReportsCattleOnFarmAtStats":
                    CattleOnFarmAtStats();
                    break;

                case "ReportsCattleRpaInspectionReport":
                    RalveLia.Cattle.Reports.Create.RpaInspection();
                    break;

                case "ReportsSheepHoldingRegister":
                    RalveLia.Sheep.Reports.Create.HoldingRegister();
                    break;

                case "ReportsStockMedicineBook":
                    RalveLia.Medical.Reports.Create.MedicineBook();
                    break;

                case "ReportsStockMedicinePurchaseBook":
                    RalveLia.Medical.Reports.Create.MedicinePurchaseBook();
                    break;

                case "ToolsOptions":
                    ToolsOptions();
                    break;

                case "ToolsMyAccount":
                    ToolsMyAccount();
                    break;

                case "ToolsLayout":
                    currentform?.ChangeLayout();
                    break;

                case "ToolsLayoutSelector":
                    currentform?.LayoutSelector();
                    break;

                case "ToolsColumnStatistics":
                    currentform?.ColumnStatistics();
                    break;

                // The method name here is ToolSheepDiagnostics, without the "s" that the key and
                // the neighbouring method names carry.
                case "ToolsSheepDiagnostics":
                    ToolSheepDiagnostics();
                    break;

                case "ToolsCtsCredentialsChecker":
                    ToolsCtsCredentialsChecker();
                    break;

                case "ToolsScreenSize":
                    ToolsScreenSize();
                    break;

                case "ScreenshotClipboard":
                    ScreenshotClipboard();
                    break;

                case "ScreenshotFile":
                    ScreenshotFile();
                    break;

                case "HelpHelp":
                    HelpHelp();
                    break;

                case "HelpInstructionManual":
                    HelpInstructionManual();
                    break;

                case "HelpRemoteSupport":
                    HelpRemoteSupport();
                    break;

                case "HelpSystemSummary":
                    HelpSystemSummary();
                    break;

                case "HelpAboutSoftware":
                    HelpAboutSoftware();
                    break;

                case "HelpAboutCompany":
                    HelpAboutCompany();
                    break;

                case "HelpSoftwareLicence":
                    HelpSoftwareLicence();
                    break;

                case "HelpPrivacyPolicy":
                    HelpPrivacyPolicy();
                    break;

                case "HelpCredits":
                    HelpCredits();
                    break;

                case "QuickSearchFind":
                    QuickSearchOpen();
                    break;

                case "QuickSearchSettings":
                    QuickSearchSettings();
                    break;
            }
        }

        /// <summary>
        /// Follows the Dispose(bool) pattern: managed objects are released only when disposing is
        /// true, meaning the call came from Dispose() rather than from a finalizer, where other
        /// managed objects may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and stays null when the form has no
            // non-visual components, hence the check before disposing it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The Quick Search panel sits in its popup, not among the window's controls, so the
            // window disposes it; left undisposed, its popup's host disposed it on the finalizer
            // thread as the program ended.
            if (disposing)
            {
                quickSearchPanel.Dispose();
            }
            // Called last so the base Form releases its handle and child controls after this
            // window's own objects; it runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
