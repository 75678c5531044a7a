/*
 * Toolbar button that lets the user pick one animal in a find dialog and reports it as a one-item
 * list through ReadComplete. Handlers can then treat the result like the lists the other toolbar
 * buttons produce.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using RalveLia.Sheep.AnimalItems;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace RalveLia.Sheep.Controls.Buttons
{
    public class FindAnimalButton : ToolbarButton
    {
        #region Constructor

        public FindAnimalButton()
        {
            InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            this.LoadImages(ValraLin.Images.Size24x24.Normal.Find, ValraLin.Images.Size24x24.Hot.Find);
        }

        #endregion

        #region Events

        public event ReadCompleteEventHandler ReadComplete;

        #endregion

        #region Controls Events

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var @frmFindAnimal = new frmFindAnimal())
            {
                // Any result but OK, such as Cancel or closing the window, ends the click without
                // raising the event.
                if (@frmFindAnimal.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // The list holds exactly one ReadItem: its EarTag is copied from the selected
                // animal's Eartag and Animal is set to the selected animal, so handlers get both
                // the tag text and the full record. Selected is read only after an OK result.
                OnReadComplete(new ReadCompleteEventArgs()
                {
                    ReadItems = new List<ReadItem>()
                        {
                            new ReadItem()
                            {
                                EarTag = @frmFindAnimal.Selected.Eartag,
                                Animal = @frmFindAnimal.Selected
                            }
                        }
                });
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Raises ReadComplete with this button as sender; with no subscribers nothing happens.
        /// </summary>
        protected virtual void OnReadComplete(ReadCompleteEventArgs e)
        {
            ReadComplete?.Invoke(this, e);
        }

        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        #endregion
    }
}
