using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win;
using RalveLia.Data;

namespace RalveLia.Cattle.AnimalItems
{
		public partial class frmAnimal :frmAnimalGeneric, RalveLia.Data.Cattle.IAnimalListing
	{
			
				#region Methods

				/// <summary>
				/// Designer-built layout; tools sharing a key string share one definition, so a
				/// caption set on one instance shows on all menus using that key.
				/// </summary>
				private void InitializeComponent()
				{
        this.components = new System.ComponentModel.Container();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BatchMenu_Toolbar_CompareTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchCompare");
        Infragistics.Win.UltraWinToolbars.ButtonTool ExportGridTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAnimalList");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BatchMenu_Toolbar_AddCalvesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAddCalvesAtFoot");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BatchMenu_Toolbar_AddDamsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAddDams");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BatchMenu_Toolbar_ImportTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportBatchCsv");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool EditHistorySelectedTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_EditHistorySelectedTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditHistory");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool EventMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool TestingMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool MeaurementsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Measurements");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool BreedSocietyMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BreedSocietyMenu");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool ManagementMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool GroupsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Groups");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_GridSetupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
        Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool EditItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_EventMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_CalvingTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calving");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_PurchaseTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_MovementTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_SaleTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_DeathTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
        Infragistics.Win.UltraWinToolbars.ButtonTool TreatmentTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_ServiceTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_WeighTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
        Infragistics.Win.UltraWinToolbars.ButtonTool AddFeedTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nourish");
        Infragistics.Win.UltraWinToolbars.ButtonTool WeaningTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weaning");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_TemperatureTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Temperature");
        Infragistics.Win.UltraWinToolbars.ButtonTool CastrationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Castration");
        Infragistics.Win.UltraWinToolbars.ButtonTool LactationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lactation");
        Infragistics.Win.UltraWinToolbars.ButtonTool BodyConditionTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BodyCondition");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_EventHistoryTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EventHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ReportsMenu_Toolbar_CalvingTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calving");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ReportsMenu_Toolbar_DeathTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ReportsMenu_Toolbar_PurchaseTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ReportsMenu_Toolbar_SaleTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ReportsMenu_Toolbar_MovementTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_ReportsSelectTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSelect");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_PrintGridTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_GenealogyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_OnFarmAtStatsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OnFarmAtStats");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool ManagementMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Portal");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_History = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_Notes = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notes");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_AddMiscCostTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_AddChipTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddEidChipNumber");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_Import = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Import");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_Export = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_OffFarm = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Off Farm");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_EditEartagsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditEartag");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_ResyncTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResyncSelected");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_GenealogyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
        Infragistics.Win.UltraWinToolbars.ButtonTool WeighTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
        Infragistics.Win.UltraWinToolbars.ButtonTool ExportPlusAnimalGridTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AnimalExport");
        Infragistics.Win.UltraWinToolbars.ButtonTool ServiceTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
        Infragistics.Win.UltraWinToolbars.ButtonTool TreatmentTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ManagementGroupsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_OnFarmAtStatsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OnFarmAtStats");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ReportsSelectTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSelect");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_TagBucketTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagBucket");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_CompareTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchCompare");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_FeedTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nourish");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _ManagementMenu_Toolbar_ImportTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Import");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ExportExportPedigreesTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPedigreeCsv");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportAbriTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AbriImport");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportTagBucketTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagBucket");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportSignetEbvTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportSignetEbv");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportKalbManagerTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKalbManager");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportNmrLactationsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportNmrLactations");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _ManagementMenu_Toolbar_ExportTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Export");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ExportListTool_ExportBreedrFileTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportBreedrFile");
        Infragistics.Win.UltraWinToolbars.ButtonTool ExportAnimalGridTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AnimalExport");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ExportListTool_ExportDraftListTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportGallagherDraftList");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ExportKalbManagerTransmittersTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportKalbManagerTransmitters");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_TruTestDataLink = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportTruTestDataLink");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_TruTestDataLinkTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportTruTestDataLink");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_PrintGridTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_DeleteAnimalTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_ExportDraftListTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportGallagherDraftList");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_WeaningTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weaning");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _ManagementMenu_Toolbar_Flags = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
        Infragistics.Win.UltraWinToolbars.ButtonTool AddFlagsToolTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool ClearFlagsToolTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool SetupFlagsToolTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetupFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_AddFlagsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_ClearFlagsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_SetupFlagsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetupFlags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddPelvicTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvic");
        Infragistics.Win.UltraWinToolbars.ButtonTool AddCalvesAtFootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAddCalvesAtFoot");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_ManagementTags = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementTags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TbTestTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TbTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_CtsMovementHistoryTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsMovementHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_CastrationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Castration");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_Signet_EbvTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportSignetEbv");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_BreedSocietyMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BreedSocietyMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BreedSocietyMenu_Toolbar_RegistrationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BreedSocietyRegistration");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BreedSocietyMenu_Toolbar_RegistrationStatusTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BreedSocietyStatus");
        Infragistics.Win.UltraWinToolbars.ButtonTool _BreedSocietyMenu_Toolbar_RegistrationStatusTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BreedSocietyStatus");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdTestTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdResultsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdResults");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TemperatureTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Temperature");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ImportKalbManagerTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKalbManager");
        Infragistics.Win.UltraWinToolbars.ButtonTool _ManagementMenu_Toolbar_ExportKalbManagerTransmittersTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportKalbManagerTransmitters");
        Infragistics.Win.UltraWinToolbars.ButtonTool _EventMenu_Toolbar_EventHistoryTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EventHistory");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Portal");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_Management_PortalAddAlertTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortalAddAlert");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_AddAlertTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortalAddAlert");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar_OffFarmPopupMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Off Farm");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_TreatmentTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddHistoricTreatment");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_AddTreatmentTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddHistoricTreatment");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_AppendNotesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendNotes");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolbar2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
        Infragistics.Win.UltraWinToolbars.ButtonTool _History_Toolbar_HistoryStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleStatusHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _History_Toolbar_MovementHistory = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsMovementHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _History_Toolbar_CattleStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleStatusHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridMenu_Toolbar_EditEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditEartag");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool GroupsAndPensMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Groups");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_ManagementGroupsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_ManagementPensTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementPens");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_ManagementTagsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementTags");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_SetGroupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_SetPenTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementPen");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_RemoveTagTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementTag");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_RemoveGroupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementGroup");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_RemovePenTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementPen");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_ManagementPensTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementPens");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_SetGroupTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Groups_SetPenTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementPen");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_ImportNmr2Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportNmrLactations");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_LactationTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lactation");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_ExportBreedrFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportBreedrFile");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_BodyConditionTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BodyCondition");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_AbriTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AbriImport");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_BreedSocietyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BreedSocietyRegistration");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_AddDamsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAddDams");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_AddMiscCostTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_AddChipTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddEidChipNumber");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_RemoveTagTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementTag");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_RemoveGroupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementGroup");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_RemovePenTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementPen");
        Infragistics.Win.UltraWinToolbars.ButtonTool ResyncTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResyncSelected");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool _Management_NotesPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notes");
        Infragistics.Win.UltraWinToolbars.ButtonTool _NotePopup_AppendNotesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendNotes");
        Infragistics.Win.UltraWinToolbars.ButtonTool _NotePopup_ClearNotesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearNotes");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Management_ClearNotesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearNotes");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_BatchListTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchAnimalList");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool TestingMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
        Infragistics.Win.UltraWinToolbars.ButtonTool _TestingMenu_Toolbar_TbTestTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TbTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _TestingMenu_Toolbar_BvdTestTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_CompareBatchTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JohnesTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _TestingMenu_Toolbar_BvdResultsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdResults");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_CompareBatchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("JohnesTest");
        Infragistics.Win.UltraWinToolbars.ButtonTool _MeasurementsMenu_Toolbar_HistoryTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditHistory");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddScrotumTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScrotal");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ImportPedigrees2Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPedigreeCsv");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ListTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportBatchCsv");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool MeasurementsMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Measurements");
        Infragistics.Win.UltraWinToolbars.ButtonTool _MeasurementsMenu_Toolbar_EditMeasurementsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMeasurements");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_AddPelvicTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvic");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_AddBcsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScrotal");
        Infragistics.Win.UltraWinToolbars.ButtonTool _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_EditMeasurementsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMeasurements");
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid overlay", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Console", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid layouts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.btnBarcode = new ValraLin.Controls.BarcodeReader();
        this.btnOverlay = new ValraLin.Controls.Buttons.ImageButton();
        this.btnOpenBatch = new ValraLin.Controls.Buttons.ImageButton();
        this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
        this.btnReports = new ValraLin.Controls.Buttons.ImageButton();
        this.btnConsole = new ValraLin.Controls.Buttons.ImageButton();
        this.btnAddPurchase = new ValraLin.Controls.Buttons.ImageButton();
        this.btnGridLayouts = new ValraLin.Controls.Buttons.ImageButton();
        ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
        this.sptForm.Panel1.SuspendLayout();
        this.sptForm.Panel2.SuspendLayout();
        this.sptForm.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
        this.SuspendLayout();
        // 
        // mainheader
        // 
        this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
        // 
        // sptForm.Panel1
        // 
        this.sptForm.Panel1.Controls.Add(this.btnAddPurchase);
        this.sptForm.Panel1.Controls.Add(this.btnReports);
        this.sptForm.Panel1.Controls.Add(this.btnConsole);
        this.sptForm.Panel1.Controls.Add(this.btnOpenBatch);
        this.sptForm.Panel1.Controls.Add(this.btnGridLayouts);
        this.sptForm.Panel1.Controls.Add(this.btnOverlay);
        this.sptForm.Panel1.Controls.Add(this.btnBarcode);
        // 
        // _Listing_Toolbars_Dock_Area_Top
        // 
        this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
        this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
        this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
        this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
        // 
        // Toolbars
        // 
        this.Toolbars.DesignerFlags = 1;
        this.Toolbars.DockWithinContainer = this;
        this.Toolbars.DockWithinContainerBaseType = typeof(frmAnimalGeneric);
        this.Toolbars.HideToolbars = true;
        this.Toolbars.MdiMergeable = false;
        this.Toolbars.ShowFullMenusDelay = 500;
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar.SharedPropsInternal.Caption = "Batches";
        _BatchMenu_Toolbar_AddCalvesTool.InstanceProps.IsFirstInGroup = true;
        _BatchMenu_Toolbar_ImportTool.InstanceProps.IsFirstInGroup = true;
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _BatchMenu_Toolbar_CompareTool,
            ExportGridTool,
            _BatchMenu_Toolbar_AddCalvesTool,
            _BatchMenu_Toolbar_AddDamsTool,
            _BatchMenu_Toolbar_ImportTool});
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar1.SharedPropsInternal.Caption = "GridMenu";
        EventMenu.InstanceProps.IsFirstInGroup = true;
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_GridSetupTool.InstanceProps.IsFirstInGroup = true;
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditHistorySelectedTool2,
            _GridMenu_Toolbar_EditHistorySelectedTool1,
            EventMenu,
            TestingMenu,
            MeaurementsMenu,
            BreedSocietyMenu,
            ManagementMenu1,
            GroupsMenu,
            ReportsMenu,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar2,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_GridSetupTool});
        appearance.FontData.BoldAsString = "True";
        EditItem.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
        EditItem.SharedPropsInternal.Caption = "View/Edit Animal(s)...";
        EditItemTool.SharedPropsInternal.Caption = "Grid Setup...";
        _GridMenu_Toolbar_EventMenu.SharedPropsInternal.Caption = "Events";
        TreatmentTool1.InstanceProps.IsFirstInGroup = true;
        _EventMenu_Toolbar_EventHistoryTool3.InstanceProps.IsFirstInGroup = true;
        _GridMenu_Toolbar_EventMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _EventMenu_Toolbar_CalvingTool,
            _EventMenu_Toolbar_PurchaseTool,
            _EventMenu_Toolbar_MovementTool,
            _EventMenu_Toolbar_SaleTool,
            _EventMenu_Toolbar_DeathTool,
            TreatmentTool1,
            _EventMenu_Toolbar_ServiceTool,
            _EventMenu_Toolbar_WeighTool1,
            AddFeedTool,
            WeaningTool,
            _EventMenu_Toolbar_TemperatureTool,
            CastrationTool,
            LactationTool,
            BodyConditionTool,
            _EventMenu_Toolbar_EventHistoryTool3});
        _ReportsMenu_Toolbar_CalvingTool.SharedPropsInternal.Caption = "Calving... (C)";
        _ReportsMenu_Toolbar_DeathTool.SharedPropsInternal.Caption = "Death... (D)";
        _ReportsMenu_Toolbar_PurchaseTool.SharedPropsInternal.Caption = "Purchase... (P)";
        _ReportsMenu_Toolbar_SaleTool.SharedPropsInternal.Caption = "Sale... (S)";
        _ReportsMenu_Toolbar_MovementTool.SharedPropsInternal.Caption = "Movement... (M)";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar3.SharedPropsInternal.Caption = "Reports";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_ReportsSelectTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_PrintGridTool1});
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar4.SharedPropsInternal.Caption = "Management";
        ManagementMenu.InstanceProps.IsFirstInGroup = true;
        _GridMenu_Toolbar_Notes.InstanceProps.IsFirstInGroup = true;
        _GridMenu_Toolbar_Import.InstanceProps.IsFirstInGroup = true;
        _GridMenu_Toolbar_EditEartagsTool.InstanceProps.IsFirstInGroup = true;
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_GenealogyTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_OnFarmAtStatsTool1,
            ManagementMenu,
            _GridMenu_Toolbar_Management,
            _GridMenu_Toolbar_History,
            _GridMenu_Toolbar_Notes,
            _GridMenu_Toolbar_AddMiscCostTool,
            _GridMenu_Toolbar_AddChipTool,
            _GridMenu_Toolbar_Import,
            _GridMenu_Toolbar_Export,
            _GridMenu_Toolbar_OffFarm,
            _GridMenu_Toolbar_EditEartagsTool,
            _GridMenu_Toolbar_ResyncTool,
            _GridMenu_Toolbar_DeleteTool});
        _ManagementMenu_Toolbar_GenealogyTool1.SharedPropsInternal.Caption = "Genealogy...";
        WeighTool1.SharedPropsInternal.Caption = "Weigh...(W)";
        ExportPlusAnimalGridTool.SharedPropsInternal.Caption = "RalveLia File...";
        ServiceTool1.SharedPropsInternal.Caption = "Service... (V)";
        TreatmentTool2.SharedPropsInternal.Caption = "Treatment... (T)";
        _ManagementMenu_Toolbar_ManagementGroupsTool1.SharedPropsInternal.Caption = "View Management Groups...";
        _ManagementMenu_Toolbar_OnFarmAtStatsTool1.SharedPropsInternal.Caption = "On Farm At Stats...";
        _ManagementMenu_Toolbar_ReportsSelectTool2.SharedPropsInternal.Caption = "Select Report...";
        _ManagementMenu_Toolbar_TagBucketTool.SharedPropsInternal.Caption = "Tag Bucket...";
        _ManagementMenu_Toolbar_CompareTool1.SharedPropsInternal.Caption = "Batch Compare...";
        _ManagementMenu_Toolbar_FeedTool1.SharedPropsInternal.Caption = "Feed... (F)";
        _ManagementMenu_Toolbar_ImportTool.SharedPropsInternal.Caption = "Import";
        _ManagementMenu_Toolbar_ImportTagBucketTool.InstanceProps.IsFirstInGroup = true;
        _ManagementMenu_Toolbar_ImportTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ManagementMenu_Toolbar_ExportExportPedigreesTool1,
            _ManagementMenu_Toolbar_ImportAbriTool,
            _ManagementMenu_Toolbar_ImportTagBucketTool,
            _ManagementMenu_Toolbar_ImportSignetEbvTool4,
            _ManagementMenu_Toolbar_ImportKalbManagerTool2,
            _ManagementMenu_Toolbar_ImportNmrLactationsTool2});
        _ManagementMenu_Toolbar_ExportTool.SharedPropsInternal.Caption = "Export";
        _ManagementMenu_Toolbar_ExportTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ExportListTool_ExportBreedrFileTool,
            ExportAnimalGridTool,
            _ExportListTool_ExportDraftListTool,
            _ManagementMenu_Toolbar_ExportKalbManagerTransmittersTool2,
            _GridMenu_Toolbar_TruTestDataLink});
        _ManagementMenu_Toolbar_TruTestDataLinkTool1.SharedPropsInternal.Caption = "Tru-Test Data Link...";
        _ManagementMenu_Toolbar_PrintGridTool.SharedPropsInternal.Caption = "Print Grid...";
        _ManagementMenu_Toolbar_DeleteAnimalTool.SharedPropsInternal.Caption = "Delete Animal...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_ExportDraftListTool1.SharedPropsInternal.Caption = "Gallagher Draft List...";
        _ManagementMenu_Toolbar_WeaningTool.SharedPropsInternal.Caption = "Weaning... (N)";
        _ManagementMenu_Toolbar_Flags.SharedPropsInternal.Caption = "Flags";
        SetupFlagsToolTool2.InstanceProps.IsFirstInGroup = true;
        _ManagementMenu_Toolbar_Flags.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddFlagsToolTool1,
            ClearFlagsToolTool1,
            SetupFlagsToolTool2});
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_AddFlagsTool1.SharedPropsInternal.Caption = "Set Flags...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_ClearFlagsTool1.SharedPropsInternal.Caption = "Clear Flags...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_SetupFlagsTool.SharedPropsInternal.Caption = "Flag Settings...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddPelvicTool.SharedPropsInternal.Caption = "Add Pelvic Measurements...";
        AddCalvesAtFootTool.SharedPropsInternal.Caption = "Add Calves At Foot...";
        _GridMenu_ManagementTags.SharedPropsInternal.Caption = "Set Management Tags...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TbTestTool1.SharedPropsInternal.Caption = "TB Test... (B)";
        _ManagementMenu_Toolbar_CtsMovementHistoryTool1.SharedPropsInternal.Caption = "CTS Movement History...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_CastrationTool1.SharedPropsInternal.Caption = "Castration...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_Signet_EbvTool1.SharedPropsInternal.Caption = "Signet EBV...";
        _GridMenu_Toolbar_BreedSocietyMenu.SharedPropsInternal.Caption = "Breed Society";
        _BreedSocietyMenu_Toolbar_RegistrationStatusTool.InstanceProps.IsFirstInGroup = true;
        _GridMenu_Toolbar_BreedSocietyMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _BreedSocietyMenu_Toolbar_RegistrationTool,
            _BreedSocietyMenu_Toolbar_RegistrationStatusTool});
        _BreedSocietyMenu_Toolbar_RegistrationStatusTool1.SharedPropsInternal.Caption = "Registration Status...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdTestTool1.SharedPropsInternal.Caption = "BVD Test...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdResultsTool1.SharedPropsInternal.Caption = "BVD Results...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TemperatureTool1.SharedPropsInternal.Caption = "Temperature...";
        _ManagementMenu_Toolbar_ImportKalbManagerTool1.SharedPropsInternal.Caption = "Kalb Manager...";
        _ManagementMenu_Toolbar_ExportKalbManagerTransmittersTool1.SharedPropsInternal.Caption = "Kalb Manager Transmitters...";
        _EventMenu_Toolbar_EventHistoryTool2.SharedPropsInternal.Caption = "View History...";
        _GridMenu_Toolbar1.SharedPropsInternal.Caption = "Portal";
        _GridMenu_Toolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _GridMenu_Toolbar_Management_PortalAddAlertTool});
        _GridMenu_Toolbar_AddAlertTool.SharedPropsInternal.Caption = "Add Alert...";
        _GridMenu_Toolbar_OffFarmPopupMenu.SharedPropsInternal.Caption = "Off Farm";
        _GridMenu_Toolbar_OffFarmPopupMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Management_TreatmentTool});
        _GridMenu_Toolbar_AddTreatmentTool.SharedPropsInternal.Caption = "Add Treatment...";
        _GridMenu_Toolbar_AppendNotesTool.SharedPropsInternal.Caption = "Append Notes...";
        _GridMenu_Toolbar2.SharedPropsInternal.Caption = "History";
        _GridMenu_Toolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _History_Toolbar_HistoryStatus,
            _History_Toolbar_MovementHistory});
        _History_Toolbar_CattleStatus.SharedPropsInternal.Caption = "Cattle Status History...";
        _GridMenu_Toolbar_EditEartag.SharedPropsInternal.Caption = "Edit Eartag...";
        GroupsAndPensMenu.SharedPropsInternal.Caption = "Groups && Pens";
        _Groups_ManagementTagsTool.InstanceProps.IsFirstInGroup = true;
        _Groups_RemoveTagTool.InstanceProps.IsFirstInGroup = true;
        GroupsAndPensMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Groups_ManagementGroupsTool,
            _Groups_ManagementPensTool,
            _Groups_ManagementTagsTool,
            _Groups_SetGroupTool,
            _Groups_SetPenTool,
            _Groups_RemoveTagTool,
            _Groups_RemoveGroupTool,
            _Groups_RemovePenTool});
        _Groups_ManagementPensTool1.SharedPropsInternal.Caption = "View Management Pens...";
        _Groups_SetGroupTool1.SharedPropsInternal.Caption = "Set Management Group...";
        _Groups_SetPenTool1.SharedPropsInternal.Caption = "Set Management Pen...";
        _Management_ImportNmr2Tool.SharedPropsInternal.Caption = "NMR Lactations...";
        _Management_LactationTool3.SharedPropsInternal.Caption = "Lactation...";
        _Management_ExportBreedrFile.SharedPropsInternal.Caption = "Breedr File...";
        _Management_BodyConditionTool.SharedPropsInternal.Caption = "Body Condition Score...";
        _Management_AbriTool.SharedPropsInternal.Caption = "ABRI Data File...";
        _Management_BreedSocietyTool.SharedPropsInternal.Caption = "Register Animal...";
        _Management_AddDamsTool1.SharedPropsInternal.Caption = "Add Dams...";
        _Management_AddMiscCostTool1.SharedPropsInternal.Caption = "Add Miscellaneous Income/Cost...";
        _Management_AddChipTool.SharedPropsInternal.Caption = "Add EID Chip Number...";
        _Management_RemoveTagTool.SharedPropsInternal.Caption = "Remove Management Tag...";
        _Management_RemoveGroupTool.SharedPropsInternal.Caption = "Remove Management Group...";
        _Management_RemovePenTool.SharedPropsInternal.Caption = "Remove Management Pen...";
        ResyncTool2.SharedPropsInternal.Caption = "Resync Selected...";
        _Management_NotesPopup.SharedPropsInternal.Caption = "Notes";
        _Management_NotesPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _NotePopup_AppendNotesTool,
            _NotePopup_ClearNotesTool});
        _Management_ClearNotesTool.SharedPropsInternal.Caption = "Clear Notes...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_BatchListTool.SharedPropsInternal.Caption = "Animal\'s Batch List...";
        TestingMenu1.SharedPropsInternal.Caption = "Testing";
        _TestingMenu_Toolbar_BvdResultsTool.InstanceProps.IsFirstInGroup = true;
        TestingMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _TestingMenu_Toolbar_TbTestTool,
            _TestingMenu_Toolbar_BvdTestTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_CompareBatchTool1,
            _TestingMenu_Toolbar_BvdResultsTool});
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_CompareBatchTool.SharedPropsInternal.Caption = "Johne\'s Test... (J)";
        _MeasurementsMenu_Toolbar_HistoryTool.SharedPropsInternal.Caption = "View/Edit History...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddScrotumTool.SharedPropsInternal.Caption = "Add Scrotal Measurements...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ImportPedigrees2Tool.SharedPropsInternal.Caption = "Pedigree CSV...";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ListTool.SharedPropsInternal.Caption = "Import CSV Batch List...";
        MeasurementsMenu1.SharedPropsInternal.Caption = "Measurements";
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_AddPelvicTool1.InstanceProps.IsFirstInGroup = true;
        MeasurementsMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _MeasurementsMenu_Toolbar_EditMeasurementsTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_AddPelvicTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_AddBcsTool1});
        _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_EditMeasurementsTool1.SharedPropsInternal.Caption = "View/Edit Measurements...";
        this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar1,
            EditItem,
            EditItemTool,
            _GridMenu_Toolbar_EventMenu,
            _ReportsMenu_Toolbar_CalvingTool,
            _ReportsMenu_Toolbar_DeathTool,
            _ReportsMenu_Toolbar_PurchaseTool,
            _ReportsMenu_Toolbar_SaleTool,
            _ReportsMenu_Toolbar_MovementTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar3,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar4,
            _ManagementMenu_Toolbar_GenealogyTool1,
            WeighTool1,
            ExportPlusAnimalGridTool,
            ServiceTool1,
            TreatmentTool2,
            _ManagementMenu_Toolbar_ManagementGroupsTool1,
            _ManagementMenu_Toolbar_OnFarmAtStatsTool1,
            _ManagementMenu_Toolbar_ReportsSelectTool2,
            _ManagementMenu_Toolbar_TagBucketTool,
            _ManagementMenu_Toolbar_CompareTool1,
            _ManagementMenu_Toolbar_FeedTool1,
            _ManagementMenu_Toolbar_ImportTool,
            _ManagementMenu_Toolbar_ExportTool,
            _ManagementMenu_Toolbar_TruTestDataLinkTool1,
            _ManagementMenu_Toolbar_PrintGridTool,
            _ManagementMenu_Toolbar_DeleteAnimalTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_ExportDraftListTool1,
            _ManagementMenu_Toolbar_WeaningTool,
            _ManagementMenu_Toolbar_Flags,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_AddFlagsTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_ClearFlagsTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Flags_SetupFlagsTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddPelvicTool,
            AddCalvesAtFootTool,
            _GridMenu_ManagementTags,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TbTestTool1,
            _ManagementMenu_Toolbar_CtsMovementHistoryTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_CastrationTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_Signet_EbvTool1,
            _GridMenu_Toolbar_BreedSocietyMenu,
            _BreedSocietyMenu_Toolbar_RegistrationStatusTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdTestTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_BvdResultsTool1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_TemperatureTool1,
            _ManagementMenu_Toolbar_ImportKalbManagerTool1,
            _ManagementMenu_Toolbar_ExportKalbManagerTransmittersTool1,
            _EventMenu_Toolbar_EventHistoryTool2,
            _GridMenu_Toolbar1,
            _GridMenu_Toolbar_AddAlertTool,
            _GridMenu_Toolbar_OffFarmPopupMenu,
            _GridMenu_Toolbar_AddTreatmentTool,
            _GridMenu_Toolbar_AppendNotesTool,
            _GridMenu_Toolbar2,
            _History_Toolbar_CattleStatus,
            _GridMenu_Toolbar_EditEartag,
            GroupsAndPensMenu,
            _Groups_ManagementPensTool1,
            _Groups_SetGroupTool1,
            _Groups_SetPenTool1,
            _Management_ImportNmr2Tool,
            _Management_LactationTool3,
            _Management_ExportBreedrFile,
            _Management_BodyConditionTool,
            _Management_AbriTool,
            _Management_BreedSocietyTool,
            _Management_AddDamsTool1,
            _Management_AddMiscCostTool1,
            _Management_AddChipTool,
            _Management_RemoveTagTool,
            _Management_RemoveGroupTool,
            _Management_RemovePenTool,
            ResyncTool2,
            _Management_NotesPopup,
            _Management_ClearNotesTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_BatchListTool,
            TestingMenu1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_CompareBatchTool,
            _MeasurementsMenu_Toolbar_HistoryTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Testing_AddScrotumTool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ImportPedigrees2Tool,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_ListTool,
            MeasurementsMenu1,
            _Listing_Toolbars_Dock_Area_Top_ToolbarsManager_Toolbar_Management_EditMeasurementsTool1});
        this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
        // 
        // _Listing_Toolbars_Dock_Area_Bottom
        // 
        this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
        this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
        this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
        this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
        this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
        // 
        // _Listing_Toolbars_Dock_Area_Left
        // 
        this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
        this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
        this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
        this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
        this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
        // 
        // _Listing_Toolbars_Dock_Area_Right
        // 
        this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
        this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
        this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
        this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
        this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
        // 
        // btnBarcode
        // 
        this.btnBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnBarcode.BackColor = System.Drawing.Color.White;
        this.btnBarcode.Location = new System.Drawing.Point(824, 4);
        this.btnBarcode.Name = "btnBarcode";
        this.btnBarcode.Size = new System.Drawing.Size(28, 28);
        this.btnBarcode.TabIndex = 109;
        this.btnBarcode.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.btnBarcode_BarcodeRead);
        // 
        // btnOverlay
        // 
        this.btnOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnOverlay.Appearance = appearance1;
        this.btnOverlay.ImageSize = new System.Drawing.Size(24, 24);
        this.btnOverlay.Location = new System.Drawing.Point(856, 4);
        this.btnOverlay.Name = "btnOverlay";
        this.btnOverlay.Size = new System.Drawing.Size(28, 28);
        this.btnOverlay.StyleSetName = "ListingHeader";
        this.btnOverlay.TabIndex = 110;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo.ToolTipText = "Grid overlay";
        this.ToolTipManager.SetUltraToolTip(this.btnOverlay, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo);
        this.btnOverlay.Click += new System.EventHandler(this.btnOverlay_Click);
        // 
        // btnOpenBatch
        // 
        this.btnOpenBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnOpenBatch.Appearance = appearance2;
        this.btnOpenBatch.ImageSize = new System.Drawing.Size(24, 24);
        this.btnOpenBatch.Location = new System.Drawing.Point(728, 4);
        this.btnOpenBatch.Name = "btnOpenBatch";
        this.btnOpenBatch.Size = new System.Drawing.Size(28, 28);
        this.btnOpenBatch.StyleSetName = "ListingHeader";
        this.btnOpenBatch.TabIndex = 111;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo1.ToolTipText = "Open batch";
        this.ToolTipManager.SetUltraToolTip(this.btnOpenBatch, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo1);
        this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
        // 
        // ToolTipManager
        // 
        this.ToolTipManager.ContainingControl = this;
        this.ToolTipManager.InitialDelay = 200;
        // 
        // btnReports
        // 
        this.btnReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnReports.Appearance = appearance3;
        this.btnReports.ImageSize = new System.Drawing.Size(24, 24);
        this.btnReports.Location = new System.Drawing.Point(792, 4);
        this.btnReports.Name = "btnReports";
        this.btnReports.Size = new System.Drawing.Size(28, 28);
        this.btnReports.StyleSetName = "ListingHeader";
        this.btnReports.TabIndex = 112;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo2.ToolTipText = "Reports";
        this.ToolTipManager.SetUltraToolTip(this.btnReports, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo2);
        this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
        // 
        // btnConsole
        // 
        this.btnConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnConsole.Appearance = appearance4;
        this.btnConsole.ImageSize = new System.Drawing.Size(24, 24);
        this.btnConsole.Location = new System.Drawing.Point(760, 4);
        this.btnConsole.Name = "btnConsole";
        this.btnConsole.Size = new System.Drawing.Size(28, 28);
        this.btnConsole.StyleSetName = "ListingHeader";
        this.btnConsole.TabIndex = 111;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo3.ToolTipText = "Open Console";
        this.ToolTipManager.SetUltraToolTip(this.btnConsole, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo3);
        this.btnConsole.Click += new System.EventHandler(this.btnConsole_Click);
        // 
        // btnAddPurchase
        // 
        this.btnAddPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnAddPurchase.Appearance = appearance5;
        this.btnAddPurchase.ImageSize = new System.Drawing.Size(24, 24);
        this.btnAddPurchase.Location = new System.Drawing.Point(696, 4);
        this.btnAddPurchase.Name = "btnAddPurchase";
        this.btnAddPurchase.Size = new System.Drawing.Size(28, 28);
        this.btnAddPurchase.StyleSetName = "ListingHeader";
        this.btnAddPurchase.TabIndex = 114;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo4.ToolTipText = "Purchase animals";
        this.ToolTipManager.SetUltraToolTip(this.btnAddPurchase, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo4);
        this.btnAddPurchase.Click += new System.EventHandler(this.btnAddPurchase_Click);
        // 
        // btnGridLayouts
        // 
        this.btnGridLayouts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
        this.btnGridLayouts.Appearance = appearance6;
        this.btnGridLayouts.ImageSize = new System.Drawing.Size(24, 24);
        this.btnGridLayouts.Location = new System.Drawing.Point(888, 4);
        this.btnGridLayouts.Name = "btnGridLayouts";
        this.btnGridLayouts.Size = new System.Drawing.Size(28, 28);
        this.btnGridLayouts.StyleSetName = "ListingHeader";
        this.btnGridLayouts.TabIndex = 110;
        _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo5.ToolTipText = "Grid layouts";
        this.ToolTipManager.SetUltraToolTip(this.btnGridLayouts, _Listing_Toolbars_Dock_Area_Top_UltraToolTipInfo5);
        this.btnGridLayouts.Click += new System.EventHandler(this.btnGridLayouts_Click);
        // 
        // frmAnimal
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(924, 697);
        this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
        this.Name = "frmAnimal";
        this.Text = "Animals";
        this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
        this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
        this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
        this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
        this.Controls.SetChildIndex(this.sptForm, 0);
        this.sptForm.Panel1.ResumeLayout(false);
        this.sptForm.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
        this.sptForm.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
        this.ResumeLayout(false);

				}

				#endregion Methods

			
	}
	
}
