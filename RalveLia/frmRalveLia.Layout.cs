/*
 * Builds the maximized MDI main window: an Infragistics menu bar, section tabs over a hover
 * submenu, a navigation panel and a status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;

using ValraLin;
using ValraLin.Forms;

namespace RalveLia
{
    public partial class frmRalveLia : Form
    {
        /// <summary>
        /// Each menu holds its own tool instances, while a second instance with the same key in
        /// ToolbarsManager.Tools supplies captions and shortcuts through SharedProps, so the two
        /// keys must match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Edit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Find = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Find");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Database = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Database");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectBusiness = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditBusiness = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExcelExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("PdfExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool FilePrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Edit1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool View1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewCattle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewCattle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewCredentials = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Credentials");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Help1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_InstructionManual = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpInstructionManual");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_RemoteSupport = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpRemoteSupport");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_SystemSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSystemSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_SoftwareLicence = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSoftwareLicence");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_PrivacyPolicy = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPrivacyPolicy");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_Credits = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpCredits");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Help_About = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("About");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectBusiness1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool FilePrint1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExcelExport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Tools1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsSheep = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsSheep");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsCtsWebServices = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CTSWebServices");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsScreenshot = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Screenshot");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenSize = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsScreenSize");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsLayoutSelector = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsLayoutSelector");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsColumnStatistics = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsColumnStatistics");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsMyAccount = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsMyAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsLayout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsOptions_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditBusiness1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool AdminOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("AdminOptions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Database1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Database");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseBackup = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseBackup");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseRestoreBackup = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseRestoreBackup");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseTransfer = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseTransfer");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseBackupDbOnly = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseBackupDbOnly");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseCompactRepair = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseCompactRepair");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseBackup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseBackup");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseRestoreBackup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseRestoreBackup");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseCompactRepair1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseCompactRepair");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_AboutSoftware = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAboutSoftware");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_AboutCompany = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAboutCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_TermsOfService = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSoftwareLicence");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_RemoteSupport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpRemoteSupport");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_SystemSummary1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpSystemSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_Credits1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpCredits");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsMyAccount1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsMyAccount");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Help_About1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("About");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_AboutSoftware1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAboutSoftware");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_AboutCompany1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAboutCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseTransfer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseTransfer");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfExport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PdfExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_Help1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsLayoutSelector1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsLayoutSelector");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewCattle1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewCattle");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionEventOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleEventAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionBirthOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleBirthAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionPurchaseOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattlePurchaseAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionMovementOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleMovementAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionSaleOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleSaleAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionDeathOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleDeathAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTreatmentOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTreatmentAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionServiceOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleServiceAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionWeightOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleWeightAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionNourishOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleNourishAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionWeaningOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleWeaningAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTbOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTbTestAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionCastrationOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleCastrationAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionThermoOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleThermoAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionBvdTestOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleBvdTestAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTradeOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTradeAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionCtsReceiptOverallList = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleCtsLegacyReceipts");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionBirthOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleBirthAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionPurchaseOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattlePurchaseAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionMovementOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleMovementAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionSaleOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleSaleAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionDeathOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleDeathAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTreatmentOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTreatmentAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionServiceOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleServiceAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionWeightOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleWeightAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionNourishOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleNourishAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionWeaningOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleWeaningAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTbOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTbTestAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionCastrationOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleCastrationAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionEventOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleEventAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewCredentials1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Credentials");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsCtsCredentials = new Infragistics.Win.UltraWinToolbars.ButtonTool("CredentialsCts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScotEidCredentials = new Infragistics.Win.UltraWinToolbars.ButtonTool("CredentialsScotEid");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsCtsCredentials1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CredentialsCts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScotEidCredentials1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CredentialsScotEid");
            Infragistics.Win.UltraWinToolbars.ButtonTool DatabaseBackupDbOnly1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DatabaseBackupDbOnly");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help_PrivacyPolicy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPrivacyPolicy");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionThermoOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleThermoAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionBvdTestOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleBvdTestAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsColumnStatistics1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsColumnStatistics");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsSheep1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsSheep");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsSheepDiagnostics = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsSheepDiagnostics");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsSheepDiagnostics1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsSheepDiagnostics");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionTradeOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleTradeAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleActionCtsReceiptOverallList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewCattleCtsLegacyReceipts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Find1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleSearch_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool CattleSearch1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSearch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsScreenshot1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Screenshot");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenshotClipboard = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScreenshotClipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenshotFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScreenshotFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenshotClipboard1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScreenshotClipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenshotFile1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScreenshotFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsInstructionManual = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpInstructionManual");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsCtsWebServices1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CTSWebServices");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsCtsCredentialsChecker = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsCtsCredentialsChecker");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsCtsCredentialsChecker1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsCtsCredentialsChecker");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleMovementBook = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleMovementBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleMovementStats = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleOnFarmAtStats");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleRpaReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleRpaInspectionReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsSheepFarmerBook = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSheepHoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsStockMedicineBook = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsStockMedicineBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsMedicinePurchaseBook = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsStockMedicinePurchaseBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleMovementBook1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleMovementBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleMovementStats1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleOnFarmAtStats");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCattleRpaReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCattleRpaInspectionReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsSheepFarmerBook1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSheepHoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsStockMedicineBook1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsStockMedicineBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReportsMedicinePurchaseBook1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsStockMedicinePurchaseBook");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool QuickSearchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("QuickSearchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool QuickSearchSettings = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuickSearchSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool QuickSearchSettingsMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuickSearchSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool QuickSearchFind = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuickSearchFind");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolsScreenSize1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolsScreenSize");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            UltraTab tbTabHome = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabLivestock = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabReports = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabLayouts = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabAdmin = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabSearch = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabPedigree = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabPrice = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabHardware = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTab tbTabUser = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraStatusPanel StatusMessage = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusDatabaseType = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance Status_Appearance = new Infragistics.Win.Appearance();
            UltraStatusPanel StatusProgressBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusKeyCaps = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusMemoryUsage = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusScreenSize = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusLast = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraStatusPanel StatusBlank = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            this._frmRalveLia_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.btnQuickSearch = new Infragistics.Win.Misc.UltraButton();
            this._frmRalveLia_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmRalveLia_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmRalveLia_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.pnlMenus = new Infragistics.Win.Misc.UltraPanel();
            this.mnuSub = new ValraLin.Controls.MenuStrip.HoverPanel();
            this.tbcSectionMenu = new ValraLin.Controls.MenuStrip.TabStrip();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.statusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlShield = new Infragistics.Win.Misc.UltraPanel();
            this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.HistoryNav = new ValraLin.Controls.HistoryNavigator();
            this.btnNotifications = new ValraLin.Controls.NotificationBubble();
            this.pnlNavigation = new Infragistics.Win.Misc.UltraPanel();
            this.lblNavigationLeft = new Infragistics.Win.Misc.UltraLabel();
            this.pccQuickSearch = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            this.pnlMenus.ClientArea.SuspendLayout();
            this.pnlMenus.SuspendLayout();
            this.mnuSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSectionMenu)).BeginInit();
            this.tbcSectionMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.pnlShield.ClientArea.SuspendLayout();
            this.pnlShield.SuspendLayout();
            this.pnlNavigation.ClientArea.SuspendLayout();
            this.pnlNavigation.SuspendLayout();
            this.SuspendLayout();
            // 
            // _frmRalveLia_Toolbars_Dock_Area_Left
            // 
            this._frmRalveLia_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmRalveLia_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmRalveLia_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmRalveLia_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmRalveLia_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 21);
            this._frmRalveLia_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._frmRalveLia_Toolbars_Dock_Area_Left.Name = "_frmRalveLia_Toolbars_Dock_Area_Left";
            this._frmRalveLia_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 685);
            this._frmRalveLia_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            Appearance1.BackColor = System.Drawing.Color.White;
            this.ToolbarsManager.Appearance = Appearance1;
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            MainMenu.IsMainMenuBar = true;
            MainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            File,
            Edit,
            View,
            Find,
            Database,
            Reports,
            Tools,
            Help});
            MainMenu.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            MainMenu.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            MainMenu.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            MainMenu.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            MainMenu.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            MainMenu.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            MainMenu.Text = "MainMenu";
            this.ToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu});
            FileMenu.SharedProps.Caption = "&File";
            ExcelExport.InstanceProps.IsFirstInGroup = true;
            FilePrint.InstanceProps.IsFirstInGroup = true;
            FileExit.InstanceProps.IsFirstInGroup = true;
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SelectBusiness,
            EditBusiness,
            ExcelExport,
            PdfExport,
            FilePrint,
            FileExit});
            Edit1.SharedProps.Caption = "&Edit";
            Edit1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SelectAll});
            View1.SharedProps.Caption = "&View";
            View1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ViewCattle,
            ViewCredentials});
            Help1.SharedProps.Caption = "&Help";
            Help_RemoteSupport.InstanceProps.IsFirstInGroup = true;
            Help_SystemSummary.InstanceProps.IsFirstInGroup = true;
            Help_SoftwareLicence.InstanceProps.IsFirstInGroup = true;
            Help_About.InstanceProps.IsFirstInGroup = true;
            Help1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Help_Help,
            Help_InstructionManual,
            Help_RemoteSupport,
            Help_SystemSummary,
            Help_SoftwareLicence,
            Help_PrivacyPolicy,
            Help_Credits,
            Help_About});
            SelectBusiness1.SharedProps.Caption = "Select Business...";
            FilePrint1.SharedProps.Caption = "Print...";
            FilePrint1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            ExcelExport1.SharedProps.Caption = "Excel Export...";
            SelectAll1.SharedProps.Caption = "Select All";
            SelectAll1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            Tools1.SharedProps.Caption = "&Tools";
            ToolsScreenshot.InstanceProps.IsFirstInGroup = true;
            ToolsLayout.InstanceProps.IsFirstInGroup = true;
            ToolsMyAccount.InstanceProps.IsFirstInGroup = true;
            Tools1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolsSheep,
            ToolsCtsWebServices,
            ToolsScreenshot,
            ToolsScreenSize,
            ToolsLayout,
            ToolsLayoutSelector,
            ToolsColumnStatistics,
            ToolsMyAccount,
            ToolsOptions});
            ToolsLayout1.SharedProps.Caption = "Change Layout...";
            ToolsOptions_2.SharedProps.Caption = "&Options...";
            EditBusiness1.SharedProps.Caption = "Edit Business...";
            FileExit1.SharedProps.Caption = "E&xit";
            AdminOptions.SharedProps.Caption = "Admin Options...";
            Database1.SharedProps.Caption = "Database";
            DatabaseTransfer.InstanceProps.IsFirstInGroup = true;
            DatabaseCompactRepair.InstanceProps.IsFirstInGroup = true;
            Database1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DatabaseBackup,
            DatabaseRestoreBackup,
            DatabaseTransfer,
            DatabaseBackupDbOnly,
            DatabaseCompactRepair});
            DatabaseBackup1.SharedProps.Caption = "Backup...";
            DatabaseRestoreBackup1.SharedProps.Caption = "Restore Backup...";
            DatabaseCompactRepair1.SharedProps.Caption = "Compact && Repair";
            Help_AboutSoftware.SharedProps.Caption = "AboutSoftware";
            Help_AboutCompany.SharedProps.Caption = "AboutCompany";
            Help_TermsOfService.SharedProps.Caption = "Terms of Service...";
            Help_RemoteSupport1.SharedProps.Caption = "Remote Support";
            Help_SystemSummary1.SharedProps.Caption = "System Summary...";
            Help_Credits1.SharedProps.Caption = "Credits...";
            ToolsMyAccount1.SharedProps.Caption = "My Account...";
            Help_About1.SharedProps.Caption = "About";
            Help_About1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Help_AboutSoftware1,
            Help_AboutCompany1});
            DatabaseTransfer1.SharedProps.Caption = "Business Transfer...";
            PdfExport2.SharedProps.Caption = "PDF Export...";
            Help_Help1.SharedProps.Caption = "View Help...";
            Help_Help1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            ToolsLayoutSelector1.SharedProps.Caption = "Layout Selector...";
            ViewCattle1.SharedProps.Caption = "Cattle";
            CattleActionBirthOverallList.InstanceProps.IsFirstInGroup = true;
            CattleActionCtsReceiptOverallList.InstanceProps.IsFirstInGroup = true;
            ViewCattle1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CattleActionEventOverallList,
            CattleActionBirthOverallList,
            CattleActionPurchaseOverallList,
            CattleActionMovementOverallList,
            CattleActionSaleOverallList,
            CattleActionDeathOverallList,
            CattleActionTreatmentOverallList,
            CattleActionServiceOverallList,
            CattleActionWeightOverallList,
            CattleActionNourishOverallList,
            CattleActionWeaningOverallList,
            CattleActionTbOverallList,
            CattleActionCastrationOverallList,
            CattleActionThermoOverallList,
            CattleActionBvdTestOverallList,
            CattleActionTradeOverallList,
            CattleActionCtsReceiptOverallList});
            CattleActionBirthOverallList1.SharedProps.Caption = "All Births...";
            CattleActionPurchaseOverallList1.SharedProps.Caption = "All Purchases...";
            CattleActionMovementOverallList1.SharedProps.Caption = "All Movements...";
            CattleActionSaleOverallList1.SharedProps.Caption = "All Sales...";
            CattleActionDeathOverallList1.SharedProps.Caption = "All Deaths...";
            CattleActionTreatmentOverallList1.SharedProps.Caption = "All Treatments...";
            CattleActionServiceOverallList1.SharedProps.Caption = "All Services...";
            CattleActionWeightOverallList1.SharedProps.Caption = "All Weights...";
            CattleActionNourishOverallList1.SharedProps.Caption = "All Feeds...";
            CattleActionWeaningOverallList1.SharedProps.Caption = "All Weanings...";
            CattleActionTbOverallList1.SharedProps.Caption = "All TB Tests...";
            CattleActionCastrationOverallList1.SharedProps.Caption = "All Castrations...";
            CattleActionEventOverallList1.SharedProps.Caption = "All Events...";
            ViewCredentials1.SharedProps.Caption = "Credentials";
            ViewCredentials1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolsCtsCredentials,
            ToolsScotEidCredentials});
            ToolsCtsCredentials1.SharedProps.Caption = "CTS Web Services...";
            ToolsScotEidCredentials1.SharedProps.Caption = "ScotEID...";
            DatabaseBackupDbOnly1.SharedProps.Caption = "Database Only...";
            Help_PrivacyPolicy1.SharedProps.Caption = "Privacy Policy...";
            CattleActionThermoOverallList1.SharedProps.Caption = "All Temperatures...";
            CattleActionBvdTestOverallList1.SharedProps.Caption = "All BVD Tests...";
            ToolsColumnStatistics1.SharedProps.Caption = "Column Statistics...";
            ToolsSheep1.SharedProps.Caption = "Sheep";
            ToolsSheep1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolsSheepDiagnostics});
            ToolsSheepDiagnostics1.SharedProps.Caption = "Diagnostics...";
            CattleActionTradeOverallList1.SharedProps.Caption = "All Trade Movements...";
            CattleActionCtsReceiptOverallList1.SharedProps.Caption = "CTS Legacy Receipts...";
            Find1.SharedProps.Caption = "Find";
            Find1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CattleSearch_2});
            CattleSearch1.SharedProps.Caption = "Cattle Search...";
            CattleSearch1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
            ToolsScreenshot1.SharedProps.Caption = "Screenshot";
            ToolsScreenshot1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolsScreenshotClipboard,
            ToolsScreenshotFile});
            ToolsScreenshotClipboard1.SharedProps.Caption = "To Clipboard...";
            ToolsScreenshotFile1.SharedProps.Caption = "To File...";
            ToolsInstructionManual.SharedProps.Caption = "Instruction Manual...";
            ToolsCtsWebServices1.SharedProps.Caption = "CTS Web Services";
            ToolsCtsWebServices1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolsCtsCredentialsChecker});
            ToolsCtsCredentialsChecker1.SharedProps.Caption = "Credentials Checker...";
            Reports1.SharedProps.Caption = "&Reports";
            ReportsSheepFarmerBook.InstanceProps.IsFirstInGroup = true;
            ReportsStockMedicineBook.InstanceProps.IsFirstInGroup = true;
            Reports1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ReportsCattleMovementBook,
            ReportsCattleMovementStats,
            ReportsCattleRpaReport,
            ReportsSheepFarmerBook,
            ReportsStockMedicineBook,
            ReportsMedicinePurchaseBook});
            ReportsCattleMovementBook1.SharedProps.Caption = "Cattle Movement Book...";
            ReportsCattleMovementStats1.SharedProps.Caption = "Cattle On Farm At Stats...";
            ReportsCattleRpaReport1.SharedProps.Caption = "Cattle RPA Inspection Report...";
            ReportsSheepFarmerBook1.SharedProps.Caption = "Sheep Holding Register...";
            ReportsStockMedicineBook1.SharedProps.Caption = "Medicine Book...";
            ReportsMedicinePurchaseBook1.SharedProps.Caption = "Medicine Purchase Book...";
            QuickSearchMenu.SharedProps.Caption = "QuickSearchMenu";
            QuickSearchMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            QuickSearchSettings});
            QuickSearchSettingsMenu.SharedProps.Caption = "Quick Search Settings...";
            QuickSearchFind.SharedProps.Caption = "Quick Find...";
            QuickSearchFind.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F2;
            ToolsScreenSize1.SharedProps.Caption = "Screen Size...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            Edit1,
            View1,
            Help1,
            SelectBusiness1,
            FilePrint1,
            ExcelExport1,
            SelectAll1,
            Tools1,
            ToolsLayout1,
            ToolsOptions_2,
            EditBusiness1,
            FileExit1,
            AdminOptions,
            Database1,
            DatabaseBackup1,
            DatabaseRestoreBackup1,
            DatabaseCompactRepair1,
            Help_AboutSoftware,
            Help_AboutCompany,
            Help_TermsOfService,
            Help_RemoteSupport1,
            Help_SystemSummary1,
            Help_Credits1,
            ToolsMyAccount1,
            Help_About1,
            DatabaseTransfer1,
            PdfExport2,
            Help_Help1,
            ToolsLayoutSelector1,
            ViewCattle1,
            CattleActionBirthOverallList1,
            CattleActionPurchaseOverallList1,
            CattleActionMovementOverallList1,
            CattleActionSaleOverallList1,
            CattleActionDeathOverallList1,
            CattleActionTreatmentOverallList1,
            CattleActionServiceOverallList1,
            CattleActionWeightOverallList1,
            CattleActionNourishOverallList1,
            CattleActionWeaningOverallList1,
            CattleActionTbOverallList1,
            CattleActionCastrationOverallList1,
            CattleActionEventOverallList1,
            ViewCredentials1,
            ToolsCtsCredentials1,
            ToolsScotEidCredentials1,
            DatabaseBackupDbOnly1,
            Help_PrivacyPolicy1,
            CattleActionThermoOverallList1,
            CattleActionBvdTestOverallList1,
            ToolsColumnStatistics1,
            ToolsSheep1,
            ToolsSheepDiagnostics1,
            CattleActionTradeOverallList1,
            CattleActionCtsReceiptOverallList1,
            Find1,
            CattleSearch1,
            ToolsScreenshot1,
            ToolsScreenshotClipboard1,
            ToolsScreenshotFile1,
            ToolsInstructionManual,
            ToolsCtsWebServices1,
            ToolsCtsCredentialsChecker1,
            Reports1,
            ReportsCattleMovementBook1,
            ReportsCattleMovementStats1,
            ReportsCattleRpaReport1,
            ReportsSheepFarmerBook1,
            ReportsStockMedicineBook1,
            ReportsMedicinePurchaseBook1,
            QuickSearchMenu,
            QuickSearchSettingsMenu,
            QuickSearchFind,
            ToolsScreenSize1});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // btnQuickSearch
            // 
            this.btnQuickSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Appearance2.BorderColor = System.Drawing.Color.White;
            Appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnQuickSearch.Appearance = Appearance2;
            this.ToolbarsManager.SetContextMenuUltra(this.btnQuickSearch, "QuickSearchMenu");
            this.btnQuickSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            Appearance3.BackColor = System.Drawing.Color.White;
            Appearance3.BorderColor = System.Drawing.Color.White;
            this.btnQuickSearch.HotTrackAppearance = Appearance3;
            this.btnQuickSearch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnQuickSearch.Location = new System.Drawing.Point(-32, 12);
            this.btnQuickSearch.Name = "btnQuickSearch";
            this.btnQuickSearch.ShowFocusRect = false;
            this.btnQuickSearch.ShowOutline = false;
            this.btnQuickSearch.Size = new System.Drawing.Size(32, 32);
            this.btnQuickSearch.StyleSetName = "Custom";
            this.btnQuickSearch.TabIndex = 52;
            this.btnQuickSearch.TabStop = false;
            this.btnQuickSearch.Visible = false;
            this.btnQuickSearch.Click += new System.EventHandler(this.btnQuickSearch_Click);
            // 
            // _frmRalveLia_Toolbars_Dock_Area_Right
            // 
            this._frmRalveLia_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmRalveLia_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmRalveLia_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmRalveLia_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmRalveLia_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 21);
            this._frmRalveLia_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._frmRalveLia_Toolbars_Dock_Area_Right.Name = "_frmRalveLia_Toolbars_Dock_Area_Right";
            this._frmRalveLia_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 685);
            this._frmRalveLia_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmRalveLia_Toolbars_Dock_Area_Top
            // 
            this._frmRalveLia_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmRalveLia_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmRalveLia_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmRalveLia_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmRalveLia_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmRalveLia_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._frmRalveLia_Toolbars_Dock_Area_Top.Name = "_frmRalveLia_Toolbars_Dock_Area_Top";
            this._frmRalveLia_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 21);
            this._frmRalveLia_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmRalveLia_Toolbars_Dock_Area_Bottom
            // 
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 706);
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.Name = "_frmRalveLia_Toolbars_Dock_Area_Bottom";
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1008, 0);
            this._frmRalveLia_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(2, 37);
            this.ultraTabPageControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl2.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl2.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Location = new System.Drawing.Point(2, 37);
            this.ultraTabPageControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(733, 119);
            // 
            // ultraTabControl3
            // 
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl3.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl3.TabIndex = 0;
            // 
            // pnlMenus
            // 
            // 
            // pnlMenus.ClientArea
            // 
            this.pnlMenus.ClientArea.Controls.Add(this.mnuSub);
            this.pnlMenus.ClientArea.Controls.Add(this.tbcSectionMenu);
            this.pnlMenus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenus.Location = new System.Drawing.Point(0, 21);
            this.pnlMenus.Name = "pnlMenus";
            this.pnlMenus.Size = new System.Drawing.Size(1008, 72);
            this.pnlMenus.TabIndex = 29;
            // 
            // mnuSub
            // 
            this.mnuSub.Active = -1;
            this.mnuSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mnuSub.Location = new System.Drawing.Point(0, 34);
            this.mnuSub.Name = "mnuSub";
            this.mnuSub.Size = new System.Drawing.Size(1008, 38);
            this.mnuSub.SubMenuBackground = System.Drawing.SystemColors.Control;
            this.mnuSub.TabIndex = 44;
            this.mnuSub.ItemClick += new ValraLin.Controls.MenuStrip.ItemClickHandler(this.mnuSubMenu_ItemClick);
            // 
            // tbcSectionMenu
            // 
            this.tbcSectionMenu.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tbcSectionMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbcSectionMenu.InterTabSpacing = new Infragistics.Win.DefaultableInteger(-3);
            this.tbcSectionMenu.Location = new System.Drawing.Point(0, 0);
            this.tbcSectionMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbcSectionMenu.Name = "tbcSectionMenu";
            this.tbcSectionMenu.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tbcSectionMenu.Size = new System.Drawing.Size(1008, 42);
            this.tbcSectionMenu.StyleSetName = "MainTab";
            this.tbcSectionMenu.TabIndex = 29;
            this.tbcSectionMenu.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            tbTabHome.Key = "Home";
            tbTabHome.Text = "Home";
            tbTabLivestock.Key = "Cattle";
            tbTabLivestock.Text = "Cattle";
            tbTabReports.Key = "Sheep";
            tbTabReports.Text = "Sheep";
            tbTabLayouts.Key = "Fields";
            tbTabLayouts.Text = "Fields";
            tbTabAdmin.Key = "NVZ";
            tbTabAdmin.Text = "NVZ";
            tbTabSearch.Key = "Medical";
            tbTabSearch.Text = "Medical";
            tbTabPedigree.Key = "Products";
            tbTabPedigree.Text = "Products";
            tbTabPrice.Key = "Contacts";
            tbTabPrice.Text = "Contacts";
            tbTabHardware.Key = "Hardware";
            tbTabHardware.Text = "EID";
            tbTabUser.Key = "App";
            tbTabUser.Text = "App";
            this.tbcSectionMenu.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tbTabHome,
            tbTabLivestock,
            tbTabReports,
            tbTabLayouts,
            tbTabAdmin,
            tbTabSearch,
            tbTabPedigree,
            tbTabPrice,
            tbTabHardware,
            tbTabUser});
            this.tbcSectionMenu.TabSize = new System.Drawing.Size(90, 36);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 39);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1004, 0);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 706);
            this.statusBar.Name = "statusBar";
            StatusMessage.Key = "Message";
            StatusMessage.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            Status_Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            Status_Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            StatusDatabaseType.Appearance = Status_Appearance;
            StatusDatabaseType.Key = "DatabaseType";
            StatusDatabaseType.Width = 24;
            StatusProgressBar.Key = "Pb";
            StatusProgressBar.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
            StatusProgressBar.Visible = false;
            StatusProgressBar.Width = 150;
            StatusKeyCaps.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.CapsLock;
            StatusKeyCaps.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            StatusKeyCaps.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState;
            StatusMemoryUsage.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            StatusMemoryUsage.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState;
            StatusScreenSize.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.ScrollLock;
            StatusScreenSize.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            StatusScreenSize.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState;
            StatusLast.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            StatusLast.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            StatusBlank.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            StatusBlank.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            this.statusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            StatusMessage,
            StatusDatabaseType,
            StatusProgressBar,
            StatusKeyCaps,
            StatusMemoryUsage,
            StatusScreenSize,
            StatusLast,
            StatusBlank});
            this.statusBar.Size = new System.Drawing.Size(1008, 23);
            this.statusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.statusBar.TabIndex = 35;
            this.statusBar.Text = "ultraStatusBar1";
            // 
            // pnlShield
            // 
            // 
            // pnlShield.ClientArea
            // 
            this.pnlShield.ClientArea.Controls.Add(this.picShieldLogo);
            this.pnlShield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShield.Location = new System.Drawing.Point(0, 93);
            this.pnlShield.Name = "pnlShield";
            this.pnlShield.Size = new System.Drawing.Size(1008, 613);
            this.pnlShield.StyleSetName = "ListingHeader";
            this.pnlShield.TabIndex = 37;
            // 
            // picShieldLogo
            // 
            this.picShieldLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            Appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picShieldLogo.Appearance = Appearance4;
            this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picShieldLogo.Location = new System.Drawing.Point(304, 192);
            this.picShieldLogo.Name = "picShieldLogo";
            this.picShieldLogo.Size = new System.Drawing.Size(400, 200);
            this.picShieldLogo.StyleSetName = "Borderless";
            this.picShieldLogo.TabIndex = 0;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.AutoPopDelay = 10000;
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // HistoryNav
            // 
            this.HistoryNav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HistoryNav.CurrentNavigation = null;
            this.HistoryNav.Location = new System.Drawing.Point(52, 8);
            this.HistoryNav.Name = "HistoryNav";
            this.HistoryNav.Size = new System.Drawing.Size(78, 38);
            this.HistoryNav.TabIndex = 43;
            this.HistoryNav.NavigationClick += new ValraLin.Forms.FormNavigatorEventHandler(this.Form_NavigatorCall);
            // 
            // btnNotifications
            // 
            this.btnNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotifications.Location = new System.Drawing.Point(4, 11);
            this.btnNotifications.Name = "btnNotifications";
            this.btnNotifications.Size = new System.Drawing.Size(39, 32);
            this.btnNotifications.TabIndex = 49;
            this.btnNotifications.Click += new System.EventHandler(this.btnNotifications_Click);
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlNavigation.ClientArea
            // 
            this.pnlNavigation.ClientArea.Controls.Add(this.btnQuickSearch);
            this.pnlNavigation.ClientArea.Controls.Add(this.lblNavigationLeft);
            this.pnlNavigation.ClientArea.Controls.Add(this.btnNotifications);
            this.pnlNavigation.ClientArea.Controls.Add(this.HistoryNav);
            this.pnlNavigation.Location = new System.Drawing.Point(876, 1);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Size = new System.Drawing.Size(132, 53);
            this.pnlNavigation.StyleSetName = "MainTab";
            this.pnlNavigation.TabIndex = 55;
            // 
            // lblNavigationLeft
            // 
            this.lblNavigationLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNavigationLeft.Location = new System.Drawing.Point(0, 0);
            this.lblNavigationLeft.Name = "lblNavigationLeft";
            this.lblNavigationLeft.Size = new System.Drawing.Size(1, 53);
            this.lblNavigationLeft.StyleSetName = "CustomControlDivider";
            this.lblNavigationLeft.TabIndex = 50;
            this.lblNavigationLeft.Visible = false;
            // 
            // frmRalveLia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlNavigation);
            this.Controls.Add(this.pnlShield);
            this.Controls.Add(this.pnlMenus);
            this.Controls.Add(this._frmRalveLia_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmRalveLia_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmRalveLia_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this._frmRalveLia_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmRalveLia";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RalveLia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            this.ultraTabControl3.ResumeLayout(false);
            this.pnlMenus.ClientArea.ResumeLayout(false);
            this.pnlMenus.ResumeLayout(false);
            this.mnuSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSectionMenu)).EndInit();
            this.tbcSectionMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.pnlShield.ClientArea.ResumeLayout(false);
            this.pnlShield.ResumeLayout(false);
            this.pnlNavigation.ClientArea.ResumeLayout(false);
            this.pnlNavigation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
