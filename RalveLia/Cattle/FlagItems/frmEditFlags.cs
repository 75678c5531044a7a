/*
 * Shows and edits one animal's cull marker and its three flags, each a checkbox paired with a
 * reason drop-down. The constructor copies the animal's values into the controls and renames the
 * flag captions from the business settings. Save copies the controls back into the same animal
 * object and then, on one database connection, calls Update, then ReSync, then Commit. Every
 * checkbox and drop-down sends its KeyUp to the base form's key navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Components;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using RalveLia.Common.Schedule;
using RalveLia.Common.Statistics;
using RalveLia.Data.HOLLogic;
using RalveLia.Data.Fields;
using ValraLin.Controls.Schedule;
using ValraLin.Controls.DropDowns;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.FlagItems
{
    /// <summary>
    /// Summary description for frmEditFlags.
    /// </summary>
    public class frmEditFlags : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The record these edits are copied into on Save. Updates and re-syncs go through this
        /// same object.
        /// </summary>
        private readonly RalveLia.Data.Cattle.Animal animal;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Each CheckboxEnabler is linked through Sibling to the drop-down on its own row:
        /// chkToCull to ddToCull, and chkFlagN to ddFlagN.
        /// </summary>
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag3;
        /// <summary>
        /// Each reason drop-down starts hidden and takes at most 30 characters, so a stored reason
        /// longer than that is shown as it is but can't be typed that long.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag3;
        private Infragistics.Win.Misc.UltraLabel lblFlag1;
        private Infragistics.Win.Misc.UltraLabel lblFlag2;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag2;
        private Infragistics.Win.Misc.UltraLabel lblFlag3;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFlag1;
        private RalveLia.Common.Controls.CheckboxEnabler chkToCull;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddToCull;
        /// <summary>
        /// Caption for the cull row; unlike the three flag labels, it keeps its designer text "To
        /// Cull:".
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
       
        /// <summary>
        /// Initializes a new instance of the <see cref="frmEditFlags"/> class.
        /// </summary>
        public frmEditFlags(RalveLia.Data.Cattle.Animal animal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The field is readonly, so Save always writes into the very instance the caller
            // passed in, and the caller sees the edits on that object.
            this.animal = animal;

            // The animal must not be null, because DialogTitle is read here.
            this.SetHeader("View/Edit Flags", animal.DialogTitle);

            // Flag captions come from the business settings and replace the designer's "Flag n:"
            // text, so these labels always show the farm's own names.
            lblFlag1.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name + ":";
            lblFlag2.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name + ":";
            lblFlag3.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name + ":";

            chkToCull.Checked = animal.ToCull;
            ddToCull.Text = animal.ToCullReason;

            // The three flag drop-downs share one remembered-entry key, so they draw on one list
            // of reasons, while the cull reason keeps its own key.
            chkFlag1.Checked = animal.AnimalFlag1;            
            ddFlag1.Text = animal.AnimalFlag1Reason;

            chkFlag2.Checked = animal.AnimalFlag2;
            ddFlag2.Text = animal.AnimalFlag2Reason;

            chkFlag3.Checked = animal.AnimalFlag3;
            ddFlag3.Text = animal.AnimalFlag3Reason;
            
            // Focus opens on the first marker, the cull box.
            ActiveControl = chkToCull;
        }

        /// <summary>
        /// The control values are copied into animal before the connection opens, so if Open,
        /// Update or ReSync throws, the in-memory animal still holds the edited values even though
        /// Commit was never reached.
        /// </summary>
        protected override void Save()
        {
            // The status reads "Preparing Save" while values are copied, and "Updating Flags" once
            // the connection is open.
            this.Status = ("Preparing Save");

            // Each reason is written back whether or not its box is ticked, so an unticked marker
            // keeps whatever reason text its hidden drop-down holds.
            animal.ToCull = chkToCull.Checked;
            animal.ToCullReason = ddToCull.Text;

            animal.AnimalFlag1 = chkFlag1.Checked;
            animal.AnimalFlag1Reason = ddFlag1.Text;

            animal.AnimalFlag2 = chkFlag2.Checked;
            animal.AnimalFlag2Reason = ddFlag2.Text;

            animal.AnimalFlag3 = chkFlag3.Checked;
            animal.AnimalFlag3Reason = ddFlag3.Text;

            // The using block disposes the connection on every exit, including a throw from Update
            // or ReSync before Commit runs.
            using (PhsConnection conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                                
                this.Status = ("Updating Flags");                
                animal.Update();
                
                // ReSync runs after Update on the same open connection, so both complete before
                // the commit.
                animal.ReSync();
                                
                // Commit is reached only if Update and ReSync both return without throwing.
                conn.Commit();
            }
        }

        /// <summary>
        /// Every checkbox and drop-down sends its KeyUp here so the base form's key navigation
        /// handles it.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's Dispose runs whether disposing is true or false, so it releases its
            // own resources on both paths.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.chkFlag3 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag3 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblFlag1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFlag2 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag2 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblFlag3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFlag1 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag1 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddToCull = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkToCull = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.ClientArea.Controls.Add(this.chkFlag3);
            this.panel4.ClientArea.Controls.Add(this.lblFlag1);
            this.panel4.ClientArea.Controls.Add(this.lblFlag2);
            this.panel4.ClientArea.Controls.Add(this.chkFlag2);
            this.panel4.ClientArea.Controls.Add(this.ddFlag2);
            this.panel4.ClientArea.Controls.Add(this.lblFlag3);
            this.panel4.ClientArea.Controls.Add(this.chkFlag1);
            this.panel4.ClientArea.Controls.Add(this.ddToCull);
            this.panel4.ClientArea.Controls.Add(this.ddFlag1);
            this.panel4.ClientArea.Controls.Add(this.ddFlag3);
            this.panel4.ClientArea.Controls.Add(this.chkToCull);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel51);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 112);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // chkFlag3
            // 
            this.chkFlag3.Location = new System.Drawing.Point(128, 80);
            this.chkFlag3.Name = "chkFlag3";
            this.chkFlag3.Sibling = this.ddFlag3;
            this.chkFlag3.Size = new System.Drawing.Size(24, 23);
            this.chkFlag3.TabIndex = 7;
            this.chkFlag3.VisibleMode = true;
            this.chkFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag3
            // 
            this.ddFlag3.AutoSize = false;
            this.ddFlag3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddFlag3.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag3.Location = new System.Drawing.Point(152, 80);
            this.ddFlag3.MaxLength = 30;
            this.ddFlag3.Name = "ddFlag3";
            this.ddFlag3.Size = new System.Drawing.Size(176, 23);
            this.ddFlag3.TabIndex = 8;
            this.ddFlag3.Visible = false;
            this.ddFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlag1
            // 
            this.lblFlag1.Location = new System.Drawing.Point(8, 32);
            this.lblFlag1.Name = "lblFlag1";
            this.lblFlag1.Size = new System.Drawing.Size(112, 23);
            this.lblFlag1.StyleSetName = "OptionalLabel";
            this.lblFlag1.TabIndex = 638;
            this.lblFlag1.Text = "Flag 1:";
            // 
            // lblFlag2
            // 
            this.lblFlag2.Location = new System.Drawing.Point(8, 56);
            this.lblFlag2.Name = "lblFlag2";
            this.lblFlag2.Size = new System.Drawing.Size(112, 23);
            this.lblFlag2.StyleSetName = "OptionalLabel";
            this.lblFlag2.TabIndex = 639;
            this.lblFlag2.Text = "Flag 2:";
            // 
            // chkFlag2
            // 
            this.chkFlag2.Location = new System.Drawing.Point(128, 56);
            this.chkFlag2.Name = "chkFlag2";
            this.chkFlag2.Sibling = this.ddFlag2;
            this.chkFlag2.Size = new System.Drawing.Size(24, 23);
            this.chkFlag2.TabIndex = 5;
            this.chkFlag2.VisibleMode = true;
            this.chkFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag2
            // 
            this.ddFlag2.AutoSize = false;
            this.ddFlag2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddFlag2.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag2.Location = new System.Drawing.Point(152, 56);
            this.ddFlag2.MaxLength = 30;
            this.ddFlag2.Name = "ddFlag2";
            this.ddFlag2.Size = new System.Drawing.Size(176, 23);
            this.ddFlag2.TabIndex = 6;
            this.ddFlag2.Visible = false;
            this.ddFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlag3
            // 
            this.lblFlag3.Location = new System.Drawing.Point(8, 80);
            this.lblFlag3.Name = "lblFlag3";
            this.lblFlag3.Size = new System.Drawing.Size(112, 23);
            this.lblFlag3.StyleSetName = "OptionalLabel";
            this.lblFlag3.TabIndex = 640;
            this.lblFlag3.Text = "Flag 3:";
            // 
            // chkFlag1
            // 
            this.chkFlag1.Location = new System.Drawing.Point(128, 32);
            this.chkFlag1.Name = "chkFlag1";
            this.chkFlag1.Sibling = this.ddFlag1;
            this.chkFlag1.Size = new System.Drawing.Size(24, 23);
            this.chkFlag1.TabIndex = 3;
            this.chkFlag1.VisibleMode = true;
            this.chkFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag1
            // 
            this.ddFlag1.AutoSize = false;
            this.ddFlag1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddFlag1.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag1.Location = new System.Drawing.Point(152, 32);
            this.ddFlag1.MaxLength = 30;
            this.ddFlag1.Name = "ddFlag1";
            this.ddFlag1.Size = new System.Drawing.Size(176, 23);
            this.ddFlag1.TabIndex = 4;
            this.ddFlag1.Visible = false;
            this.ddFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddToCull
            // 
            this.ddToCull.AutoSize = false;
            this.ddToCull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddToCull.Key = "RalveLia.Cattle.ToCullReason";
            this.ddToCull.Location = new System.Drawing.Point(152, 8);
            this.ddToCull.MaxLength = 30;
            this.ddToCull.Name = "ddToCull";
            this.ddToCull.Size = new System.Drawing.Size(176, 23);
            this.ddToCull.TabIndex = 2;
            this.ddToCull.Visible = false;
            this.ddToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkToCull
            // 
            this.chkToCull.Location = new System.Drawing.Point(128, 8);
            this.chkToCull.Name = "chkToCull";
            this.chkToCull.Sibling = this.ddToCull;
            this.chkToCull.Size = new System.Drawing.Size(24, 23);
            this.chkToCull.TabIndex = 1;
            this.chkToCull.VisibleMode = true;
            this.chkToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel51.StyleSetName = "OptionalLabel";
            this.ultraLabel51.TabIndex = 637;
            this.ultraLabel51.Text = "To Cull:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Flags";
            // 
            // frmEditFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditFlags";
            this.Text = "View/Edit Flags";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
