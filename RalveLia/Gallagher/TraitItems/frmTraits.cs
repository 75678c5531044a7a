/*
 * Loads the trait definitions held on a connected reader, shows them in three grids (life data,
 * session and custom), and uploads only the user's changes. OnShown starts readWorker, whose
 * completion handler fills the lists customs, sessions and lifes, wraps each in a BindingListView
 * and binds it to its grid. The grid click handlers and the custom add, edit and remove methods
 * then change those lists in place. Removed custom traits also go into the toDelete queue. An
 * upload on saveWorker compares each trait with its loaded state to build add, update and delete
 * batches. After success, ResetOriginal makes the current state the new baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalveLia.Gallagher.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.Gallagher.Enums;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.Gallagher.Hr5.Traits;
using ValraLin.Images;

namespace RalveLia.Gallagher.TraitItems {
    /// <summary>
    /// Dialog on EditForm whose Save and Cancel buttons act as Upload and Cancel. Both button texts
    /// are blank in the designer and get their text only once the read has finished.
    /// </summary>
    public class frmTraits : EditForm {
        #region Variables

        /// <summary>
        /// Shared by every ActiveButton cell in the session and life grids. Built once in the
        /// constructor and disposed in OnDispose, so no row owns or disposes it.
        /// </summary>
        private readonly Appearance                      activeApperance;
        private readonly Appearance                      inactiveApperance;
        /// <summary>
        /// Custom traits removed since the last successful upload. Created once and cleared only at
        /// the end of a saveWorker_DoWork that finished all its reader calls.
        /// </summary>
        private readonly List<Trait>                     toDelete;
        /// <summary>
        /// Null until readWorker_RunWorkerCompleted fills it through Trait.LoadTraits. From then on
        /// each list is the single source behind its grid's view.
        /// </summary>
        private          List<Trait>                     customs;
        private          List<Trait>                     sessions;
        private          List<Trait>                     lifes;
        /// <summary>
        /// Views over the lists above. The filter strips narrow them, and they need UpdateView
        /// after any direct change to their list.
        /// </summary>
        private          BindingListView<Trait>          viewCustoms;
        private          BindingListView<Trait>          viewSessions;
        private          BindingListView<Trait>          viewLifes;

        #endregion
        #region Controls

        private IContainer                  components;
        private UltraPanel                  pnlCustom;
        private PhsEditGrid                 gridCustom;
        private Strip                       ftrCustom;
        private UltraPanel                  ultraPanel2;
        private ImageButton                 btnAdd;
        private BackgroundWorker            readWorker;
        private DialogSectionHeader         hdrCustomCount;
        private UltraPictureBox             picGallagherLogo;
        protected UltraTabControl           tbcTabs;
        protected UltraTabPageControl       ultraTabPageControl1;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl         ultraTabPageControl2;
        private UltraTabPageControl         ultraTabPageControl3;
        private UltraPanel                  pnlLifeData;
        private PhsEditGrid                 gridLife;
        private DialogSectionHeader         hdrLifeCount;
        private Strip                       ftrLife;
        private UltraPanel                  pnlLifeToolbar;
        private UltraPanel                  pnlSession;
        private PhsEditGrid                 gridSession;
        private DialogSectionHeader         hdrSessionCount;
        private Strip                       ftrSession;
        private UltraPanel                  pnlSessionToolbar;
        private UltraLabel                  lblLifeTraitWarning;
        private BackgroundWorker            saveWorker;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets up images, draw filters and the two shared appearances. The trait lists stay null
        /// here and come only from the read.
        /// </summary>
        public frmTraits() {
            InitializeComponent();

            SetHeader("Traits");
            toDelete = new List<Trait>();

            btnAdd.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            picGallagherLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher89x24;

            tbcTabs.DrawFilter = new NoFocusRect();
            
            gridCustom.DrawFilter = new NoFocusRect();
            gridSession.DrawFilter = new NoFocusRect();
            gridLife.DrawFilter = new NoFocusRect();

            // The Hand cursor marks the Active cell as clickable, since the grid is view-only and
            // this is its only interaction.
            activeApperance = new Appearance {
                Key        = "ActiveTrue"
            ,   Image      = ValraLin.Images.Size16x16.Normal.Tick
            ,   ImageHAlign = HAlign.Center
            ,   Cursor     = System.Windows.Forms.Cursors.Hand
            };

            inactiveApperance = new Appearance {
                Key         = "ActiveFalse"
            ,   Image       = ValraLin.Images.Size16x16.Normal.Cross
            ,   ImageHAlign = HAlign.Center
            ,   Cursor      = System.Windows.Forms.Cursors.Hand
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// True when any session or life trait's Include differs from its loaded value, or any
        /// custom trait's Status is not 1. Lists are null until the read completes, so before then
        /// this is false.
        /// </summary>
        public bool HasChanges {
            get {
                if(sessions != null) {
                    if(sessions.Any(item => item.Include != item.Original)) {
                        return true;
                    }
                }

                if(lifes != null) {
                    if(lifes.Any(item => item.Include != item.Original)) {
                        return true;
                    }
                }

                if(customs != null) {
                    if(customs.Any(item => item.Status != 1)) {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion
        #region Event Handlers

        #region General

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);

            // The read starts only after the form is shown, so connection status messages have a
            // visible form to appear on. The IsBusy check stops a second read if OnShown fires
            // again.
            if(! readWorker.IsBusy) {
                readWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs when the user picks Retry after a failed upload. It gives back the button texts
        /// that saveWorker_DoWork blanked and clears the status line, so Upload can start again
        /// with the same pending changes.
        /// </summary>
        protected override void OnErrorRetry() {
            base.OnErrorRetry();

            SaveText = "Upload";
            CancelText = "Cancel";
            Status = string.Empty;
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e) {
            base.OnFormClosing(e);

            // Closing is refused while either worker runs, so its completion handler never works
            // on a closed form.
            if(readWorker.IsBusy || saveWorker.IsBusy) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both appearances are owned by this form rather than by any grid cell, so they are
        /// released here. The null checks cover a form disposed before its constructor finished.
        /// </summary>
        protected override void OnDispose(bool disposing) {
            base.OnDispose(disposing);

            activeApperance?.Dispose();
            inactiveApperance?.Dispose();
        }

        /// <summary>
        /// The base save is never called. Upload goes through saveWorker instead, and the IsBusy
        /// check ignores clicks while an upload is running.
        /// </summary>
        protected override void OnSaveClick(EventArgs e) {
            if(!saveWorker.IsBusy) {
                saveWorker.RunWorkerAsync();
            }
        }

        protected override void OnCancelClick(EventArgs e) {

            // Cancelling asks for confirmation only when HasChanges reports unsent edits.
            // Answering anything but Yes keeps the dialog open.
            if(HasChanges && PhsMessageDialog.Show("Traits", "Are you sure you want to cancel without uploading changes to the reader?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                return;
            }

            base.OnCancelClick(e);
        }

        #endregion
        #region Custom Traits

        private void btnAdd_Click(object sender, EventArgs e) {
            AddCustom();
        }

        /// <summary>
        /// Custom traits get Edit and Remove action columns instead of an ActiveButton toggle.
        /// ResizeAllColumns shares the width across every column, where the other two grids give
        /// spare width to the last column.
        /// </summary>
        private void gridCustom_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.ColumnsShowInOrder("Name", "Type", "Usage", "Details", "Edit", "Remove");
            band.StaticWidth(band.Columns["Name"], 180);
            band.StaticWidth(band.Columns["Type"], 100);
            band.StaticWidth(band.Columns["Usage"], 55);

            // The value lists map the stored Type and Usage values to display text, so the cells
            // show names rather than raw values.
            band.Columns["Type"].CreateValueList(TraitType.ValuePairs());
            band.Columns["Usage"].CreateValueList(TraitUsage.ValuePairs());

            // View-only, so custom traits change only through the Edit and Remove cells and the
            // add dialog.
            band.ViewOnly();

            e.Layout.Override.AllowColMoving     = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping   = AllowColSwapping.NotAllowed;
            e.Layout.Override.SelectTypeRow      = SelectType.None;
            e.Layout.Override.SelectTypeCell     = SelectType.None;
            e.Layout.AutoFitStyle                = AutoFitStyle.ResizeAllColumns;

            // Linking the strip to the grid is what lets its FilterChanged event reach
            // ftrCustom_FilterChanged.
            ftrCustom.Grid = gridCustom;
        }

        /// <summary>
        /// Only the Edit and Remove cells act. A click on any other column falls to the default
        /// case and does nothing.
        /// </summary>
        private void gridCustom_ClickCell(object sender, ClickCellEventArgs e) {
            switch(e.Cell.Column.Key) {
            case "Edit":
                var editTrait = (Trait)e.Cell.Row.ListObject;
                EditCustom(editTrait);
                break;
            case "Remove":
                var removeTrait = (Trait)e.Cell.Row.ListObject;
                RemoveCustom(removeTrait);
                break;
            default:
                return;
            }
        }

        /// <summary>
        /// Needs the read to have completed, since customs and viewCustoms are null until then. A
        /// dialog closed with anything but OK changes nothing.
        /// </summary>
        public void AddCustom() {
            using(var dialog = new frmAddTrait()) {
                if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                    return;
                }

                // customs is the list behind viewCustoms, so the view must be refreshed after a
                // direct add.
                customs.Add(dialog.Trait);

                viewCustoms.UpdateView();

                // The header is rebuilt because the list size changed. For example, 2 included
                // traits out of 4 gives "2 of 4 Traits".
                hdrCustomCount.Title = string.Format("{0} of {1} Traits", customs.Count(item => item.Include), customs.Count);
            }
        }

        public void EditCustom(Trait trait) {
            // The dialog edits the trait in place, so only the view needs refreshing after OK.
            using(var dialog = new frmEditTrait(trait)) {
                if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                    return;
                }

                viewCustoms.UpdateView();
            }
        }

        /// <summary>
        /// The removed trait is queued in toDelete so the upload can delete it on the reader by
        /// Name. Removing it from customs alone would only hide it.
        /// </summary>
        public void RemoveCustom(Trait trait) {
            toDelete.Add(trait);

            // Removing the trait from customs also takes it out of the HasChanges status check.
            // Its pending delete now lives only in toDelete.
            customs.Remove(trait);

            viewCustoms.UpdateView();

            hdrCustomCount.Title = string.Format("{0} of {1} Traits", customs.Count(item => item.Include), customs.Count);
        }

        #endregion
        #region Session

        private void gridSession_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            // Unbound column whose EmptyType holds no value. It shows only the tick or cross image
            // from its appearance, and clicking it toggles Include.
            band.Columns.Add("ActiveButton", "");
            band.Columns["ActiveButton"].DataType = typeof(EmptyType);

            // ActiveButton comes first, so the include toggle sits at the left of each row.
            band.ColumnsShowInOrder("ActiveButton", "Name", "Type", "Usage", "Details");
            band.StaticWidth(band.Columns["Name"], 180);
            band.StaticWidth(band.Columns["Type"], 100);
            band.StaticWidth(band.Columns["Usage"], 55);
            band.StaticWidth(band.Columns["ActiveButton"], 48);
            band.Columns["Type"].CreateValueList(TraitType.ValuePairs());
            band.Columns["Usage"].CreateValueList(TraitUsage.ValuePairs());

            band.ViewOnly();

            e.Layout.Override.AllowColMoving   = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.SelectTypeRow    = SelectType.None;
            e.Layout.Override.SelectTypeCell   = SelectType.None;
            // ExtendLastColumn gives any spare width to Details, while Name, Type, Usage and
            // ActiveButton keep the fixed widths set above.
            e.Layout.AutoFitStyle              = AutoFitStyle.ExtendLastColumn;

            ftrSession.Grid = gridSession;
        }

        /// <summary>
        /// Runs as each row is built from the bound view, so the first image matches the Include
        /// value loaded from the reader.
        /// </summary>
        private void gridSession_InitializeRow(object sender, InitializeRowEventArgs e) {
            var tr = (Trait)e.Row.ListObject;

            // One shared appearance instance per state is assigned to every row rather than one
            // per row. Both are disposed in OnDispose.
            e.Row.Cells["ActiveButton"].Appearance = tr.Include ? activeApperance : inactiveApperance;
        }

        /// <summary>
        /// Each click flips Include. Two clicks bring it back to Original, so a trait loaded with
        /// Include and Original both true reads as changed after one click and unchanged after the
        /// second.
        /// </summary>
        private void gridSession_ClickCell(object sender, ClickCellEventArgs e) {
            switch(e.Cell.Column.Key) {
            case "ActiveButton":
                var trait = (Trait)e.Cell.Row.ListObject;
                trait.Include = !trait.Include;

                // InitializeRow does not rerun on a click, so the cell image and the count are
                // refreshed here by hand.
                e.Cell.Appearance = trait.Include ? activeApperance : inactiveApperance;
                hdrSessionCount.Title = string.Format("{0} of {1} Traits", sessions.Count(item => item.Include), sessions.Count);

                break;
            default:
                return;
            }
        }

        #endregion
        #region Life

        /// <summary>
        /// Same layout as the session grid, plus a NoEdit activation on the band. The value lists
        /// and ViewOnly are applied after the layout overrides rather than before.
        /// </summary>
        private void gridLife_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            band.Columns.Add("ActiveButton", "");
            band.Columns["ActiveButton"].DataType = typeof(EmptyType);

            // NoEdit stops the cells entering edit mode, while clicks still reach
            // gridLife_ClickCell.
            band.CellActivation(Activation.NoEdit);

            band.ColumnsShowInOrder("ActiveButton", "Name", "Type", "Usage", "Details");
            band.StaticWidth(band.Columns["Name"], 180);
            band.StaticWidth(band.Columns["Type"], 100);
            band.StaticWidth(band.Columns["Usage"], 55);
            band.StaticWidth(band.Columns["ActiveButton"], 48);

            e.Layout.Override.AllowColMoving   = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.SelectTypeRow    = SelectType.None;
            e.Layout.Override.SelectTypeCell   = SelectType.None;
            e.Layout.AutoFitStyle              = AutoFitStyle.ExtendLastColumn;
            band.Columns["Type"].CreateValueList(TraitType.ValuePairs());
            band.Columns["Usage"].CreateValueList(TraitUsage.ValuePairs());
            band.ViewOnly();

            ftrLife.Grid = gridLife;
        }

        /// <summary>
        /// Sets the starting tick or cross for each life row from its Include value, using the same
        /// shared appearances as the session grid.
        /// </summary>
        private void gridLife_InitializeRow(object sender, InitializeRowEventArgs e) {
            var tr = (Trait)e.Row.ListObject;

            e.Row.Cells["ActiveButton"].Appearance = tr.Include ? activeApperance : inactiveApperance;
        }

        /// <summary>
        /// Toggling a life trait here is what saveWorker_DoWork later detects to show the life data
        /// warning after a successful upload.
        /// </summary>
        private void gridLife_ClickCell(object sender, ClickCellEventArgs e) {
            switch(e.Cell.Column.Key) {
            case "ActiveButton":
                var trait = (Trait)e.Cell.Row.ListObject;
                trait.Include = !trait.Include;

                e.Cell.Appearance = trait.Include ? activeApperance : inactiveApperance;
                hdrLifeCount.Title = string.Format("{0} of {1} Traits", lifes.Count(item => item.Include), lifes.Count);

                break;
            default:
                return;
            }
        }

        #endregion
        #region Workers

        /// <summary>
        /// Runs off the UI thread. Status is set once here and then from each ReaderStatusChanged
        /// message. The using block disposes the connection even when GetTraits throws, and the
        /// exception then reaches the completed handler as e.Error.
        /// </summary>
        private void readWorker_DoWork(object sender, DoWorkEventArgs e) {
            Status = "Preparing Connection";

            using(var connection = new Connection()) {
                connection.ReaderStatusChanged += new ReaderStatusChangedEventHandler((sndr, str) => Status = str.Message);

                e.Result = connection.GetTraits();
            }
        }

        /// <summary>
        /// Runs after the read. On success it binds all three grids, writes the counts and only
        /// then gives the buttons their text.
        /// </summary>
        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // On error the Upload and Cancel texts stay blank as set in the designer, so no upload
            // can start with null lists.
            if(e.Error != null) {
                NotifyError(Resources.Error_GallagherConnection, e.Error);
                return;
            }

            // Fills the three lists from the reader's reply. The active cattle breeds from
            // settings are passed in as well.
            Trait.LoadTraits((ValraLin.Hardware.Gallagher.Hr5.body)e.Result, out lifes, out sessions, out customs, RalveLia.Data.Settings.Cattle.ActiveBreeds);            

            // Each chained assignment stores the view in its field and binds the same view to the
            // grid. The binding is what raises that grid's InitializeLayout and InitializeRow
            // handlers.
            gridCustom.DataSource  = viewCustoms  = new BindingListView<Trait>(customs);
            gridSession.DataSource = viewSessions = new BindingListView<Trait>(sessions);
            gridLife.DataSource    = viewLifes    = new BindingListView<Trait>(lifes);

            // The count is of the full list, not the filtered view. For example, 3 included out of
            // 5 shows "3 of 5 Traits".
            hdrLifeCount.Title    = string.Format("{0} of {1} Traits", lifes.Count(item => item.Include), lifes.Count);
            hdrSessionCount.Title = string.Format("{0} of {1} Traits", sessions.Count(item => item.Include), sessions.Count);
            hdrCustomCount.Title  = string.Format("{0} of {1} Traits", customs.Count(item => item.Include), customs.Count);

            // Setting these texts only here ties Upload to a finished read, because
            // saveWorker_DoWork reads all three lists without null checks.
            SaveText   = "Upload";
            CancelText = "Cancel";
            Status     = string.Empty;
        }

        /// <summary>
        /// Runs off the UI thread. Blanking the button texts stops a second upload or a cancel
        /// while this runs; OnErrorRetry restores them.
        /// </summary>
        private void saveWorker_DoWork(object sender, DoWorkEventArgs e) {
            Status     = "Checking Traits";
            SaveText   = string.Empty;
            CancelText = string.Empty;

            // Computed before the upload so the result is known even though the lists are only
            // reset after success. The completed handler uses it to show the warning that life
            // data must be uploaded again to fill newly switched life traits.
            e.Result = lifes.Any(trait => trait.Include != trait.Original);

            // Each trait lands in at most one of these batches per list. Session and life traits
            // go to adds or deletes from their Include and Original values, custom traits go by
            // Status, and queued removals go to deletes.
            var adds    = new List<Trait>();
            var updates = new List<Trait>();
            var deletes = new List<Trait>();

            // A session or life trait is added when it is now included but was not on load, and
            // deleted in the opposite case. Unchanged traits are left alone.
            foreach(var trait in sessions) {
                if(trait.Include && ! trait.Original) {
                    adds.Add(trait);
                }

                if(! trait.Include && trait.Original) {
                    deletes.Add(trait);
                }
            }

            foreach(var trait in lifes) {
                if(trait.Include && ! trait.Original) {
                    adds.Add(trait);
                }

                if(! trait.Include && trait.Original) {
                    deletes.Add(trait);
                }
            }

            // Expects lifes to hold a ListTrait named CattleBreed. If none is found, breed is null
            // and the Include check throws, which ends the upload as an error before any reader
            // call is made.
            var breed = (ListTrait)lifes.Find(item => item.Name == "CattleBreed");

            // While the breed trait is included, it is always sent as an update, even if
            // unchanged, so the reader's list gains any active breed missing from it. A breed
            // whose code is already listed is skipped, so repeated uploads add no duplicates.
            if(breed.Include) {
                // For example, reader values A and B with active breeds A and C add only C, giving
                // A, B and C. An inactive breed is never added.
                foreach(var b in new Breeds(Data.Settings.Cattle.ActiveBreeds).Where(item => item.Active && breed.Values.All(brd => brd.Name != item.Code))) {
                    breed.Values.Add(new ListTraitItem(b.Code));
                }

                updates.Add(breed);
            }

            foreach(var trait in customs) {
                // Custom status 2 is sent as an add and 3 as an update. HasChanges treats 1 as
                // unchanged, and any other value is not sent here.
                if(trait.Status == 2) {
                    adds.Add(trait);
                }

                if(trait.Status == 3) {
                    updates.Add(trait);
                }
            }

            // Removed custom traits join the session and life deletes, so every delete goes out
            // the same way, one call per trait name.
            foreach(var trait in toDelete) {
                deletes.Add(trait);
            }

            // A fresh connection is opened for each upload and disposed afterwards, even when a
            // call throws.
            using(var connection = new Connection()) {
                connection.ReaderStatusChanged += new ReaderStatusChangedEventHandler((sndr, str) => Status = str.Message);

                // Adds run before updates, so a breed trait that was only just switched on is on
                // the reader before its value list is updated. Empty lists are skipped, so no call
                // is made for them.
                if(adds.Any()) {
                    connection.AddTraits(adds);
                }

                if(updates.Any()) {
                    connection.UpdateTraits(updates);
                }

                // Deletes are sent one at a time by name, after all adds and updates.
                foreach(var trait in deletes) {
                    connection.DeleteTrait(trait.Name);
                }
            }

            // Cleared only after every reader call returns. If any call throws, the removed traits
            // stay queued and a retry sends their deletes again.
            toDelete.Clear();
        }

        /// <summary>
        /// Runs after the upload. Success resets every baseline and closes out the dialog, while
        /// failure leaves everything as it was for a retry.
        /// </summary>
        private void saveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if(e.Error != null) {
                // Passing "Retry" lets the user resend the same changes. OnErrorRetry restores the
                // button texts.
                NotifyError(Resources.Error_GallagherConnection, e.Error, "Retry");
                return;
            }

            // Making the current state the new original means HasChanges turns false and a later
            // upload sends only new edits. On error this is skipped, so a retry resends the same
            // diff.
            lifes.ForEach(item => item.ResetOriginal());
            sessions.ForEach(item => item.ResetOriginal());
            customs.ForEach(item => item.ResetOriginal());

            // e.Result is the bool saveWorker_DoWork computed before uploading. It is true only
            // when some life trait's Include differed from its loaded value.
            if((bool)e.Result) {
                lblLifeTraitWarning.Visible = true;
                // The label sits on the form above the tab control, so BringToFront keeps it on
                // top of the grids.
                lblLifeTraitWarning.BringToFront();
            }

            // The upload is now finished, so the remaining button offers Close.
            ProgressComplete("Upload Successful", "Close");
        }

        #endregion
        #region Filters

        private void ftrCustom_FilterChanged(object sender, FilterChangeEventArgs e) {
            // The filter narrows only the view. The count headers still count the full list.
            viewCustoms.Filter = e.FilterString;
        }

        /// <summary>
        /// Same as the custom filter: only the session view is narrowed, and the session count
        /// header still counts the full list.
        /// </summary>
        private void ftrSession_FilterChanged(object sender, FilterChangeEventArgs e) {
            viewSessions.Filter = e.FilterString;
        }

        /// <summary>
        /// Only the life view is narrowed here, so the life count header keeps counting the full
        /// list.
        /// </summary>
        private void ftrLife_FilterChanged(object sender, FilterChangeEventArgs e) {
            viewLifes.Filter = e.FilterString;
        }

        #endregion
        #endregion
        #region Designer

        /// <summary>
        /// Disposes the designer's components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tab pages in the order Life Data, Session and Custom. Each page holds a
        /// toolbar panel, filter strip, grid and count header, docked so the grid fills the space
        /// between strip and header. Only the custom toolbar is visible, holding the Add button.
        /// Grid, strip, button and worker events are wired to the handlers above. Both button texts
        /// start blank, and the life warning label starts hidden.
        /// </summary>
        private void InitializeComponent() {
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Trait", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlLifeData = new Infragistics.Win.Misc.UltraPanel();
            this.gridLife = new ValraLin.Grid.PhsEditGrid();
            this.hdrLifeCount = new ValraLin.Controls.DialogSectionHeader();
            this.ftrLife = new ValraLin.Filter.Strip();
            this.pnlLifeToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSession = new Infragistics.Win.Misc.UltraPanel();
            this.gridSession = new ValraLin.Grid.PhsEditGrid();
            this.hdrSessionCount = new ValraLin.Controls.DialogSectionHeader();
            this.ftrSession = new ValraLin.Filter.Strip();
            this.pnlSessionToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlCustom = new Infragistics.Win.Misc.UltraPanel();
            this.gridCustom = new ValraLin.Grid.PhsEditGrid();
            this.hdrCustomCount = new ValraLin.Controls.DialogSectionHeader();
            this.ftrCustom = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblLifeTraitWarning = new Infragistics.Win.Misc.UltraLabel();
            this.saveWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlLifeData.ClientArea.SuspendLayout();
            this.pnlLifeData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLife)).BeginInit();
            this.pnlLifeToolbar.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlSession.ClientArea.SuspendLayout();
            this.pnlSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSession)).BeginInit();
            this.pnlSessionToolbar.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlCustom.ClientArea.SuspendLayout();
            this.pnlCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustom)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(616, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlLifeData);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(612, 387);
            // 
            // pnlLifeData
            // 
            this.pnlLifeData.ClientArea.Controls.Add(this.gridLife);
            this.pnlLifeData.ClientArea.Controls.Add(this.hdrLifeCount);
            this.pnlLifeData.ClientArea.Controls.Add(this.ftrLife);
            this.pnlLifeData.ClientArea.Controls.Add(this.pnlLifeToolbar);
            this.pnlLifeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLifeData.Location = new System.Drawing.Point(0, 0);
            this.pnlLifeData.Name = "pnlLifeData";
            this.pnlLifeData.Size = new System.Drawing.Size(612, 387);
            this.pnlLifeData.StyleSetName = "DialogPanel";
            this.pnlLifeData.TabIndex = 677;
            this.pnlLifeData.Tag = "1";
            // 
            // gridLife
            // 
            this.gridLife.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLife.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLife.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridLife.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLife.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridLife.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLife.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLife.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridLife.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLife.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLife.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gridLife.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLife.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLife.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLife.LayoutName = null;
            this.gridLife.Location = new System.Drawing.Point(0, 54);
            this.gridLife.Name = "gridLife";
            this.gridLife.PhsLayout = null;
            this.gridLife.Size = new System.Drawing.Size(612, 309);
            this.gridLife.StyleSetName = "PrintScreen";
            this.gridLife.TabIndex = 14;
            this.gridLife.Text = "grid1";
            this.gridLife.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLife_InitializeLayout);
            this.gridLife.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridLife_InitializeRow);
            this.gridLife.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridLife_ClickCell);
            // 
            // hdrLifeCount
            // 
            this.hdrLifeCount.BottomLine = false;
            this.hdrLifeCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrLifeCount.Location = new System.Drawing.Point(0, 363);
            this.hdrLifeCount.Name = "hdrLifeCount";
            this.hdrLifeCount.Size = new System.Drawing.Size(612, 24);
            this.hdrLifeCount.TabIndex = 657;
            this.hdrLifeCount.Title = "0 Traits";
            // 
            // ftrLife
            // 
            this.ftrLife.BackColor = System.Drawing.Color.White;
            this.ftrLife.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrLife.FixedFilter = "";
            this.ftrLife.Location = new System.Drawing.Point(0, 32);
            this.ftrLife.Name = "ftrLife";
            this.ftrLife.Size = new System.Drawing.Size(612, 22);
            this.ftrLife.TabIndex = 656;
            this.ftrLife.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrLife_FilterChanged);
            // 
            // pnlLifeToolbar
            // 
            this.pnlLifeToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLifeToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlLifeToolbar.Name = "pnlLifeToolbar";
            this.pnlLifeToolbar.Size = new System.Drawing.Size(612, 32);
            this.pnlLifeToolbar.StyleSetName = "Toolbar";
            this.pnlLifeToolbar.TabIndex = 655;
            this.pnlLifeToolbar.Visible = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlSession);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(612, 387);
            // 
            // pnlSession
            // 
            this.pnlSession.ClientArea.Controls.Add(this.gridSession);
            this.pnlSession.ClientArea.Controls.Add(this.hdrSessionCount);
            this.pnlSession.ClientArea.Controls.Add(this.ftrSession);
            this.pnlSession.ClientArea.Controls.Add(this.pnlSessionToolbar);
            this.pnlSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSession.Location = new System.Drawing.Point(0, 0);
            this.pnlSession.Name = "pnlSession";
            this.pnlSession.Size = new System.Drawing.Size(612, 387);
            this.pnlSession.StyleSetName = "DialogPanel";
            this.pnlSession.TabIndex = 677;
            this.pnlSession.Tag = "1";
            // 
            // gridSession
            // 
            this.gridSession.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSession.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSession.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridSession.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSession.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridSession.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSession.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSession.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridSession.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSession.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSession.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gridSession.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSession.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSession.LayoutName = null;
            this.gridSession.Location = new System.Drawing.Point(0, 54);
            this.gridSession.Name = "gridSession";
            this.gridSession.PhsLayout = null;
            this.gridSession.Size = new System.Drawing.Size(612, 309);
            this.gridSession.StyleSetName = "PrintScreen";
            this.gridSession.TabIndex = 14;
            this.gridSession.Text = "grid1";
            this.gridSession.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSession_InitializeLayout);
            this.gridSession.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSession_InitializeRow);
            this.gridSession.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSession_ClickCell);
            // 
            // hdrSessionCount
            // 
            this.hdrSessionCount.BottomLine = false;
            this.hdrSessionCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrSessionCount.Location = new System.Drawing.Point(0, 363);
            this.hdrSessionCount.Name = "hdrSessionCount";
            this.hdrSessionCount.Size = new System.Drawing.Size(612, 24);
            this.hdrSessionCount.TabIndex = 657;
            this.hdrSessionCount.Title = "0 Traits";
            // 
            // ftrSession
            // 
            this.ftrSession.BackColor = System.Drawing.Color.White;
            this.ftrSession.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSession.FixedFilter = "";
            this.ftrSession.Location = new System.Drawing.Point(0, 32);
            this.ftrSession.Name = "ftrSession";
            this.ftrSession.Size = new System.Drawing.Size(612, 22);
            this.ftrSession.TabIndex = 656;
            this.ftrSession.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSession_FilterChanged);
            // 
            // pnlSessionToolbar
            // 
            this.pnlSessionToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSessionToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlSessionToolbar.Name = "pnlSessionToolbar";
            this.pnlSessionToolbar.Size = new System.Drawing.Size(612, 32);
            this.pnlSessionToolbar.StyleSetName = "Toolbar";
            this.pnlSessionToolbar.TabIndex = 655;
            this.pnlSessionToolbar.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlCustom);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(612, 387);
            // 
            // pnlCustom
            // 
            this.pnlCustom.ClientArea.Controls.Add(this.gridCustom);
            this.pnlCustom.ClientArea.Controls.Add(this.hdrCustomCount);
            this.pnlCustom.ClientArea.Controls.Add(this.ftrCustom);
            this.pnlCustom.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustom.Location = new System.Drawing.Point(0, 0);
            this.pnlCustom.Name = "pnlCustom";
            this.pnlCustom.Size = new System.Drawing.Size(612, 387);
            this.pnlCustom.StyleSetName = "DialogPanel";
            this.pnlCustom.TabIndex = 676;
            this.pnlCustom.Tag = "1";
            // 
            // gridCustom
            // 
            this.gridCustom.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCustom.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCustom.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridCustom.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCustom.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridCustom.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCustom.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCustom.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridCustom.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCustom.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCustom.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gridCustom.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCustom.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustom.LayoutName = null;
            this.gridCustom.Location = new System.Drawing.Point(0, 54);
            this.gridCustom.Name = "gridCustom";
            this.gridCustom.PhsLayout = null;
            this.gridCustom.Size = new System.Drawing.Size(612, 309);
            this.gridCustom.StyleSetName = "PrintScreen";
            this.gridCustom.TabIndex = 14;
            this.gridCustom.Text = "grid1";
            this.gridCustom.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCustom_InitializeLayout);
            this.gridCustom.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridCustom_ClickCell);
            // 
            // hdrCustomCount
            // 
            this.hdrCustomCount.BottomLine = false;
            this.hdrCustomCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrCustomCount.Location = new System.Drawing.Point(0, 363);
            this.hdrCustomCount.Name = "hdrCustomCount";
            this.hdrCustomCount.Size = new System.Drawing.Size(612, 24);
            this.hdrCustomCount.TabIndex = 657;
            this.hdrCustomCount.Title = "0 Traits";
            // 
            // ftrCustom
            // 
            this.ftrCustom.BackColor = System.Drawing.Color.White;
            this.ftrCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrCustom.FixedFilter = "";
            this.ftrCustom.Location = new System.Drawing.Point(0, 32);
            this.ftrCustom.Name = "ftrCustom";
            this.ftrCustom.Size = new System.Drawing.Size(612, 22);
            this.ftrCustom.TabIndex = 656;
            this.ftrCustom.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrCustom_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAdd);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(612, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnAdd
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance10;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "Toolbar";
            this.btnAdd.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Trait";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo1);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // picGallagherLogo
            // 
            this.picGallagherLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGallagherLogo.Location = new System.Drawing.Point(520, 12);
            this.picGallagherLogo.Name = "picGallagherLogo";
            this.picGallagherLogo.Size = new System.Drawing.Size(89, 24);
            this.picGallagherLogo.StyleSetName = "PrintScreen";
            this.picGallagherLogo.TabIndex = 677;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(616, 414);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 678;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "LifeData";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Life Data Traits";
            ultraTab2.Key = "Session";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Session Traits";
            ultraTab3.Key = "Custom";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Custom Traits";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(612, 387);
            // 
            // lblLifeTraitWarning
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance11.BorderColor = System.Drawing.Color.Gray;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.lblLifeTraitWarning.Appearance = appearance11;
            this.lblLifeTraitWarning.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLifeTraitWarning.Location = new System.Drawing.Point(177, 256);
            this.lblLifeTraitWarning.Name = "lblLifeTraitWarning";
            this.lblLifeTraitWarning.Size = new System.Drawing.Size(262, 72);
            this.lblLifeTraitWarning.StyleSetName = "Custom";
            this.lblLifeTraitWarning.TabIndex = 679;
            this.lblLifeTraitWarning.Text = "You have added life traits.\r\nPlease upload your life data to\r\npopulate the traits you have added";
            this.lblLifeTraitWarning.Visible = false;
            // 
            // saveWorker
            // 
            this.saveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.saveWorker_DoWork);
            this.saveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.saveWorker_RunWorkerCompleted);
            // 
            // frmTraits
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(616, 510);
            this.Controls.Add(this.lblLifeTraitWarning);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.picGallagherLogo);
            this.Motif = BaseDialog.MotifType.Hardware;
            this.Name = "frmTraits";
            this.SaveText = "";
            this.Text = "Gallagher HR5";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picGallagherLogo, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.Controls.SetChildIndex(this.lblLifeTraitWarning, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlLifeData.ClientArea.ResumeLayout(false);
            this.pnlLifeData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLife)).EndInit();
            this.pnlLifeToolbar.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlSession.ClientArea.ResumeLayout(false);
            this.pnlSession.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSession)).EndInit();
            this.pnlSessionToolbar.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlCustom.ClientArea.ResumeLayout(false);
            this.pnlCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustom)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
