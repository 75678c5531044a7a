/*
 * Dialog that loads a weight type and a gain type from a settings object into two integer
 * drop-downs, and writes them back when saved. The constructor fills both lists, then selects the
 * stored values. Save overrides the EditForm hook: it reads the boxes into the same settings
 * object and persists it through SettingsAdapter.
 */
using System;
using RalveLia.Data.Sheep;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;
using Enums = RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    /// <summary>
    /// Dialog that chooses the weight and gain value types and saves them on the settings object it
    /// is given.
    /// </summary>
    public class frmWeightGain : EditForm
    {
        /// <summary>
        /// Save writes the chosen values into this object, then passes it to SettingsAdapter.Save.
        /// </summary>
        private readonly Common.Console.ConsoleSettings.IWeightGainSettings settings;

        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel ultraPanel2;
        private IntDropDown ddGain;
        private UltraLabel ultraLabel2;
        private IntDropDown ddWeight;
        private UltraLabel lblDataType;

        #region Constructors

        /// <summary>
        /// The sheep dialog uses the full WeightType list as its weight choices.
        /// </summary>
        public frmWeightGain(optWeightGain.Settings settings) : this(settings, Enums.WeightType.ValuePairs())
        {
        }

        /// <summary>
        /// For another species' panel: its own settings and weight types (cattle add birth weight).
        /// </summary>
        public frmWeightGain(Common.Console.ConsoleSettings.IWeightGainSettings settings, ValraLin.Data.DisplayPairList<int> weightTypes)
        {
            InitializeComponent();
            this.settings = settings;

            SetHeader("Weight Gain");

            // The lists are filled before the saved values are assigned, so those values are set
            // against populated items.
            ddWeight.Populate(weightTypes);
            ddGain.Populate(Enums.WeightGainType.ValuePairs());

            ddWeight.Value = settings.WeightValue;
            ddGain.Value = settings.GainValue;

            // Focus opens on the weight box, the first in tab order.
            ActiveControl = ddWeight;
        }
        #endregion

        protected override void Save()
        {
            Status = "Saving Settings";
            // An empty selection falls back to fixed defaults, 3 for weight and 1 for gain, so an
            // empty box never saves its designer value of 0.
            settings.WeightValue = ddWeight.Empty ? 3 : ddWeight.Value;
            settings.GainValue = ddGain.Empty ? 1 : ddGain.Value;
            // Persisting only after both assignments means the adapter receives both new values
            // together.
            Common.Console.ConsoleSettings.SettingsAdapter.Save(settings);
        }

        /// <summary>
        /// Both drop-downs send KeyUp here, so the base NavigateControl handles keyboard movement
        /// between fields.
        /// </summary>
        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e ) => NavigateControl(sender, e);

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it can still be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Places both labelled drop-downs in a panel docked under a "Data" header. Both start at 0
        /// and share the KeyUp handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new UltraPanel();
            this.hdrPedigree = new DialogSectionHeader();
            this.ultraPanel2 = new UltraPanel();
            this.ultraLabel2 = new UltraLabel();
            this.ddWeight = new IntDropDown();
            this.lblDataType = new UltraLabel();
            this.ddGain = new IntDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 271);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 272);
            this.ultraPanel1.TabIndex = 678;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Data";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddGain);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddWeight);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblDataType);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 72);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 649;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 668;
            this.ultraLabel2.Text = "Gain Value:";
            // 
            // ddWeight
            // 
            this.ddWeight.AutoSize = false;
            this.ddWeight.DefaultValue = 0;
            this.ddWeight.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddWeight.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddWeight.Location = new System.Drawing.Point(128, 8);
            this.ddWeight.Name = "ddWeight";
            this.ddWeight.Size = new System.Drawing.Size(200, 23);
            this.ddWeight.TabIndex = 1;
            this.ddWeight.Value = 0;
            this.ddWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(16, 8);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(104, 23);
            this.lblDataType.StyleSetName = "MandatoryLabel";
            this.lblDataType.TabIndex = 662;
            this.lblDataType.Text = "Weight Value:";
            // 
            // ddGain
            // 
            this.ddGain.AutoSize = false;
            this.ddGain.DefaultValue = 0;
            this.ddGain.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddGain.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddGain.Location = new System.Drawing.Point(128, 32);
            this.ddGain.Name = "ddGain";
            this.ddGain.Size = new System.Drawing.Size(200, 23);
            this.ddGain.TabIndex = 2;
            this.ddGain.Value = 0;
            this.ddGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmWeightGain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = BaseDialog.MotifType.Settings;
            this.Name = "frmWeightGain";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
