/*
 * A dialog for choosing which animal details are shown. Seven checkboxes each map to one boolean
 * on a settings object, and a dropdown holds the birth date format. The constructor has to run
 * InitializeComponent before it touches any control, and it fills the dropdown before setting the
 * dropdown's value from the settings. Save overrides the EditForm hook: it reads every control
 * back into that same object and hands the object to the settings adapter. Key-ups on the
 * checkboxes are routed to the base NavigateControl.
 */
#region +-------+ Using Directives +--------+

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Common;
using RalveLia.Sheep.ConsoleItems.Outputs.Options;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;
using Enums = RalveLia.Data.Common.Enums;

#endregion

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    /// <summary>
    /// Edits an optAnimalDetails.Settings in place: the constructor copies it into the controls,
    /// and Save copies them back and persists it.
    /// </summary>
    public class frmAnimalDetails : EditForm
    {
        /// <summary>
        /// This reference is shared with the caller. The constructor only reads it, so the caller's
        /// object stays unchanged unless Save runs.
        /// </summary>
        private readonly optAnimalDetails.Settings settings;

        private IContainer components;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private UltraCheckEditor chkShowName;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlDefaults;
        private UltraLabel ultraLabel2;
        private UltraCheckEditor chkShowBirthDate;
        private UltraLabel ultraLabel3;
        private UltraCheckEditor chkShowMGroup;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor chkShowMTag;
        private UltraLabel ultraLabel5;
        private UltraCheckEditor chkShowSheepType;
        private UltraLabel ultraLabel6;
        private UltraCheckEditor chkShowBreed;
        private UltraLabel ultraLabel7;
        private UltraCheckEditor chkShowSprayNumber;
        private IntDropDown ddBirthDateFormat;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAnimalDetails" /> class.
        /// </summary>
        public frmAnimalDetails(optAnimalDetails.Settings settings)
        {
            // Every control field is null until this call, so it has to come before any assignment
            // below.
            InitializeComponent();

            // Kept so that Save writes the choices back into the same object the caller passed in.
            this.settings = settings;

            // Headings
            SetHeader("Animal Details");
            
            // The items come from the AgeFormat value pairs. With the DropDownList style only
            // these entries can be picked.
            ddBirthDateFormat.Populate(Enums.AgeFormat.ValuePairs());
            
            // Each checkbox mirrors one boolean. Save writes the same seven fields back in the
            // same order.
            chkShowName.Checked = settings.ShowName;
            chkShowMTag.Checked = settings.ShowMTag;
            chkShowMGroup.Checked = settings.ShowMGroup;
            chkShowBirthDate.Checked = settings.ShowDateOfBirth;
            chkShowBreed.Checked = settings.ShowBreed;
            chkShowSheepType.Checked = settings.ShowSheepType;
            chkShowSprayNumber.Checked = settings.ShowSprayNumber;
            ddBirthDateFormat.Value = settings.BirthDateFormat;

            // Focus starts on the first checkbox, which has TabIndex 1.
            ActiveControl = chkShowName;
        }

        /// <summary>
        /// Saves the Print Screen settings.
        /// </summary>
        protected override void Save()
        {
            // Status is set before any field is written, so it shows for the whole save.
            Status = "Saving Settings";
            settings.ShowName = chkShowName.Checked;
            settings.ShowMTag = chkShowMTag.Checked;
            settings.ShowMGroup = chkShowMGroup.Checked;
            settings.ShowDateOfBirth = chkShowBirthDate.Checked;
            settings.ShowBreed = chkShowBreed.Checked;
            settings.ShowSheepType = chkShowSheepType.Checked;
            settings.ShowSprayNumber = chkShowSprayNumber.Checked;
            // When the dropdown has no selection, the format saved is 2, not the designer default
            // of 0 set on the dropdown.
            settings.BirthDateFormat = ddBirthDateFormat.Empty ? 2 : ddBirthDateFormat.Value;

            // Every field is assigned above before this call, so the whole set is persisted
            // together.
            RalveLia.Common.Console.ConsoleSettings.SettingsAdapter.Save(settings);
        }

        #region +-----+ User Action +------+

        /// <summary>
        ///     Navigates the control.
        /// </summary>
        /// <param name="sender">The control sending the characters.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp on each checkbox only; the birth date dropdown keeps its own key
            // handling.
            NavigateControl(sender, e);
        }

        #endregion

        #region +-----+ Designer +------+

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can still be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose runs whether or not disposing is true, after the container is
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows in pnlDefaults sit 24 px apart, from y 8 for Name to y 152 for Spray Number. Labels
        /// start at x 8, except Spray Number, which starts at x 0 and is 120 wide. Checkboxes sit
        /// at x 128 with TabIndex 1 to 7 from top to bottom. The format dropdown sits beside the
        /// birth date checkbox at (152, 80), and its TabIndex of 663 puts it after them. The button
        /// panel at y 319 with height 48 ends at 367, the client height.
        /// </summary>
        private void InitializeComponent()
        {
            ultraPanel1 = new UltraPanel();
            pnlDefaults = new UltraPanel();
            ultraLabel7 = new UltraLabel();
            chkShowSprayNumber = new UltraCheckEditor();
            ultraLabel5 = new UltraLabel();
            chkShowSheepType = new UltraCheckEditor();
            ultraLabel6 = new UltraLabel();
            chkShowBreed = new UltraCheckEditor();
            ultraLabel2 = new UltraLabel();
            chkShowBirthDate = new UltraCheckEditor();
            ultraLabel3 = new UltraLabel();
            chkShowMGroup = new UltraCheckEditor();
            ultraLabel1 = new UltraLabel();
            chkShowMTag = new UltraCheckEditor();
            ultraLabel4 = new UltraLabel();
            chkShowName = new UltraCheckEditor();
            hdrPedigree = new DialogSectionHeader();
            ddBirthDateFormat = new IntDropDown();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            pnlDefaults.ClientArea.SuspendLayout();
            pnlDefaults.SuspendLayout();
            ((ISupportInitialize)chkShowSprayNumber).BeginInit();
            ((ISupportInitialize)chkShowSheepType).BeginInit();
            ((ISupportInitialize)chkShowBreed).BeginInit();
            ((ISupportInitialize)chkShowBirthDate).BeginInit();
            ((ISupportInitialize)chkShowMGroup).BeginInit();
            ((ISupportInitialize)chkShowMTag).BeginInit();
            ((ISupportInitialize)chkShowName).BeginInit();
            ((ISupportInitialize)ddBirthDateFormat).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 319);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(pnlDefaults);
            ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
            ultraPanel1.Location = new Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(368, 272);
            ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults
            // 
            pnlDefaults.ClientArea.Controls.Add(ddBirthDateFormat);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel7);
            pnlDefaults.ClientArea.Controls.Add(chkShowSprayNumber);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel5);
            pnlDefaults.ClientArea.Controls.Add(chkShowSheepType);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel6);
            pnlDefaults.ClientArea.Controls.Add(chkShowBreed);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel2);
            pnlDefaults.ClientArea.Controls.Add(chkShowBirthDate);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel3);
            pnlDefaults.ClientArea.Controls.Add(chkShowMGroup);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel1);
            pnlDefaults.ClientArea.Controls.Add(chkShowMTag);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel4);
            pnlDefaults.ClientArea.Controls.Add(chkShowName);
            pnlDefaults.Dock = DockStyle.Top;
            pnlDefaults.Location = new Point(0, 24);
            pnlDefaults.Name = "pnlDefaults";
            pnlDefaults.Size = new Size(368, 184);
            pnlDefaults.StyleSetName = "DialogPanel";
            pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new Point(0, 152);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(120, 23);
            ultraLabel7.StyleSetName = "OptionalLabel";
            ultraLabel7.TabIndex = 662;
            ultraLabel7.Text = "Spray Number:";
            // 
            // chkShowSprayNumber
            // 
            chkShowSprayNumber.Location = new Point(128, 152);
            chkShowSprayNumber.Name = "chkShowSprayNumber";
            chkShowSprayNumber.Size = new Size(16, 23);
            chkShowSprayNumber.TabIndex = 7;
            chkShowSprayNumber.KeyUp += OnNavigateControl;
            // 
            // ultraLabel5
            // 
            ultraLabel5.Location = new Point(8, 128);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new Size(112, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 660;
            ultraLabel5.Text = "Sheep Type:";
            // 
            // chkShowSheepType
            // 
            chkShowSheepType.Location = new Point(128, 128);
            chkShowSheepType.Name = "chkShowSheepType";
            chkShowSheepType.Size = new Size(16, 23);
            chkShowSheepType.TabIndex = 6;
            chkShowSheepType.KeyUp += OnNavigateControl;
            // 
            // ultraLabel6
            // 
            ultraLabel6.Location = new Point(8, 104);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new Size(112, 23);
            ultraLabel6.StyleSetName = "OptionalLabel";
            ultraLabel6.TabIndex = 658;
            ultraLabel6.Text = "Breed:";
            // 
            // chkShowBreed
            // 
            chkShowBreed.Location = new Point(128, 104);
            chkShowBreed.Name = "chkShowBreed";
            chkShowBreed.Size = new Size(16, 23);
            chkShowBreed.TabIndex = 5;
            chkShowBreed.KeyUp += OnNavigateControl;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new Point(8, 80);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(112, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 656;
            ultraLabel2.Text = "Birth Date:";
            // 
            // chkShowBirthDate
            // 
            chkShowBirthDate.Location = new Point(128, 80);
            chkShowBirthDate.Name = "chkShowBirthDate";
            chkShowBirthDate.Size = new Size(16, 23);
            chkShowBirthDate.TabIndex = 4;
            chkShowBirthDate.KeyUp += OnNavigateControl;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new Point(8, 56);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(112, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 654;
            ultraLabel3.Text = "M Group:";
            // 
            // chkShowMGroup
            // 
            chkShowMGroup.Location = new Point(128, 56);
            chkShowMGroup.Name = "chkShowMGroup";
            chkShowMGroup.Size = new Size(16, 23);
            chkShowMGroup.TabIndex = 3;
            chkShowMGroup.KeyUp += OnNavigateControl;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new Point(8, 32);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(112, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 652;
            ultraLabel1.Text = "M Tag:";
            // 
            // chkShowMTag
            // 
            chkShowMTag.Location = new Point(128, 32);
            chkShowMTag.Name = "chkShowMTag";
            chkShowMTag.Size = new Size(16, 23);
            chkShowMTag.TabIndex = 2;
            chkShowMTag.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new Point(8, 8);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(112, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 650;
            ultraLabel4.Text = "Name:";
            // 
            // chkShowName
            // 
            chkShowName.Location = new Point(128, 8);
            chkShowName.Name = "chkShowName";
            chkShowName.Size = new Size(16, 23);
            chkShowName.TabIndex = 1;
            chkShowName.KeyUp += OnNavigateControl;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new Size(368, 24);
            hdrPedigree.TabIndex = 648;
            hdrPedigree.Title = "Visible Details";
            // 
            // ddBirthDateFormat
            // 
            ddBirthDateFormat.AutoSize = false;
            ddBirthDateFormat.DefaultValue = 0;
            ddBirthDateFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            ddBirthDateFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddBirthDateFormat.Location = new Point(152, 80);
            ddBirthDateFormat.Name = "ddBirthDateFormat";
            ddBirthDateFormat.Size = new Size(200, 23);
            ddBirthDateFormat.TabIndex = 663;
            ddBirthDateFormat.Value = 0;
            // 
            // frmAnimalDetails
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(368, 367);
            Controls.Add(ultraPanel1);
            Motif = BaseDialog.MotifType.Settings;
            Name = "frmAnimalDetails";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Sheep;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            pnlDefaults.ClientArea.ResumeLayout(false);
            pnlDefaults.ResumeLayout(false);
            ((ISupportInitialize)chkShowSprayNumber).EndInit();
            ((ISupportInitialize)chkShowSheepType).EndInit();
            ((ISupportInitialize)chkShowBreed).EndInit();
            ((ISupportInitialize)chkShowBirthDate).EndInit();
            ((ISupportInitialize)chkShowMGroup).EndInit();
            ((ISupportInitialize)chkShowMTag).EndInit();
            ((ISupportInitialize)chkShowName).EndInit();
            ((ISupportInitialize)ddBirthDateFormat).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
