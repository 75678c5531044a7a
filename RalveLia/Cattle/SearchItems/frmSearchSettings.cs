/*
 * Shows a dialog for the default comparator used for each field type in animal searches. The
 * constructor fills each drop-down with its comparator choices, then loads the stored defaults
 * into them. Save copies the five drop-down values back onto the same settings object and asks the
 * Cattle settings group to persist them. Every drop-down's key-up event is routed to inherited
 * navigation.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Forms;
using System.Windows.Forms;
using ValraLin.Data.Search;
using ValraLin.Controls.DropDowns;
using RalveLia.Data;
using ValraLin.Controls;

namespace RalveLia.Cattle.SearchItems
{
    public class frmSearchSettings : EditForm
    {
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader3;
        private IntDropDown ddComparatorString;
        private UltraLabel ultraLabel46;
        private IntDropDown ddComparatorDate;
        private IntDropDown ddComparatorList;
        private UltraLabel ultraLabel4;
        private IntDropDown ddComparatorInteger;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel1;
        private IntDropDown ddComparatorDecimal;
        private UltraLabel ultraLabel2;

        public frmSearchSettings()
        {
            InitializeComponent();
            SetHeader("Search");

            // Each list is filled before the stored defaults are assigned below, so a default is
            // set on a drop-down that already holds its items.
            ddComparatorString.Populate(ValraLin.Data.Search.Enums.StringComparator.ValuePairs());
            // Integer, decimal and date fields all share the range comparator choices.
            ddComparatorInteger.Populate(ValraLin.Data.Search.Enums.RangeComparator.ValuePairs());
            ddComparatorDecimal.Populate(ValraLin.Data.Search.Enums.RangeComparator.ValuePairs());
            ddComparatorList.Populate(ValraLin.Data.Search.Enums.ListComparator.ValuePairs());
            ddComparatorDate.Populate(ValraLin.Data.Search.Enums.RangeComparator.ValuePairs());

            Data.SettingsProvider.User.Cattle.SearchAnimalSettings SearchSettings = Settings.Cattle.SearchAnimal;
            ddComparatorString.Value = SearchSettings.DefaultStringComparison;
            ddComparatorInteger.Value = SearchSettings.DefaultIntegerComparison;
            ddComparatorDecimal.Value = SearchSettings.DefaultDecimalComparison;
            ddComparatorList.Value = SearchSettings.DefaultListComparison;
            ddComparatorDate.Value = SearchSettings.DefaultDateComparison;
        }

        protected override void Save()
        {
            Status = "Saving";
            Data.SettingsProvider.User.Cattle.SearchAnimalSettings SearchSettings = Settings.Cattle.SearchAnimal;
            SearchSettings.DefaultStringComparison = ddComparatorString.Value;
            SearchSettings.DefaultIntegerComparison = ddComparatorInteger.Value;
            SearchSettings.DefaultDecimalComparison = ddComparatorDecimal.Value;
            SearchSettings.DefaultListComparison = ddComparatorList.Value;
            SearchSettings.DefaultDateComparison = ddComparatorDate.Value;
            // The five fields are only assigned above; this call on the whole Cattle group
            // persists them.
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Handles KeyUp for all five drop-downs and hands the key event to the inherited
        /// navigation logic.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each drop-down starts at Value 0 here until the constructor replaces it with the stored
        /// default.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddComparatorString = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ddComparatorInteger = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddComparatorDecimal = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ddComparatorList = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddComparatorDate = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 352);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddComparatorDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddComparatorList);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddComparatorInteger);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddComparatorDecimal);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddComparatorString);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel46);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 216);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 2;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 650;
            this.dialogSectionHeader3.Title = "Comparator Defaults";
            // 
            // ddComparatorString
            // 
            this.ddComparatorString.AutoSize = false;
            this.ddComparatorString.DefaultValue = 0;
            this.ddComparatorString.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddComparatorString.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddComparatorString.Location = new System.Drawing.Point(128, 32);
            this.ddComparatorString.Name = "ddComparatorString";
            this.ddComparatorString.Size = new System.Drawing.Size(200, 23);
            this.ddComparatorString.TabIndex = 1;
            this.ddComparatorString.Value = 0;
            this.ddComparatorString.KeyUp += OnNavigateControl;
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel46.StyleSetName = "OptionalLabel";
            this.ultraLabel46.TabIndex = 652;
            this.ultraLabel46.Text = "Text:";
            // 
            // ddComparatorInteger
            // 
            this.ddComparatorInteger.AutoSize = false;
            this.ddComparatorInteger.DefaultValue = 0;
            this.ddComparatorInteger.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddComparatorInteger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddComparatorInteger.Location = new System.Drawing.Point(128, 56);
            this.ddComparatorInteger.Name = "ddComparatorInteger";
            this.ddComparatorInteger.Size = new System.Drawing.Size(200, 23);
            this.ddComparatorInteger.TabIndex = 2;
            this.ddComparatorInteger.Value = 0;
            this.ddComparatorInteger.KeyUp += OnNavigateControl;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 654;
            this.ultraLabel1.Text = "Integer Number:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 652;
            this.ultraLabel2.Text = "Decimal Number:";
            // 
            // ddComparatorDecimal
            // 
            this.ddComparatorDecimal.AutoSize = false;
            this.ddComparatorDecimal.DefaultValue = 0;
            this.ddComparatorDecimal.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddComparatorDecimal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddComparatorDecimal.Location = new System.Drawing.Point(128, 80);
            this.ddComparatorDecimal.Name = "ddComparatorDecimal";
            this.ddComparatorDecimal.Size = new System.Drawing.Size(200, 23);
            this.ddComparatorDecimal.TabIndex = 3;
            this.ddComparatorDecimal.Value = 0;
            this.ddComparatorDecimal.KeyUp += OnNavigateControl;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 654;
            this.ultraLabel3.Text = "List:";
            // 
            // ddComparatorList
            // 
            this.ddComparatorList.AutoSize = false;
            this.ddComparatorList.DefaultValue = 0;
            this.ddComparatorList.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddComparatorList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddComparatorList.Location = new System.Drawing.Point(128, 104);
            this.ddComparatorList.Name = "ddComparatorList";
            this.ddComparatorList.Size = new System.Drawing.Size(200, 23);
            this.ddComparatorList.TabIndex = 4;
            this.ddComparatorList.Value = 0;
            this.ddComparatorList.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 654;
            this.ultraLabel4.Text = "Date:";
            // 
            // ddComparatorDate
            // 
            this.ddComparatorDate.AutoSize = false;
            this.ddComparatorDate.DefaultValue = 0;
            this.ddComparatorDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddComparatorDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddComparatorDate.Location = new System.Drawing.Point(128, 128);
            this.ddComparatorDate.Name = "ddComparatorDate";
            this.ddComparatorDate.Size = new System.Drawing.Size(200, 23);
            this.ddComparatorDate.TabIndex = 5;
            this.ddComparatorDate.Value = 0;
            this.ddComparatorDate.KeyUp += OnNavigateControl;
            // 
            // frmSearchSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmSearchSettings";
            this.Text = "Search Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Dialog;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparatorDate)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
