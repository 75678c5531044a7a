/*
 * Lists cattle weight events in a grid and lets the user edit, undo, convert or resend them from
 * toolbar and context-menu commands. On load it fills mSource with either all weights or only
 * recent ones, depending on the load arguments, and wraps it in MainList for the grid. Each
 * command reads the grid selection, opens a modal dialog, and only after the dialog returns OK
 * does it update mSource and the optional bSource and refresh the view. The form subscribes to
 * AnimalChangeListener when it loads and unsubscribes when it is disposed.
 */
using System;
using EventType = RalveLia.Data.Cattle.Enums.EventType;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BreedSocietyItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using DialogResult = System.Windows.Forms.DialogResult;

// ReSharper disable once CheckNamespace

namespace RalveLia.Cattle.WeightItems
{

    public class frmWeightEvent : frmWeightEventGeneric, IAnimalListing
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frmWeightEvent(FormLoadArgs args)

        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // OnLoad reads loadArgs to choose between all and recent weights, so it has to be set
            // here, before the form loads.
            loadArgs = args;

        }

        protected override void EditItem()
        {
            // With exactly one row selected, the event is edited on its own. With more than one,
            // the multi-row branch below runs. With none, nothing happens.
            if (SelectedRowCount() == 1)
            {
                var evt = SelectedObject();

                // A weight event is reloaded by its id so the editor works on the full weight
                // record. After OK, that record replaces the matching entry in mSource and, when
                // present, bSource. Other event types are edited in place, and only the view is
                // refreshed.
                if (evt.EventType == EventType.Weight)
                {
                    var weight = WeightFactory.Load(evt.EventId);

                    using (frmEditWeight editWeight = new frmEditWeight(weight))
                    {
                        if (editWeight.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(weight);
                            if (bSource != null) bSource.Replace(weight);
                            UpdateView();
                        }
                    }
                }
                else
                {
                    using (frmEditWeightEvent editWeight = new frmEditWeightEvent(evt))
                    {
                        if (editWeight.ShowDialog() == DialogResult.OK)
                        {
                            UpdateView();
                        }
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                var evts = SelectedObjects().ToList();

                // The weight multi-editor is used only when every selected row is a weight. For
                // example, three rows with two weights and one other event go to the generic
                // multi-event editor instead.
                if (evts.All(item => item.EventType == EventType.Weight))
                {
                    using (frmEditWeightMulti editWeight = new frmEditWeightMulti(
                        WeightFactory.LoadList(evts.Select(item => item.EventId).ToList())))
                    {
                        if (editWeight.ShowDialog() == DialogResult.OK)
                        {
                            foreach (var weight in editWeight.Weights)
                            {
                                mSource.Replace(weight);
                                if (bSource != null) bSource.Replace(weight);
                                // The refresh sits inside the loop, so a dialog returning four
                                // weights refreshes the view four times.
                                UpdateView();
                            }
                        } 
                    }
                }
                else
                {
                    using (frmEditWeightEventMulti editWeight = new frmEditWeightEventMulti(SelectedObjects().ToList()))
                    {
                        if (editWeight.ShowDialog() == DialogResult.OK)
                        {
                            UpdateView();
                        }
                    }
                }
            }
        }

        protected override void DeleteItem()
        {
            // An empty selection does nothing, so no dialog opens.
            if (!AnySelectedRows())
            {
                return;
            }

            // The delete dialog decides which events are removed. Only the items it reports in
            // Removals are taken out of mSource and bSource, and the rest stay listed.
            using (var deleteDialog = new EventItems.frmDeleteMetric(SelectedObjects().ToList(), EventType.Weight))
            {
                if (deleteDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var removal in deleteDialog.Removals)
                    {
                        mSource.Remove(removal);
                        if (bSource != null) bSource.Remove(removal);
                    }

                    UpdateView();
                    OnNotificationChange();
                }
            }
        }

        private void ConvertToWeaning()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            var weights = SelectedObjects().ToList();

            // The whole batch is refused if any selected row is not a weight. For example, five
            // rows with one non-weight event show the message and nothing is converted.
            if (weights.Any(item => item.EventType != EventType.Weight))
            {
                PhsMessageDialog.Show("Convert to Weaning", "Only weight events can be converted",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var convertForm = new frmConvertToWeaning(weights))
            {
                if (convertForm.ShowDialog() == DialogResult.OK)
                {
                    // Add new weanings to the masterlist.
                    mSource.AddRange(convertForm.Weanings);

                    // The original weights are left in the list, and the new weanings are only
                    // appended to mSource.
                    UpdateView();
                    OnNotificationChange();
                }
            }
        }

        private void BreedSocietySendWeight()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            // The dialog's result is not checked, so the view refresh and notification below run
            // even when the user cancels.
            using (var frm = new frmResendWeight(SelectedObjects().ToList()))
            {
                frm.ShowDialog();
            }

            UpdateView();
            OnNotificationChange();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var d = new GridLayoutTable();

            // Passing d.Count as the position numbers the columns 0 to 5 in the order they are
            // added. The date column starts sorted descending, so the newest weights appear first.
            d.Add("EventDate", false, d.Count, 90, "Weight Date", SortIndicator.Descending);
            d.Add("ManagementTag", false, d.Count, 70, "MTag");
            d.Add("Eartag", false, d.Count, 170, "Eartag");
            d.Add("Weight", false, d.Count, 90, "Weight");
            d.Add("EstimatedCarcass", false, d.Count, 90, "Carcass");
            d.Add("EstimatedValue", false, d.Count, 90, "Value");

            return d;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Animal formatting is applied before event formatting, so any column both of them
            // configure ends up with the event settings.
            RalveLia.Cattle.GridFormat.Animal.Load(grd, "");
            RalveLia.Cattle.GridFormat.Event.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.CattleWeight;
            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.All)
            {
                heading = "All Weights ";
                mSource = EventFactory.LoadWeights();
            }
            else
            {
                heading = "Weights ";
                // Only events from the cutoff date onward are loaded. For example, with
                // RecentYears set to 2, the cutoff is the same calendar day two years back.
                mSource = EventFactory.LoadWeightsSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
            }

            // MainList wraps the list chosen above, so it has to be created after mSource is
            // assigned.
            MainList = new BindingListView<Event>(mSource);

            // This registration is undone in OnDispose, and the two calls must stay paired so the
            // listener does not keep a disposed form.
            AnimalChangeListener.Subscribe(this);

            SetContextMenu(Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);

            base.OnDispose(disposing);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handler runs first for every key, and the switch adds only the commands
            // specific to this form. Any other key is ignored here.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditAnimal": EditAnimal(); break;
                case "ConvertToWeaning": ConvertToWeaning(); break;
                case "BreedSocietySendWeight": BreedSocietySendWeight(); break;
            }
        }
        
        #region "Windows Form Designer generated code "
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// The four dock areas let the toolbar manager place its menus on each edge of the form.
        /// The tool keys created below must match the strings checked in Toolbars_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItemPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BreedSocietyPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Breed Society");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ManagementPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            var _formattedLinkLabel2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ManagementSubPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ConvertToWeaningTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertToWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ConvertToWeaning = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertToWeaning");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BreedSocietySubPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Breed Society");
            Infragistics.Win.UltraWinToolbars.ButtonTool SendToBreedSocietyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "BreedSocietySendWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool SendToBreedSocietyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool(
                "BreedSocietySendWeight");

            // NOTE: The following procedure is required by the Windows Form Designer
            // It can be modified using the Windows Form Designer.  
            // Do not modify it using the code editor.

            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            //
            //mainheader
            //
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            //
            //Toolbars
            //
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmWeightEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu1.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            BreedSocietyPopup.InstanceProps.IsFirstInGroup = true;
            GridSetupTool.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItemTool,
            EditItemPopup,
            BreedSocietyPopup,
            ManagementPopup,
            BatchMenu,
            GridSetupTool});
            _formattedLinkLabel2.FontData.BoldAsString = "True";
            EditItem.SharedPropsInternal.AppearancesSmall.Appearance = _formattedLinkLabel2;
            EditItem.SharedPropsInternal.Caption = "View/Edit Weight...";
            DeleteTool.SharedPropsInternal.Caption = "Undo Weight...";
            GridSetup.SharedPropsInternal.Caption = "Grid Setup...";
            EditAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
            ManagementSubPopup.SharedPropsInternal.Caption = "Management";
            DeleteItem.InstanceProps.IsFirstInGroup = true;
            ManagementSubPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ConvertToWeaningTool,
            DeleteItem});
            ConvertToWeaning.SharedPropsInternal.Caption = "Convert to Weaning...";
            BreedSocietySubPopup.SharedPropsInternal.Caption = "Breed Society";
            BreedSocietySubPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SendToBreedSocietyTool});
            SendToBreedSocietyTool1.SharedPropsInternal.Caption = "Send Weight...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu1,
            GridMenu,
            EditItem,
            DeleteTool,
            GridSetup,
            EditAnimal,
            ManagementSubPopup,
            ConvertToWeaning,
            BreedSocietySubPopup,
            SendToBreedSocietyTool1});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            //
            //_Listing_Toolbars_Dock_Area_Top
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
            //_Listing_Toolbars_Dock_Area_Bottom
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
            //_Listing_Toolbars_Dock_Area_Left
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
            //_Listing_Toolbars_Dock_Area_Right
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
            //frmWeightEvent
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmWeightEvent";
            this.Text = "frmWeightEvent";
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
        #endregion
    }
}
