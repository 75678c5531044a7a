/*
 * Shows a modal warning for a veterinary medicine, with four note labels for cattle and sheep meat
 * and milk. The constructor copies the medicine's four withdrawal notes into those labels and
 * greys out any that are empty. All four labels share one click handler. It picks the species
 * title and note from the clicked label's name and opens a larger dialog showing that single note.
 */
using System.Windows.Forms;
using ValraLin.Data;

namespace ValraLin.Veterinary
{
    public class frmWithdrawalWarning : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlMessages;
        private System.Windows.Forms.PictureBox picWarning;
        private ValraLin.Controls.DialogSectionHeader hdrBasicWithdrawal;
        private Infragistics.Win.Misc.UltraPanel pnlSheep;
        private Infragistics.Win.Misc.UltraPanel pnlSheepMeat;
        private System.Windows.Forms.Label lblSheepMeat;
        private Infragistics.Win.Misc.UltraPanel pnlCattleMilk;
        private System.Windows.Forms.Label lblCattleMilk;
        private Infragistics.Win.Misc.UltraPanel pnlCattleMeat;
        private System.Windows.Forms.Label lblCattleMeat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraPanel pnlCattle;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlSheepMilk;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.Windows.Forms.Label lblSheepMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        /// <summary>
        /// Kept after construction so the click handler can read the full note again when it opens
        /// the expanded view.
        /// </summary>
        private readonly ValraLin.Data.Veterinary.VmdMedicine medicine;

        public frmWithdrawalWarning(ValraLin.Data.Veterinary.VmdMedicine medicine)
        {
            // This must run first, so the labels exist before their text and colours are set
            // below.
            InitializeComponent();
            this.medicine = medicine;
            this.SetHeader(medicine.Name);
            picWarning.Image = ValraLin.Images.Size32x32.Normal.Warning;
            lblCattleMeat.Text = medicine.CattleMeatWithdrawalNote;
            lblCattleMilk.Text = medicine.CattleMilkWithdrawalNote;
            lblSheepMeat.Text = medicine.SheepMeatWithdrawalNote;
            lblSheepMilk.Text = medicine.SheepMilkWithdrawalNote;
            // Notes that the Empty extension reports as empty get a light grey background and
            // filled ones get white, so a section with no note stands out.
            lblCattleMeat.BackColor = medicine.CattleMeatWithdrawalNote.Empty() ? System.Drawing.Color.LightGray : System.Drawing.Color.White;
            lblCattleMilk.BackColor = medicine.CattleMilkWithdrawalNote.Empty() ? System.Drawing.Color.LightGray : System.Drawing.Color.White;
            lblSheepMeat.BackColor = medicine.SheepMeatWithdrawalNote.Empty() ? System.Drawing.Color.LightGray : System.Drawing.Color.White;
            lblSheepMilk.BackColor = medicine.SheepMilkWithdrawalNote.Empty() ? System.Drawing.Color.LightGray : System.Drawing.Color.White;
        }

