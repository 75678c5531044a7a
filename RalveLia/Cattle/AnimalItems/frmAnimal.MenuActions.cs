/*
 * Menu actions for the cattle list form: each handler opens a modal dialog or file picker, for the
 * animals selected in the grid or for a batch list passed in, and then brings the form up to date.
 * Event-recording handlers pass the records the dialog created to AddedEvents when it returns OK.
 * Management, flag and measurement handlers instead call UpdateView and overlay.OverlayRefresh.
 * Import handlers re-Navigate with the current loadArgs. Most write actions first return silently
 * when the signed-in user is read-only, and many also require a minimum or exact number of
 * selected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Forms;
using Infragistics.Win;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmAnimal : frmAnimalGeneric, Data.Cattle.IAnimalListing
    {

        /// <summary>
        /// Records castrations for the given batches. This is the shared pattern for the event
        /// handlers that follow: exit under read-only, show the add dialog, and only on OK copy its
        /// records into a list and pass them to AddedEvents. Cancelling adds nothing, and the using
        /// block disposes the dialog either way.
        /// </summary>
        private void Castration(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (CastrationItems.frmAddCastration add = new CastrationItems.frmAddCastration(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.Castrations.ToList());
                }
            }
        }

        /// <summary>
        /// Same read-only guard and OK-then-AddedEvents pattern as Castration, using the thermo
        /// dialog's Thermos collection.
        /// </summary>
        private void Thermo(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (ThermoItems.frmAddThermo add = new ThermoItems.frmAddThermo(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.Thermos.ToList());
                }
            }
        }

        /// <summary>
        /// Same pattern as Castration; the records passed on are the dialog's Lactations.
        /// </summary>
        private void Lactation(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (LactationItems.frmAddLactation add = new LactationItems.frmAddLactation(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.Lactations.ToList());
                }
            }
        }

        /// <summary>
        /// Same pattern as Castration; the records passed on are the dialog's BodyConditions.
        /// </summary>
        private void BodyCondition(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (BodyConditionItems.frmAddBodyCondition add = new BodyConditionItems.frmAddBodyCondition(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.BodyConditions.ToList());
                }
            }
        }

        /// <summary>
        /// Uses the multi-animal cost dialog; on OK its MiscCosts go to AddedEvents as with the
        /// other event handlers.
        /// </summary>
        private void MiscCost(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (MiscCostItems.frmAddMiscCostMulti add = new MiscCostItems.frmAddMiscCostMulti(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.MiscCosts.ToList());
                }
            }
        }

        /// <summary>
        /// Same pattern as Castration; the records passed on are the dialog's TbTests.
        /// </summary>
        private void TbTest(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (TbTestItems.frmAddTbTest add = new TbTestItems.frmAddTbTest(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.TbTests.ToList());
                }
            }
        }

        /// <summary>
        /// Same pattern as Castration; the records passed on are the dialog's BvdTests.
        /// </summary>
        private void BvdTest(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (BvdTestItems.frmAddBvdTest add = new BvdTestItems.frmAddBvdTest(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.BvdTests.ToList());
                }
            }
        }

        /// <summary>
        /// Same pattern as Castration, except this dialog exposes its records as Tests rather than
        /// a type-specific name.
        /// </summary>
        private void JohnesTest(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (JohnesTestItems.frmAddJohnesTest add = new JohnesTestItems.frmAddJohnesTest(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.Tests.ToList());
                }
            }
        }

        /// <summary>
        /// Two steps, unlike the other event handlers. frmTbResultFinder.Check runs first, and only
        /// when it returns true is the result dialog opened, built from the results it produced
        /// rather than from the batches themselves. The failed list is filled by Check but not read
        /// here.
        /// </summary>
        private void TbResult(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            if (TbTestItems.frmTbResultFinder.Check(animals, out List<Data.Cattle.AnimalBatch> failed, out List<TbTestItems.TbResultExtension> results))
            {
                using (TbTestItems.frmAddTbResult add = new TbTestItems.frmAddTbResult(results))
                {
                    if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        AddedEvents(add.TbTests.ToList());
                    }
                }
            }
        }

        /// <summary>
        /// Result entry for BVD tests; unlike TbResult, the batches go straight to the dialog with
        /// no finder step, and its BvdTestResults go to AddedEvents on OK.
        /// </summary>
        private void BvdResults(List<Data.Cattle.AnimalBatch> animals)
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (BvdTestItems.frmAddBvdResult add = new BvdTestItems.frmAddBvdResult(animals))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(add.BvdTestResults.ToList());
                }
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected, because it navigates using that single
        /// animal's AnimalId as the load argument.
        /// </summary>
        private void EventHistory()
        {
            if (SelectedRowCount() == 1)
            {
                Navigate(new FormNavigationItem(21300, new FormLoadArgs(2, SelectedObject().AnimalId)));
            }
        }

        /// <summary>
        /// Both group and pen views go through OpenGroups; only the integer passed differs, and it
        /// is passed on unchanged.
        /// </summary>
        private void ManagementGroups()
        {
            OpenGroups(2);
        }

        private void ManagementPens()
        {
            OpenGroups(3);
        }

        /// <summary>
        /// Needs at least one selected row. On OK the grid data and the overlay are both refreshed
        /// so the edited tags show. There is no read-only check here, unlike the event handlers.
        /// </summary>
        private void SetManagementTags()
        {
            if (!AnySelectedRows()) return;

            using (ManagementGroupItems.frmEditManagementTags edit = new ManagementGroupItems.frmEditManagementTags(SelectedObjects().ToList()))
            {
                if (edit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                }
            }
        }

        /// <summary>
        /// Same selection guard and OK refresh as SetManagementTags, with the group assignment
        /// dialog.
        /// </summary>
        private void SetManagementGroup()
        {
            if (!AnySelectedRows()) return;

            using (ManagementGroupItems.frmSetManagementGroup set = new ManagementGroupItems.frmSetManagementGroup(SelectedObjects().ToList()))
            {
                if (set.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                }
            }
        }

        /// <summary>
        /// Same as SetManagementGroup but with the pen assignment dialog.
        /// </summary>
        private void SetManagementPen()
        {
            if (!AnySelectedRows()) return;

            using(ManagementPenItems.frmSetManagementPen set = new ManagementPenItems.frmSetManagementPen(SelectedObjects().ToList()))
            {
                if (set.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                }
            }
        }

        /// <summary>
        /// managementType is handed to the removal dialog unchanged, so one method serves every
        /// kind of management removal the caller asks for.
        /// </summary>
        private void RemoveManagement(int managementType)
        {
            if (!AnySelectedRows()) return;

            using(ManagementGroupItems.frmRemoveManagement remove = new ManagementGroupItems.frmRemoveManagement(SelectedObjects().ToList(), managementType))
            {
                if (remove.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected animal. The dialog signals a follow-up request by returning
        /// Retry rather than OK. In that case the form navigates using the dialog's Source animal
        /// and Generations, which may differ from the animal it was opened with.
        /// </summary>
        private void Genealogy()
        {
            if (SelectedRowCount() != 1) return;

            using (frmGenealogy df = new frmGenealogy(SelectedObject(), GenealogyPanel.MenuModeEnum.Full))
            {
                if (df.ShowDialog() == System.Windows.Forms.DialogResult.Retry)
                {
                    Navigate(new FormNavigationItem(20100, new FormLoadArgs(31, df.Source.AnimalId, df.Generations)));
                }
            }
        }

        /// <summary>
        /// Statistics are shown without any selection or read-only check, and nothing is refreshed
        /// afterwards.
        /// </summary>
        private void OnFarmAtStats()
        {
            using (OnFarmStatistics.frmStats stats = new OnFarmStatistics.frmStats())
            {
                stats.ShowDialog();
            }
        }

        /// <summary>
        /// The first filter entry groups all four accepted extensions so they can be picked
        /// together. If a file is chosen, the grid is refreshed after the import dialog closes
        /// whatever its result. Cancelling the file picker skips both the import and the refresh.
        /// </summary>
        private void TagBucket()
        {
            using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Title = "Cattle Tag Bucket";
                ofd.Filter = "Tag Bucket File Format (*.txt, *.csv, *.xls, *.xlsx)|*.txt;*.csv;*.xls;*.xlsx|CSV File (*.csv)|*.csv|Text File (*.txt)|*.txt|Microsoft Excel File (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*";
                if(ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (TagBucketItems.frmAddTagBucket df = new TagBucketItems.frmAddTagBucket(ofd.FileName))
                    {
                        df.ShowDialog();
                    }

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// The overlay is refreshed only on OK, but UpdateView runs after the dialog whatever its
        /// result, so cancelling still reloads the grid. With no rows selected the dialog still
        /// opens, with an empty list.
        /// </summary>
        private void AddFlags()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (FlagItems.frmAddFlags add = new FlagItems.frmAddFlags(SelectedObjects().ToList()))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    overlay.OverlayRefresh();
                }
            }

            UpdateView();
        }

        /// <summary>
        /// Mirrors AddFlags: overlay refresh only on OK, grid refresh always.
        /// </summary>
        private void ClearFlags()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (FlagItems.frmClearFlags clear= new FlagItems.frmClearFlags(SelectedObjects().ToList()))
            {
                if (clear.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    overlay.OverlayRefresh();
                }
            }

            UpdateView();
        }

        /// <summary>
        /// Flag names are edited globally, so the setup dialog takes no animals. The top band's
        /// flag and reason column headers are then rewritten from the saved Flag1Name..Flag3Name,
        /// with " Reason" appended for the reason columns. For example, a Flag1Name of "Lame" gives
        /// headers "Lame" and "Lame Reason". On cancel the method returns before touching the
        /// headers.
        /// </summary>
        private void SetupFlags()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (FlagItems.frmFlagSetup setup = new FlagItems.frmFlagSetup())
            {
                if (setup.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                // effectively renames the grid column captions

                UltraGridBand bandCattle = GetMainGrid().DisplayLayout.Bands[0];
                bandCattle.Columns["AnimalFlag1"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name;
                bandCattle.Columns["AnimalFlag2"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name;
                bandCattle.Columns["AnimalFlag3"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name;

                bandCattle.Columns["AnimalFlag1Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name + " Reason";
                bandCattle.Columns["AnimalFlag2Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name + " Reason";
                bandCattle.Columns["AnimalFlag3Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name + " Reason";
            }
        }

        /// <summary>
        /// On OK the grid and overlay are refreshed first, and only then are the dialog's Animals
        /// reselected, so the selection is applied to the refreshed rows.
        /// </summary>
        private void AddPelvic()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (PelvicItems.frmAddPelvic add = new PelvicItems.frmAddPelvic(SelectedObjects().ToList()))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                    SelectRows(add.Animals);
                }
            }
        }

        /// <summary>
        /// Overload taking batches instead of the grid selection. A null list returns before the
        /// read-only check and before any dialog opens. The rest follows the parameterless
        /// AddPelvic.
        /// </summary>
        private void AddPelvic(List<Data.Cattle.AnimalBatch> animalBatch)
        {
            if (animalBatch == null) return;

            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (PelvicItems.frmAddPelvic add = new PelvicItems.frmAddPelvic(animalBatch))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                    SelectRows(add.Animals);
                }
            }
        }

        /// <summary>
        /// Same flow as the parameterless AddPelvic: guard, dialog over the selection, then refresh
        /// and reselect the dialog's Animals on OK.
        /// </summary>
        private void AddScrotal()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (ScrotalItems.frmAddScrotal add = new ScrotalItems.frmAddScrotal(SelectedObjects().ToList()))
            {
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                    overlay.OverlayRefresh();
                    SelectRows(add.Animals);
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected row; the history dialog is keyed by that animal's Eartag, not
        /// its AnimalId.
        /// </summary>
        private void CtsMovementHistory()
        {
            if (SelectedRowCount() != 1) return;

            using (Cts.frmCtwsMovementHistory ctwsMovHist = new Cts.frmCtwsMovementHistory(SelectedObject().Eartag))
            {
                ctwsMovHist.ShowDialog();
            }
        }

        /// <summary>
        /// The dialog's return value is ignored; the Complete flag decides whether the list reloads
        /// through Navigate with the current loadArgs.
        /// </summary>
        private void AbriImport()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (BreedSocietyItems.AbriItems.frmAbriImport import = new BreedSocietyItems.AbriItems.frmAbriImport())
            {
                import.ShowDialog();

                if (import.Complete) Navigate(new FormNavigationItem(20100, loadArgs));
            }
        }

        /// <summary>
        /// Export runs directly with no dialog, and only when at least one row is selected and the
        /// user is not read-only.
        /// </summary>
        private void AnimalExport()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            if (SelectedRowCount() > 0)
            {
                AnimalTransferFile.Export(SelectedObjects().ToList());
            }
        }

        /// <summary>
        /// The grid refreshes only when both a file is chosen and the import dialog returns OK.
        /// There is no read-only check.
        /// </summary>
        private void ImportPedigreeCsv()
        {
            using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Title = "Import Pedigree Data";
                ofd.Filter = "Common Seperated Values & Microsoft Excel Spreadsheet (*.csv, *.xls, *.xlsx)|*.csv;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (frmImportPedigreeCsv import = new frmImportPedigreeCsv(ofd.FileName))
                    {
                        if (import.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            UpdateView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On OK the form reloads itself by navigating with its own loadArgs rather than calling
        /// UpdateView.
        /// </summary>
        private void ImportSignetEbv()
        {
            using (EbvItems.frmAddSignet df = new EbvItems.frmAddSignet())
            {
                if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Navigate(new FormNavigationItem(20100, loadArgs));
                }
            }
        }

        /// <summary>
        /// Same reload-on-OK approach as ImportSignetEbv.
        /// </summary>
        private void ImportKalbManager()
        {
            using (KalbManagerItems.frmImport import = new KalbManagerItems.frmImport())
            {
                if (import.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Navigate(new FormNavigationItem(20100, loadArgs));
                }
            }
        }

        /// <summary>
        /// The grid is refreshed after the dialog closes regardless of how it was closed.
        /// </summary>
        private void ImportNmrLactations()
        {
            using (LactationItems.frmNmrImport  df = new LactationItems.frmNmrImport())
            {
                df.ShowDialog();
            }
            UpdateView();
        }

        /// <summary>
        /// The selected animals are cast to DataItem for the generic upload dialog. Cast throws
        /// InvalidCastException if an element is not a DataItem. The second argument builds an
        /// upload data set for the cattle kind.
        /// </summary>
        private void ExportTruTestDataLink()
        {
            if (SelectedRowCount() == 0) return;

            using (ValraLin.Hardware.TruTest.DataLink.Tools.Upload.frmExport  df = 
                new ValraLin.Hardware.TruTest.DataLink.Tools.Upload.frmExport(
                    SelectedObjects().Cast< DataItem >().ToList(), 
                    Data.Hardware.TruTest.DataLink.Enums.DataLinkDataSet.CreateUpload(Data.Hardware.TruTest.DataLink.Enums.DataLinkDataSet.Cattle)))
            {
                df.ShowDialog();
            }
        }

        /// <summary>
        /// Requires at least one selected row. The whole export is refused, with a count of
        /// offending animals, if any EID is shorter than 5 characters.
        /// </summary>
        private void ExportGallagherDraftList()
        {
            if (SelectedRowCount() == 0) return;

            List<Data.Cattle.Animal> export = SelectedObjects().ToList();

            // The length check also protects the Substring calls below, which need at least 4
            // characters. For example, "X123456" has length 7, passes, and becomes "123 456".
            if ( export.Any(item => item .EidNumber.Length < 5 ))
            {
                ValraLin.PhsMessageDialog.Show("Gallagher Draft", string.Format("{0} animals without an EID number", export.Count( item => item .EidNumber.Length < 5 ) ), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // Each EID is reshaped by dropping its first character, taking the next three, then a
            // space and everything from index 4 on.
            using (ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList.frmAddDraftList df = new ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList.frmAddDraftList(export.Select(item => item.EidNumber.Substring(1,3) + " " + item.EidNumber.Substring(4)).ToList()))
            {
                df.ShowDialog();
            }
        }

        /// <summary>
        /// The file name is chosen before the export dialog opens. AddExtension with DefaultExt
        /// "csv" makes a name typed without an extension end in .csv. Cancelling the save dialog
        /// exports nothing.
        /// </summary>
        private void ExportKalbManagerTransmitters()
        {
            if (!AnySelectedRows()) return;
            
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
	        {
                sfd.Title = "Export Kalb Manager Transmitter File";
                sfd.Filter = "Common Seperated Files (*.csv)|*.csv|All files (*.*)|*.*";
                sfd.DefaultExt = "csv";
                sfd.AddExtension = true;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using(KalbManagerItems.frmExportTransmitter df = new KalbManagerItems.frmExportTransmitter(sfd.FileName, SelectedObjects().ToList()))
                    {
                        df.ShowDialog();
                    }
                }
	        }
        }

        /// <summary>
        /// Opens the export dialog without passing the selection, and nothing is refreshed
        /// afterwards.
        /// </summary>
        private void ExportBreedrFile()
        {
            using (BreedrItems.frmExport df = new BreedrItems.frmExport())
            {
                df.ShowDialog();
            }
        }

        /// <summary>
        /// Only AnimalId values are passed to the alert dialog, not the animal objects.
        /// </summary>
        private void PortalAddAlert()
        {
            if (SelectedRowCount() == 0) return;

            using (Portal.Alerts.frmAddAlert df = new Portal.Alerts.frmAddAlert(SelectedObjects().Select(item => item.AnimalId).ToList()))
            {
                df.ShowDialog();
            }
        }

        /// <summary>
        /// On OK the created treatments go through AddedEvents. UpdateView then runs even when the
        /// dialog was cancelled.
        /// </summary>
        private void AddHistoricTreatment()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;
            if (SelectedRowCount() == 0) return;

            using (TreatmentItems.frmAddHistoricTreatment df = new TreatmentItems.frmAddHistoricTreatment(SelectedObjects().ToList()))
            {
                if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddedEvents(df.Treatments.ToList());
                }
            }

            UpdateView();
        }

        /// <summary>
        /// Needs a selection. The grid refreshes whatever the dialog returns, so changes it saved
        /// before a cancel still appear.
        /// </summary>
        private void AppendNotes()
        {
            if (!AnySelectedRows()) return;

            using (frmAppendNotes df = new frmAppendNotes(SelectedObjects().ToList()))
            {
                df.ShowDialog();
            }

            UpdateView();
        }

        /// <summary>
        /// Same structure as AppendNotes, with the clear dialog.
        /// </summary>
        private void ClearNotes()
        {
            if (!AnySelectedRows()) return;

            using(frmClearNotes df = new frmClearNotes(SelectedObjects().ToList()))
            {
                df.ShowDialog();
            }

            UpdateView();
        }

        /// <summary>
        /// Needs exactly one selected row; the dialog gets only the AnimalId, and the grid
        /// refreshes afterwards whatever its result.
        /// </summary>
        private void CattleStatusHistory()
        {
            if (SelectedRowCount() != 1) return;

            using (StatusAlterationItems.frmStatusAlteration df = new StatusAlterationItems.frmStatusAlteration(SelectedObject().AnimalId) )
            {
                df.ShowDialog() ;
            }

            UpdateView();
        }

        /// <summary>
        /// Needs a writable session and exactly one selected row; the grid refreshes after the
        /// dialog regardless of its result.
        /// </summary>
        private void EditEartag()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;
            if (SelectedRowCount() != 1) return;

            using (frmEditEartag df = new frmEditEartag(SelectedObject()))
            {
                df.ShowDialog();
            }

            UpdateView();
        }

        /// <summary>
        /// After the dialog closes, the form always navigates with loadArgs to a different item
        /// number than the import reloads, whatever the dialog returned.
        /// </summary>
        private void ResyncSelected()
        {
            if (!AnySelectedRows()) return;

            using(frmResync df = new frmResync(SelectedObjects().ToList()))
            {
                df.ShowDialog();
            }

            Navigate(new FormNavigationItem(20102, loadArgs));
        }

        /// <summary>
        /// Needs exactly one selected row; there is no read-only check here, and the grid refreshes
        /// afterwards.
        /// </summary>
        private void AddEidChipNumber()
        {
            if (SelectedRowCount() != 1) return;

            using (TagBucketItems.frmAddChipNumber chip = new TagBucketItems.frmAddChipNumber(SelectedObject()))
            {
                chip.ShowDialog();
            }

            UpdateView();
        }

        /// <summary>
        /// The society is looked up from the animal's Breed text. A return of -1 means no match: a
        /// message is shown and nothing else happens. Otherwise the found id and -1 go to the
        /// two-argument overload.
        /// </summary>
        private void AddBreedSociety()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;
            if (SelectedRowCount() != 1) return;

            Data.Cattle.Animal animal = SelectedObject();
            int societyId = Data.Cattle.Enums.BreedSociety.FindSociety(animal.Breed);
            if (societyId == -1)
            {
                ValraLin.PhsMessageDialog.Show("Register Animal", "Breed society for '" + animal.Breed + "' not available", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            AddBreedSociety(societyId, -1);
        }
    }
}
