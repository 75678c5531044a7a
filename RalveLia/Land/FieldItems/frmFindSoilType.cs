/*
 * A modal picker for soil type. It shows a chart image beside eleven clickable labels. A click
 * stores that label's numeric code in Soil and sets DialogResult to OK, which closes the form when
 * it was opened with ShowDialog. Hover handlers highlight whichever label the pointer is over. The
 * caller should read Soil only after an OK result, because Soil stays at its default of 0 until a
 * label is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
namespace RalveLia.Land.FieldItems
{
    /// <summary>
    /// Find a soil type
    /// </summary>
    public class frmFindSoilType : ValraLin.Forms.EditForm
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Panel below the buttons strip that holds the section header, the chart and all answer
        /// labels; the labels sit at x=520, to the right of the 522-pixel-wide chart.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSand;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picChart;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLoamySand;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSiltyClay;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSandyClay;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblClay;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSiltyClayLoam;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSandyClayLoam;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblClayLoam;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSiltLoam;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLoam;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSandyLoam;

        /// <summary>
        /// The selected soil type
        /// </summary>
        public int Soil { get; private set; }
        #endregion
        #region Constructor, Destructor

        /// <summary>
        /// Initialise the control
        /// </summary>
        public frmFindSoilType()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            SetHeader("Find Soil Type");

            // Must follow InitializeComponent, because picChart is created there; touching it
            // earlier would throw a NullReferenceException.
            picChart.Image = RalveLia.Common.Images.Other.Manager.SoilTypeChart520x520;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Always called, so the base form frees its own resources whichever path ran.
            base.Dispose(disposing);
        }

        #endregion
        #region Event Handlers for each Answer


        /// <summary>
        /// Every answer handler follows this pattern: set the code first, then DialogResult, so
        /// Soil already holds the answer when the modal form closes.
        /// </summary>
        private void lblSand_Click(object sender, System.EventArgs e)
        {
            this.Soil = 10;
            this.DialogResult = DialogResult.OK;
        }

        private void lblLoamySand_Click(object sender, System.EventArgs e)
        {
            this.Soil = 11;
            this.DialogResult = DialogResult.OK;
        }


        private void lblSandyLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 12;
            this.DialogResult = DialogResult.OK;
        }

        private void lblLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 13;
            this.DialogResult = DialogResult.OK;
        }

        private void lblSiltLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 14;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The code jumps from 14 to 21 here, starting the second tens group.
        /// </summary>
        private void lblClayLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 21;
            this.DialogResult = DialogResult.OK;
        }

        private void lblSandyClayLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 22;
            this.DialogResult = DialogResult.OK;
        }

        private void lblSiltyClayLoam_Click(object sender, System.EventArgs e)
        {
            this.Soil = 23;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The third tens group starts at 31.
        /// </summary>
        private void lblClay_Click(object sender, System.EventArgs e)
        {
            this.Soil = 31;
            this.DialogResult = DialogResult.OK;
        }

        private void lblSandyClay_Click(object sender, System.EventArgs e)
        {
            this.Soil = 32;
            this.DialogResult = DialogResult.OK;
        }

        private void lblSiltyClay_Click(object sender, System.EventArgs e)
        {
            this.Soil = 33;
            this.DialogResult = DialogResult.OK;
        }


        #endregion
        /// <summary>
        /// The cast holds only because this handler is wired solely to UltraFormattedLinkLabel
        /// controls; wiring it to any other control type would throw InvalidCastException.
        /// </summary>
        private void Answer_MouseEnter(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = System.Drawing.Color.PaleGreen;
        }

        /// <summary>
        /// Restores RGB(199,183,171), the same background each label's appearance gets in
        /// InitializeComponent; if that designer colour changes, this value must change with it.
        /// </summary>
        private void Answer_MouseLeave(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = System.Drawing.Color.FromArgb(199, 183, 171);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.lblSiltyClay = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSandyClay = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblClay = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSiltyClayLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSandyClayLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblClayLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSiltLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSandyLoam = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLoamySand = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picChart = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblSand = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 591);
            this.pnlButtons.Size = new System.Drawing.Size(640, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSiltyClay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSandyClay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblClay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSiltyClayLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSandyClayLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblClayLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSiltLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSandyLoam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblLoamySand);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSand);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.picChart);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(640, 544);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // lblSiltyClay
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance1.BorderColor = System.Drawing.Color.Gray;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblSiltyClay.Appearance = appearance1;
            this.lblSiltyClay.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSiltyClay.Location = new System.Drawing.Point(520, 488);
            this.lblSiltyClay.Name = "lblSiltyClay";
            this.lblSiltyClay.Padding = new System.Drawing.Size(3, 3);
            this.lblSiltyClay.Size = new System.Drawing.Size(104, 48);
            this.lblSiltyClay.TabIndex = 696;
            this.lblSiltyClay.TabStop = true;
            this.lblSiltyClay.UseAppStyling = false;
            this.lblSiltyClay.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSiltyClay.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Silty Clay</span><br/></span></" +
    "p>";
            this.lblSiltyClay.Click += new System.EventHandler(this.lblSiltyClay_Click);
            this.lblSiltyClay.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSiltyClay.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSandyClay
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance2.BorderColor = System.Drawing.Color.Gray;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblSandyClay.Appearance = appearance2;
            this.lblSandyClay.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSandyClay.Location = new System.Drawing.Point(520, 442);
            this.lblSandyClay.Name = "lblSandyClay";
            this.lblSandyClay.Padding = new System.Drawing.Size(3, 3);
            this.lblSandyClay.Size = new System.Drawing.Size(104, 47);
            this.lblSandyClay.TabIndex = 695;
            this.lblSandyClay.TabStop = true;
            this.lblSandyClay.UseAppStyling = false;
            this.lblSandyClay.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSandyClay.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Sandy Clay</span><br/></span></" +
    "p>";
            this.lblSandyClay.Click += new System.EventHandler(this.lblSandyClay_Click);
            this.lblSandyClay.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSandyClay.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblClay
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance3.BorderColor = System.Drawing.Color.Gray;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.lblClay.Appearance = appearance3;
            this.lblClay.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblClay.Location = new System.Drawing.Point(520, 397);
            this.lblClay.Name = "lblClay";
            this.lblClay.Padding = new System.Drawing.Size(3, 3);
            this.lblClay.Size = new System.Drawing.Size(104, 46);
            this.lblClay.TabIndex = 694;
            this.lblClay.TabStop = true;
            this.lblClay.UseAppStyling = false;
            this.lblClay.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblClay.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Clay</span><br/></span></p>";
            this.lblClay.Click += new System.EventHandler(this.lblClay_Click);
            this.lblClay.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblClay.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSiltyClayLoam
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance4.BorderColor = System.Drawing.Color.Gray;
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.lblSiltyClayLoam.Appearance = appearance4;
            this.lblSiltyClayLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSiltyClayLoam.Location = new System.Drawing.Point(520, 351);
            this.lblSiltyClayLoam.Name = "lblSiltyClayLoam";
            this.lblSiltyClayLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblSiltyClayLoam.Size = new System.Drawing.Size(104, 47);
            this.lblSiltyClayLoam.TabIndex = 693;
            this.lblSiltyClayLoam.TabStop = true;
            this.lblSiltyClayLoam.UseAppStyling = false;
            this.lblSiltyClayLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSiltyClayLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Silty Clay Loam</span><br/></s" +
    "pan></p>";
            this.lblSiltyClayLoam.Click += new System.EventHandler(this.lblSiltyClayLoam_Click);
            this.lblSiltyClayLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSiltyClayLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSandyClayLoam
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance5.BorderColor = System.Drawing.Color.Gray;
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.lblSandyClayLoam.Appearance = appearance5;
            this.lblSandyClayLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSandyClayLoam.Location = new System.Drawing.Point(520, 306);
            this.lblSandyClayLoam.Name = "lblSandyClayLoam";
            this.lblSandyClayLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblSandyClayLoam.Size = new System.Drawing.Size(104, 46);
            this.lblSandyClayLoam.TabIndex = 692;
            this.lblSandyClayLoam.TabStop = true;
            this.lblSandyClayLoam.UseAppStyling = false;
            this.lblSandyClayLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSandyClayLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Sandy Clay Loam</span><br/></s" +
    "pan></p>";
            this.lblSandyClayLoam.Click += new System.EventHandler(this.lblSandyClayLoam_Click);
            this.lblSandyClayLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSandyClayLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblClayLoam
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance6.BorderColor = System.Drawing.Color.Gray;
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblClayLoam.Appearance = appearance6;
            this.lblClayLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblClayLoam.Location = new System.Drawing.Point(520, 261);
            this.lblClayLoam.Name = "lblClayLoam";
            this.lblClayLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblClayLoam.Size = new System.Drawing.Size(104, 46);
            this.lblClayLoam.TabIndex = 691;
            this.lblClayLoam.TabStop = true;
            this.lblClayLoam.UseAppStyling = false;
            this.lblClayLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblClayLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Clay Loam</span><br/></span></" +
    "p>";
            this.lblClayLoam.Click += new System.EventHandler(this.lblClayLoam_Click);
            this.lblClayLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblClayLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSiltLoam
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance7.BorderColor = System.Drawing.Color.Gray;
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.lblSiltLoam.Appearance = appearance7;
            this.lblSiltLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSiltLoam.Location = new System.Drawing.Point(520, 215);
            this.lblSiltLoam.Name = "lblSiltLoam";
            this.lblSiltLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblSiltLoam.Size = new System.Drawing.Size(104, 47);
            this.lblSiltLoam.TabIndex = 690;
            this.lblSiltLoam.TabStop = true;
            this.lblSiltLoam.UseAppStyling = false;
            this.lblSiltLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSiltLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Silt Loam</span><br/></span></" +
    "p>";
            this.lblSiltLoam.Click += new System.EventHandler(this.lblSiltLoam_Click);
            this.lblSiltLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSiltLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblLoam
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance8.BorderColor = System.Drawing.Color.Gray;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Middle";
            this.lblLoam.Appearance = appearance8;
            this.lblLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLoam.Location = new System.Drawing.Point(520, 169);
            this.lblLoam.Name = "lblLoam";
            this.lblLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblLoam.Size = new System.Drawing.Size(104, 47);
            this.lblLoam.TabIndex = 689;
            this.lblLoam.TabStop = true;
            this.lblLoam.UseAppStyling = false;
            this.lblLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Loam</span><br/></span></p>";
            this.lblLoam.Click += new System.EventHandler(this.lblLoam_Click);
            this.lblLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSandyLoam
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance9.BorderColor = System.Drawing.Color.Gray;
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 9.75F;
            appearance9.FontData.UnderlineAsString = "False";
            appearance9.TextVAlignAsString = "Middle";
            this.lblSandyLoam.Appearance = appearance9;
            this.lblSandyLoam.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSandyLoam.Location = new System.Drawing.Point(520, 124);
            this.lblSandyLoam.Name = "lblSandyLoam";
            this.lblSandyLoam.Padding = new System.Drawing.Size(3, 3);
            this.lblSandyLoam.Size = new System.Drawing.Size(104, 46);
            this.lblSandyLoam.TabIndex = 688;
            this.lblSandyLoam.TabStop = true;
            this.lblSandyLoam.UseAppStyling = false;
            this.lblSandyLoam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSandyLoam.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Sandy Loam</span><br/></span><" +
    "/p>";
            this.lblSandyLoam.Click += new System.EventHandler(this.lblSandyLoam_Click);
            this.lblSandyLoam.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSandyLoam.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblLoamySand
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance10.BorderColor = System.Drawing.Color.Gray;
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.FontData.UnderlineAsString = "False";
            appearance10.TextVAlignAsString = "Middle";
            this.lblLoamySand.Appearance = appearance10;
            this.lblLoamySand.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLoamySand.Location = new System.Drawing.Point(520, 78);
            this.lblLoamySand.Name = "lblLoamySand";
            this.lblLoamySand.Padding = new System.Drawing.Size(3, 3);
            this.lblLoamySand.Size = new System.Drawing.Size(104, 47);
            this.lblLoamySand.TabIndex = 682;
            this.lblLoamySand.TabStop = true;
            this.lblLoamySand.UseAppStyling = false;
            this.lblLoamySand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblLoamySand.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Loamy Sand</span><br/></span><" +
    "/p>";
            this.lblLoamySand.Click += new System.EventHandler(this.lblLoamySand_Click);
            this.lblLoamySand.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblLoamySand.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // picChart
            // 
            this.picChart.BorderShadowColor = System.Drawing.Color.Empty;
            this.picChart.Location = new System.Drawing.Point(0, 24);
            this.picChart.Name = "picChart";
            this.picChart.Size = new System.Drawing.Size(522, 520);
            this.picChart.StyleSetName = "Borderless";
            this.picChart.TabIndex = 681;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(640, 24);
            this.dialogSectionHeader1.TabIndex = 680;
            this.dialogSectionHeader1.Title = "Soil type, follow the flow diagram and click on the soil type";
            // 
            // lblSand
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance11.BorderColor = System.Drawing.Color.Gray;
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lblSand.Appearance = appearance11;
            this.lblSand.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSand.Location = new System.Drawing.Point(520, 32);
            this.lblSand.Name = "lblSand";
            this.lblSand.Padding = new System.Drawing.Size(3, 3);
            this.lblSand.Size = new System.Drawing.Size(104, 47);
            this.lblSand.TabIndex = 679;
            this.lblSand.TabStop = true;
            this.lblSand.UseAppStyling = false;
            this.lblSand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSand.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-" +
    "family:Arial; font-weight:normal; font-size:8pt;\">Sand</span><br/></span></p>";
            this.lblSand.Click += new System.EventHandler(this.lblSand_Click);
            this.lblSand.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSand.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // frmFindSoilType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 639);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Editing;
            this.Name = "frmFindSoilType";
            this.SaveText = "";
            this.Text = "Find Soil Type";
            this.Theme = ValraLin.Data.Enums.Theme.Mint;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
