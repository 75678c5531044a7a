/*
 * Lets the user build a list of data item columns for an upload and then sends one text row per
 * animal to the reader. The columns are kept in upload.Definitions, which is bound to the grid.
 * The add, edit, remove and clear handlers change that list and then reload the grid. On Save the
 * form validates, saves the definitions, opens the connect dialog and, if it returns OK, runs the
 * background worker. The worker builds upload.Rows from the animals and calls UploadDb. Closing is
 * refused while the worker is busy; otherwise the definitions are saved again on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Hardware.DeviceReader;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Properties;
using ValraLin.Hardware.Tools.Send;
using ValraLin.Images;
using ValraLin.Validation;
using ImageButton = ValraLin.Controls.Buttons.ImageButton;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Upload
{
    public partial class frmUpload : EditForm
    {
        #region Private Variables

        /// <summary>
        /// Supplied by the caller and read only in uploadWorker_DoWork, where each item becomes one
        /// upload row.
        /// </summary>
        private readonly List<DataItem> animals;
        /// <summary>
        /// Created once and reused for every add; its Properties list also resolves PropInfo and is
        /// passed to the edit dialog.
        /// </summary>
        private readonly frmAddColumn addColumn;
        private readonly DbUpload upload;

        #endregion
        
        #region Constructor

        public frmUpload(List<DataItem> animalList, DbUpload dbUpload)
        {
            InitializeComponent();

            animals = animalList;

            SetHeader("Upload Data");

            picLogo.Image = Logos.Normal.Agrident89x24;

            btnAddColumn.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
            
            addColumn = new frmAddColumn(dbUpload);
            addColumn.ColumnExists += AddColumnOnColumnExsits;

            upload = dbUpload;

            foreach (DbDefinition def in dbUpload.Definitions)
            {
                // FirstOrDefault leaves PropInfo null when no property name equals the saved
                // ColumnName, so this must run after addColumn exists.
                def.PropInfo = addColumn.Properties.FirstOrDefault(item => item.Name == def.ColumnName);
            }

            // Bound only after PropInfo is resolved on every definition.
            gridColumns.DataSource = upload.Definitions;
        }

        #endregion
        
        #region Validation

        /// <summary>
        /// Accepts between 1 and 47 definitions inclusive; a count of 0 or 48 adds an error and
        /// CheckAllValidation then fails.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            if (upload.Definitions.Count == 0)
            {
                AddError(-1, new ValidationItem("Please add at least one data item"));
            }
            else if (upload.Definitions.Count > 47)
            {
                AddError(-1, new ValidationItem("Maximum of 47 data items allowed"));
            }
          
            return CheckAllValidation();
        }

        #endregion

        #region Form Events

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation()) return;

            // Definitions are saved before connecting, so they persist even if the connect dialog
            // is cancelled.
            upload.SaveDefinitionsMethod(upload.Definitions);

            using (var frm = new frmConnect(Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Both captions stay blank while the worker runs; RunWorkerCompleted sets
                    // CancelText back to "Close".
                    SaveText = string.Empty;
                    CancelText = string.Empty;

                    // RunWorkerAsync throws if the worker is already running, hence the IsBusy
                    // check.
                    if (!uploadWorker.IsBusy)
                    {
                        uploadWorker.RunWorkerAsync();
                    }
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (uploadWorker.IsBusy)
            {
                // Cancelling here keeps the form open until the worker finishes; the save below
                // only runs when it is idle.
                e.Cancel = true;
                return;
            }

            upload.SaveDefinitionsMethod(upload.Definitions);
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            addColumn?.Dispose();
        }

        #endregion

        #region uploadWorker Events

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Creating Data Set";

            // Cleared first so a repeated upload does not append to rows from an earlier run.
            upload.Rows.Clear();

            foreach (DataItem animal in animals)
            {
                // Three fixed cells come first (EID, visual tag, "0"), so definition i goes to
                // cell i + 3; two definitions give a five-cell row.
                var row = new string[upload.Definitions.Count + 3];

                row[0] = upload.EidNumberFunction(animal);
                row[1] = upload.VisualTagFunction(animal);
                row[2] = "0";

                for (var i = 0; i < upload.Definitions.Count; i++)
                {
                    DbDefinition definition = upload.Definitions[i];

                    // Chooses the format from the full type name of the bound property.
                    switch (definition.PropInfo.PropertyType.ToString())
                    {
                        case "System.String":

                            var text = (string)definition.PropInfo.GetValue(animal, null);

                            // The comma test uses the untruncated text; a value with a comma is
                            // quoted after truncation, e.g. A,B with length 10 becomes "A,B". A
                            // null value becomes an empty cell.
                            if (text != null && text.Contains(','))
                            {
                                row[i + 3] = $@"""{text.Truncate(definition.ColumnLength)}""";
                            }
                            else
                            {
                                row[i + 3] = text?.Truncate(definition.ColumnLength) ?? "";
                            }
                            break;
                        case "System.Int32":

                            // Integers go through SpecialDefinitions.ConvertInteger as strings and
                            // then get the same quoting and truncation as strings.
                            var number = upload.SpecialDefinitions.ConvertInteger(animal, definition.ColumnName, definition.PropInfo);

                            if (number.Contains(','))
                            {
                                row[i + 3] = $@"""{number.Truncate(definition.ColumnLength)}""";
                            }
                            else
                            {
                                row[i + 3] = number.Truncate(definition.ColumnLength) ?? "";
                            }

                            break;

                        case "System.Decimal":

                            // The Precision value sets the digits after the point, e.g. 3.14159
                            // with precision 2 gives 3.14.
                            row[i + 3] = ((decimal)definition.PropInfo.GetValue(animal, null)).ToString($"F{definition.Precision}");

                            break;

                        case "System.DateTime":

                            // Written as two-digit day, two-digit month and four-digit year,
                            // separated by dots.
                            row[i + 3] = ((DateTime)definition.PropInfo.GetValue(animal, null)).ToString("dd.MM.yyyy");

                            break;

                        case "System.Boolean":

                            row[i + 3] = (bool)definition.PropInfo.GetValue(animal, null) ? "Y" : "N";

                            break;

                        default:

                            // Any other type is quoted and cut to 20 characters, whatever its
                            // ColumnLength.
                            row[i + 3] = $@"""{definition.PropInfo.GetValue(animal, null).ToString().Truncate(20)}""";

                            break;
                    }
                }

                upload.Rows.Add(row);
            }

            Status = "Uploading Data";

            // Any exception thrown here or during row building reaches RunWorkerCompleted as
            // e.Error.
            Reader.Connection.UploadDb(upload);
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restored on both the error and success paths, so the form can always be closed
            // afterwards.
            CancelText = "Close";

            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
                return;
            }

            ProgressComplete("Upload Complete");
        }

        #endregion
        
        #region Grid Events

        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            // Uses the same limit of 47 as Validation, so the user cannot reach a count that Save
            // would reject.
            if (upload.Definitions.Count >= 47)
            {
                CyvirenMessageDialog.Show("Add Data Item", "The maximum of 47 data items has been reached, to add new data " +
                                  "items, you must first remove a one already in the list",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            // The dialog is reused, so it is cleared before each use.
            addColumn.Clear();

            if (addColumn.ShowDialog() == DialogResult.OK)
            {
                upload.Definitions.Add(addColumn.ColumnDefinition);
                // Reloads the grid from the changed list; the edit, remove and clear handlers do
                // the same after each change.
                gridColumns.Rows.Refresh(RefreshRow.ReloadData);
            }
        }
        
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Data Items", "Are you sure you want to clear all the data items?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            upload.Definitions.Clear();
            gridColumns.Rows.Refresh(RefreshRow.ReloadData);
        }

        #endregion

        #region Evemt Handlers

        private void AddColumnOnColumnExsits(object sender, NameExistsEventArgs e)
        {
            // Reports how many definitions already use the name, with a case-sensitive match, so
            // the add and edit dialogs can detect duplicates.
            e.Count = upload.Definitions.Count(item => item.ColumnName == e.Name);
        }

        private void gridColumns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.AddColumnRemove();
            // Only these three columns are shown, in this order; the Edit and Remove columns act
            // as buttons handled in gridColumns_ClickCell.
            band.ColumnsShowInOrder("ColumnName", "Edit", "Remove");

            band.Columns["ColumnName"].Header.Caption = "Column Name";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Replaces the SortMulti header action set in the designer.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        private void gridColumns_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":

                    // Edits the bound DbDefinition object in place, so an OK result only needs a
                    // grid reload.
                    using (var frm = new frmEditColumn((DbDefinition)e.Cell.Row.ListObject, addColumn.Properties,upload.SpecialDefinitions))
                    {
                        frm.ColumnExists += AddColumnOnColumnExsits;
                        
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            gridColumns.Rows.Refresh(RefreshRow.ReloadData);
                        }
                    }

                    break;

                case "Remove":

                    var colName = (string)e.Cell.Row.GetCellValue("ColumnName");

                    if (CyvirenMessageDialog.Show("Remove Data Item", $"Are you sure you want to remove data item '{colName}'?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                    // Finds the definition by column name and removes the first match; First
                    // throws if no definition has that name.
                    upload.Definitions.Remove(upload.Definitions.First(item =>item.ColumnName == colName));

                    gridColumns.Rows.Refresh(RefreshRow.ReloadData);

                    break;
            }
        }
        #endregion
    }
}