        private void Message_Click(object sender, System.EventArgs e)
        {
            string species, message;
            // Dispatches on the sender's Name, which InitializeComponent sets to match each field
            // name. Using nameof keeps these cases in step if a field is renamed.
            switch (((Control)sender).Name)
            {
                case nameof(lblCattleMilk):
                    species = "Cattle Milk";
                    message = medicine.CattleMilkWithdrawalNote;
                    break;
                case nameof(lblSheepMeat):
                    species = "Sheep Meat";
                    message = medicine.SheepMeatWithdrawalNote;
                    break;
                case nameof(lblSheepMilk):
                    species = "Sheep Milk";
                    message = medicine.SheepMilkWithdrawalNote;
                    break;
                default:
                    // The default case covers lblCattleMeat, and any other control wired to this
                    // handler also falls back to the cattle meat note.
                    species = "Cattle Meat";
                    message = medicine.CattleMeatWithdrawalNote;
                    break;
            }
            // The expanded form is shown modally and disposed as soon as it closes.
            using (frmWithdrawalWarningExpand f = new frmWithdrawalWarningExpand(medicine.Name, species, message))
            {
                f.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The yellow warning panel and the cattle row dock to the top under the header, and the
        /// sheep row fills the rest. In each row the meat panel docks left, followed by a one-pixel
        /// divider and then the milk panel. Every note label wires Click to Message_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWithdrawalWarning));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            label3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            pnlSheep = new Infragistics.Win.Misc.UltraPanel();
            pnlSheepMilk = new Infragistics.Win.Misc.UltraPanel();
            lblSheepMilk = new System.Windows.Forms.Label();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            pnlSheepMeat = new Infragistics.Win.Misc.UltraPanel();
            lblSheepMeat = new System.Windows.Forms.Label();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            pnlCattleMilk = new Infragistics.Win.Misc.UltraPanel();
            lblCattleMilk = new System.Windows.Forms.Label();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlCattleMeat = new Infragistics.Win.Misc.UltraPanel();
            lblCattleMeat = new System.Windows.Forms.Label();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            picWarning = new System.Windows.Forms.PictureBox();
            hdrBasicWithdrawal = new ValraLin.Controls.DialogSectionHeader();
            panel1 = new System.Windows.Forms.Panel();
            pnlCattle = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.Windows.Forms.Control)pnlButtons.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlButtons).SuspendLayout();
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlMessages).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheep.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheep).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheepMilk.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheepMilk).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheepMeat.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlSheepMeat).SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattleMilk.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattleMilk).SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattleMeat.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattleMeat).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWarning).BeginInit();
            panel1.SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattle.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)pnlCattle).SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            ((System.Windows.Forms.Control)pnlButtons).Location = new System.Drawing.Point(0, 519);
            ((System.Windows.Forms.Control)pnlButtons).Size = new System.Drawing.Size(608, 48);
            ((Infragistics.Win.UltraControlBase)pnlButtons).StyleSetName = "PrintScreen";
            // 
            // pnlMessages.ClientArea
            // 
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlSheep);
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlCattle);
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)panel1);
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)hdrBasicWithdrawal);
            // 
            // pnlMessages
            // 
            ((System.Windows.Forms.Control)pnlMessages).Location = new System.Drawing.Point(0, 48);
            ((System.Windows.Forms.Control)pnlMessages).Name = "pnlMessages";
            ((System.Windows.Forms.Control)pnlMessages).Size = new System.Drawing.Size(608, 472);
            ((System.Windows.Forms.Control)pnlMessages).TabIndex = 678;
            ((Infragistics.Win.UltraControlBase)pnlMessages).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)pnlMessages).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Arial", 8.5F);
            label3.ForeColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(16, 72);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(576, 56);
            label3.TabIndex = 659;
            label3.Text = resources.GetString("label3.Text");
            label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(64, 8);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(528, 56);
            label8.TabIndex = 658;
            label8.Text = "The withdrawal periods for this products will not be populated\r\nPlease read the spe" +
    "cial instructions below and refer to the\r\ninstructions supplied with the medici" +
    "ne";
            label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlSheep.ClientArea
            // 
            ((System.Windows.Forms.Control)pnlSheep.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlSheepMilk);
            ((System.Windows.Forms.Control)pnlSheep.ClientArea).Controls.Add((System.Windows.Forms.Control)ultraLabel4);
            ((System.Windows.Forms.Control)pnlSheep.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlSheepMeat);
            ((System.Windows.Forms.Control)pnlSheep).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)pnlSheep).Location = new System.Drawing.Point(0, 316);
            ((System.Windows.Forms.Control)pnlSheep).Name = "pnlSheep";
            ((System.Windows.Forms.Control)pnlSheep).Size = new System.Drawing.Size(608, 156);
            ((System.Windows.Forms.Control)pnlSheep).TabIndex = 657;
            // 
            // pnlSheepMilk
            // 
            ((System.Windows.Forms.Control)pnlSheepMilk.ClientArea).Controls.Add((System.Windows.Forms.Control)lblSheepMilk);
            ((System.Windows.Forms.Control)pnlSheepMilk.ClientArea).Controls.Add((System.Windows.Forms.Control)dialogSectionHeader3);
            ((System.Windows.Forms.Control)pnlSheepMilk).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)pnlSheepMilk).Location = new System.Drawing.Point(305, 0);
            ((System.Windows.Forms.Control)pnlSheepMilk).Name = "pnlSheepMilk";
            ((System.Windows.Forms.Control)pnlSheepMilk).Size = new System.Drawing.Size(304, 156);
            ((System.Windows.Forms.Control)pnlSheepMilk).TabIndex = 663;
            ((Infragistics.Win.UltraControlBase)pnlSheepMilk).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)pnlSheepMilk).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSheepMilk
            // 
            lblSheepMilk.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSheepMilk.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSheepMilk.Location = new System.Drawing.Point(0, 24);
            lblSheepMilk.Name = "lblSheepMilk";
            lblSheepMilk.Padding = new System.Windows.Forms.Padding(8);
            lblSheepMilk.Size = new System.Drawing.Size(304, 132);
            lblSheepMilk.TabIndex = 3;
            lblSheepMilk.Text = "label6";
            lblSheepMilk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblSheepMilk.Click += new System.EventHandler(Message_Click);
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(304, 24);
            dialogSectionHeader3.TabIndex = 657;
            dialogSectionHeader3.Title = "Sheep Milk";
            // 
            // ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            ultraLabel4.Appearance = appearance1;
            ((System.Windows.Forms.Control)ultraLabel4).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)ultraLabel4).Location = new System.Drawing.Point(304, 0);
            ((System.Windows.Forms.Control)ultraLabel4).Name = "ultraLabel4";
            ((System.Windows.Forms.Control)ultraLabel4).Size = new System.Drawing.Size(1, 156);
            ((Infragistics.Win.UltraControlBase)ultraLabel4).StyleSetName = "CustomControlDivider";
            ((System.Windows.Forms.Control)ultraLabel4).TabIndex = 662;
            // 
            // pnlSheepMeat
            // 
            ((System.Windows.Forms.Control)pnlSheepMeat.ClientArea).Controls.Add((System.Windows.Forms.Control)lblSheepMeat);
            ((System.Windows.Forms.Control)pnlSheepMeat.ClientArea).Controls.Add((System.Windows.Forms.Control)dialogSectionHeader4);
            ((System.Windows.Forms.Control)pnlSheepMeat).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)pnlSheepMeat).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)pnlSheepMeat).Name = "pnlSheepMeat";
            ((System.Windows.Forms.Control)pnlSheepMeat).Size = new System.Drawing.Size(304, 156);
            ((System.Windows.Forms.Control)pnlSheepMeat).TabIndex = 2;
            ((Infragistics.Win.UltraControlBase)pnlSheepMeat).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)pnlSheepMeat).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSheepMeat
            // 
            lblSheepMeat.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSheepMeat.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSheepMeat.Location = new System.Drawing.Point(0, 24);
            lblSheepMeat.Name = "lblSheepMeat";
            lblSheepMeat.Padding = new System.Windows.Forms.Padding(8);
            lblSheepMeat.Size = new System.Drawing.Size(304, 132);
            lblSheepMeat.TabIndex = 3;
            lblSheepMeat.Text = "label6";
            lblSheepMeat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblSheepMeat.Click += new System.EventHandler(Message_Click);
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(304, 24);
            dialogSectionHeader4.TabIndex = 658;
            dialogSectionHeader4.Title = "Sheep Meat";
            // 
            // pnlCattleMilk
            // 
            ((System.Windows.Forms.Control)pnlCattleMilk.ClientArea).Controls.Add((System.Windows.Forms.Control)lblCattleMilk);
            ((System.Windows.Forms.Control)pnlCattleMilk.ClientArea).Controls.Add((System.Windows.Forms.Control)dialogSectionHeader2);
            ((System.Windows.Forms.Control)pnlCattleMilk).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)pnlCattleMilk).Location = new System.Drawing.Point(305, 0);
            ((System.Windows.Forms.Control)pnlCattleMilk).Name = "pnlCattleMilk";
            ((System.Windows.Forms.Control)pnlCattleMilk).Size = new System.Drawing.Size(303, 156);
            ((System.Windows.Forms.Control)pnlCattleMilk).TabIndex = 1;
            ((Infragistics.Win.UltraControlBase)pnlCattleMilk).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)pnlCattleMilk).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblCattleMilk
            // 
            lblCattleMilk.Cursor = System.Windows.Forms.Cursors.Hand;
            lblCattleMilk.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCattleMilk.Location = new System.Drawing.Point(0, 24);
            lblCattleMilk.Name = "lblCattleMilk";
            lblCattleMilk.Padding = new System.Windows.Forms.Padding(8);
            lblCattleMilk.Size = new System.Drawing.Size(303, 132);
            lblCattleMilk.TabIndex = 3;
            lblCattleMilk.Text = "label4";
            lblCattleMilk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblCattleMilk.Click += new System.EventHandler(Message_Click);
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(303, 24);
            dialogSectionHeader2.TabIndex = 656;
            dialogSectionHeader2.Title = "Cattle Milk";
            // 
            // pnlCattleMeat
            // 
            ((System.Windows.Forms.Control)pnlCattleMeat.ClientArea).Controls.Add((System.Windows.Forms.Control)lblCattleMeat);
            ((System.Windows.Forms.Control)pnlCattleMeat.ClientArea).Controls.Add((System.Windows.Forms.Control)dialogSectionHeader1);
            ((System.Windows.Forms.Control)pnlCattleMeat).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)pnlCattleMeat).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)pnlCattleMeat).Name = "pnlCattleMeat";
            ((System.Windows.Forms.Control)pnlCattleMeat).Size = new System.Drawing.Size(304, 156);
            ((System.Windows.Forms.Control)pnlCattleMeat).TabIndex = 0;
            ((Infragistics.Win.UltraControlBase)pnlCattleMeat).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)pnlCattleMeat).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblCattleMeat
            // 
            lblCattleMeat.Cursor = System.Windows.Forms.Cursors.Hand;
            lblCattleMeat.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCattleMeat.Location = new System.Drawing.Point(0, 24);
            lblCattleMeat.Name = "lblCattleMeat";
            lblCattleMeat.Padding = new System.Windows.Forms.Padding(8);
            lblCattleMeat.Size = new System.Drawing.Size(304, 132);
            lblCattleMeat.TabIndex = 1;
            lblCattleMeat.Text = "label3";
            lblCattleMeat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblCattleMeat.Click += new System.EventHandler(Message_Click);
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(304, 24);
            dialogSectionHeader1.TabIndex = 656;
            dialogSectionHeader1.Title = "Cattle Meat";
            // 
            // picWarning
            // 
            picWarning.Location = new System.Drawing.Point(16, 16);
            picWarning.Name = "picWarning";
            picWarning.Size = new System.Drawing.Size(32, 32);
            picWarning.TabIndex = 656;
            picWarning.TabStop = false;
            // 
            // hdrBasicWithdrawal
            // 
            hdrBasicWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
            hdrBasicWithdrawal.Location = new System.Drawing.Point(0, 0);
            hdrBasicWithdrawal.Name = "hdrBasicWithdrawal";
            hdrBasicWithdrawal.Size = new System.Drawing.Size(608, 24);
            hdrBasicWithdrawal.TabIndex = 655;
            hdrBasicWithdrawal.Title = "Withdrawals";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Yellow;
            panel1.Controls.Add((System.Windows.Forms.Control)picWarning);
            panel1.Controls.Add((System.Windows.Forms.Control)label8);
            panel1.Controls.Add((System.Windows.Forms.Control)label3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(608, 136);
            panel1.TabIndex = 661;
            // 
            // pnlCattle.ClientArea
            // 
            ((System.Windows.Forms.Control)pnlCattle.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlCattleMilk);
            ((System.Windows.Forms.Control)pnlCattle.ClientArea).Controls.Add((System.Windows.Forms.Control)ultraLabel2);
            ((System.Windows.Forms.Control)pnlCattle.ClientArea).Controls.Add((System.Windows.Forms.Control)pnlCattleMeat);
            ((System.Windows.Forms.Control)pnlCattle).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)pnlCattle).Location = new System.Drawing.Point(0, 160);
            ((System.Windows.Forms.Control)pnlCattle).Name = "pnlCattle";
            ((System.Windows.Forms.Control)pnlCattle).Size = new System.Drawing.Size(608, 156);
            ((System.Windows.Forms.Control)pnlCattle).TabIndex = 662;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Blue;
            ultraLabel2.Appearance = appearance2;
            ((System.Windows.Forms.Control)ultraLabel2).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)ultraLabel2).Location = new System.Drawing.Point(304, 0);
            ((System.Windows.Forms.Control)ultraLabel2).Name = "ultraLabel2";
            ((System.Windows.Forms.Control)ultraLabel2).Size = new System.Drawing.Size(1, 156);
            ((Infragistics.Win.UltraControlBase)ultraLabel2).StyleSetName = "CustomControlDivider";
            ((System.Windows.Forms.Control)ultraLabel2).TabIndex = 661;
            // 
            // frmWithdrawalWarning
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelText = "OK";
            ClientSize = new System.Drawing.Size(608, 567);
            Controls.Add((System.Windows.Forms.Control)pnlMessages);
            Motif = MotifType.None;
            Name = "frmWithdrawalWarning";
            SaveText = "";
            Text = "Medicines Withdrawal";
            Theme = ValraLin.Data.Enums.Theme.Light;
            Controls.SetChildIndex((System.Windows.Forms.Control)pnlButtons, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)pnlMessages, 0);
            ((System.Windows.Forms.Control)pnlButtons.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlButtons).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlMessages.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlMessages).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheep.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheep).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheepMilk.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheepMilk).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheepMeat.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlSheepMeat).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattleMilk.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattleMilk).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattleMeat.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattleMeat).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWarning).EndInit();
            panel1.ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattle.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlCattle).ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
