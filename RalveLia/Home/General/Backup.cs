/*
 * Shows how long ago the last backup was made, as a date label and three week-long progress bars,
 * and lets the user start a backup from the tile button. DoWork reads the stored last-backup date
 * into e.Result, and Complete casts it back and chooses the label text, bar fill levels and
 * colours from the age in days. Each of the three bars has a maximum of 7 and sits over the 0–7,
 * 7–14 and 14–21 day ticks. Clicking the button runs a backup and then calls Reload to refresh the
 * display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using ValraLin.Tiler;
using ValraLin.Tiler.TileRows;
using ValraLin.Data;

namespace RalveLia.Home.General
{
    public class Backup : Tile
    {
        private IContainer components;
        private UltraProgressBar prgDanger;
        private UltraProgressBar prgWarn;
        private UltraProgressBar prgSafe;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel6;
        private UltraLabel lblLastBackup;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private HeaderRow headerRow1;
        private UltraLabel ultraLabel38;

        /// <summary>
        /// The database type decides the button: BackOffice profiles get only a normal icon and a
        /// tooltip saying no backup is needed, and other profiles also get a hot icon.
        /// </summary>
        public Backup() : base()
        {
            InitializeComponent();

            key = PanelType.General.Backup;

            if (Data.Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice)
            {
                Button(Common.Images.Size32x32.Normal.Usb);
                ButtonToolTip("Software Backup", "This database is hosted on our servers, no backup is required");

            }
            else
            {
                Button(Common.Images.Size32x32.Normal.Usb, Common.Images.Size32x32.Hot.Usb);
                ButtonToolTip("Software Backup", "This displays the date the last backup was made. It is <b>very important</b> you make regular backups to a safe external location. Click this button to make a backup now.");

            }
        }

        #region Methods

        #region Overrides
        protected override void Reset()
        {
            lblLastBackup.Text = "...";
        }

        /// <summary>
        /// Complete casts this result straight to DateTime, so it must hold a DateTime value;
        /// anything else throws there.
        /// </summary>
        protected override void DoWork(DoWorkEventArgs e)
        {
            e.Result = Data.Globals.BusinessDetails.LastBackup;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Get the date of the last backup
            DateTime lastBackup = (DateTime)e.Result;

            // Set the bar colours, defaulting to green
            Color colour = Color.FromArgb(180, 255, 180);

            // Online databases get all three bars full and green, whatever date was read.
            if (Data.Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice)
            {
                // Cant backup an online database

                lblLastBackup.Text = "Online";
                prgSafe.FillAppearance.BackColor = colour;
                prgWarn.FillAppearance.BackColor = colour;
                prgDanger.FillAppearance.BackColor = colour;
                prgSafe.Value = 7;
                prgWarn.Value = 7;
                prgDanger.Value = 7;
            }
            else
            {
                // The blank-date sentinel means no backup was ever made; this branch changes only
                // the label and leaves the bars as they were.
                if (lastBackup == Constants.BLANK_DATE)
                {
                    // No backup has been made

                    lblLastBackup.Text = "None";
                }
                else
                {
                    lblLastBackup.Text = lastBackup.ToShortDateString();

                    // Work out how many days it is since the last backup
                    int days = (int)DateTime.Today.Subtract(lastBackup).TotalDays;

                    // Zero or negative ages, including future dates, fill every bar in green.
                    if (days < 1)
                    {
                        prgSafe.FillAppearance.BackColor = colour;
                        prgWarn.FillAppearance.BackColor = colour;
                        prgDanger.FillAppearance.BackColor = colour;
                        prgSafe.Value = 7;
                        prgWarn.Value = 7;
                        prgDanger.Value = 7;
                    }
                    else if (days > 21)
                    {
                        prgSafe.FillAppearance.BackColor = Color.Red;
                        prgWarn.FillAppearance.BackColor = Color.Red;
                        prgDanger.FillAppearance.BackColor = Color.Red;
                        prgSafe.Value = 7;
                        prgWarn.Value = 7;
                        prgDanger.Value = 7;
                    }
                    else if (days > 14)
                    {
                        prgSafe.FillAppearance.BackColor = Color.Red;
                        prgWarn.FillAppearance.BackColor = Color.Red;
                        prgDanger.FillAppearance.BackColor = Color.Red;
                        prgSafe.Value = 7;
                        prgWarn.Value = 7;
                        prgDanger.Value = days - 14;
                    }
                    else if (days > 7)
                    {
                        prgSafe.FillAppearance.BackColor = Color.Yellow;
                        prgWarn.FillAppearance.BackColor = Color.Yellow;
                        prgDanger.FillAppearance.BackColor = Color.Yellow;
                        prgSafe.Value = 7;
                        prgWarn.Value = days - 7;
                        prgDanger.Value = 0;
                    }
                    else
                    {
                        prgSafe.FillAppearance.BackColor = colour;
                        prgWarn.FillAppearance.BackColor = colour;
                        prgDanger.FillAppearance.BackColor = colour;
                        prgSafe.Value = days;
                        prgWarn.Value = 0;
                        prgDanger.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The base handler runs first; online databases then stop without backing up.
        /// </summary>
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            if (Data.Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice)
            {
                // Cant backup an online database
                return;
            }

            Common.DataSecurity.Controller.BackupAll();

            // Reload runs the tile cycle again so the label and bars show the new backup date.
            Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The bars sit side by side at x 48, 136 and 224, each with a maximum of 7, so tick labels
        /// 0, 7, 14 and 21 mark their joins.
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
            this.prgSafe = new UltraProgressBar();
            this.prgWarn = new UltraProgressBar();
            this.prgDanger = new UltraProgressBar();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.lblLastBackup = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel7 = new UltraLabel();
            this.headerRow1 = new HeaderRow();
            this.ultraLabel38 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.lblLastBackup);
            this.pnlContent.ClientArea.Controls.Add(this.prgDanger);
            this.pnlContent.ClientArea.Controls.Add(this.prgWarn);
            this.pnlContent.ClientArea.Controls.Add(this.prgSafe);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel38);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(328, 103);
            // 
            // prgSafe
            // 
            appearance1.BackColor = System.Drawing.Color.Lime;
            this.prgSafe.FillAppearance = appearance1;
            this.prgSafe.Location = new System.Drawing.Point(48, 64);
            this.prgSafe.Maximum = 7;
            this.prgSafe.Name = "prgSafe";
            this.prgSafe.Size = new System.Drawing.Size(89, 16);
            this.prgSafe.StyleSetName = "Custom";
            this.prgSafe.TabIndex = 20;
            this.prgSafe.Text = "[Formatted]";
            this.prgSafe.TextVisible = false;
            // 
            // prgWarn
            // 
            appearance2.BackColor = System.Drawing.Color.Yellow;
            this.prgWarn.FillAppearance = appearance2;
            this.prgWarn.Location = new System.Drawing.Point(136, 64);
            this.prgWarn.Maximum = 7;
            this.prgWarn.Name = "prgWarn";
            this.prgWarn.Size = new System.Drawing.Size(89, 16);
            this.prgWarn.StyleSetName = "Custom";
            this.prgWarn.TabIndex = 21;
            this.prgWarn.Text = "[Formatted]";
            this.prgWarn.TextVisible = false;
            // 
            // prgDanger
            // 
            appearance3.BackColor = System.Drawing.Color.Red;
            this.prgDanger.FillAppearance = appearance3;
            this.prgDanger.Location = new System.Drawing.Point(224, 64);
            this.prgDanger.Maximum = 7;
            this.prgDanger.Name = "prgDanger";
            this.prgDanger.Size = new System.Drawing.Size(88, 16);
            this.prgDanger.StyleSetName = "Custom";
            this.prgDanger.TabIndex = 22;
            this.prgDanger.Text = "[Formatted]";
            this.prgDanger.TextVisible = false;
            // 
            // ultraLabel2
            // 
            appearance4.FontData.SizeInPoints = 7F;
            appearance4.TextHAlignAsString = "Center";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(41, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(16, 24);
            this.ultraLabel2.StyleSetName = "Custom";
            this.ultraLabel2.TabIndex = 23;
            this.ultraLabel2.Text = "│\r\n0";
            // 
            // ultraLabel3
            // 
            appearance5.FontData.SizeInPoints = 7F;
            appearance5.TextHAlignAsString = "Center";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(117, 72);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(40, 24);
            this.ultraLabel3.StyleSetName = "Custom";
            this.ultraLabel3.TabIndex = 24;
            this.ultraLabel3.Text = "│\r\n7";
            // 
            // ultraLabel4
            // 
            appearance6.FontData.SizeInPoints = 7F;
            appearance6.TextHAlignAsString = "Center";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(205, 72);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 24);
            this.ultraLabel4.StyleSetName = "Custom";
            this.ultraLabel4.TabIndex = 25;
            this.ultraLabel4.Text = "│\r\n14";
            // 
            // ultraLabel5
            // 
            appearance7.FontData.SizeInPoints = 7F;
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(300, 72);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(24, 24);
            this.ultraLabel5.StyleSetName = "Custom";
            this.ultraLabel5.TabIndex = 26;
            this.ultraLabel5.Text = "│\r\n21";
            // 
            // ultraLabel6
            // 
            appearance8.FontData.SizeInPoints = 7F;
            appearance8.TextHAlignAsString = "Center";
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.Location = new System.Drawing.Point(152, 72);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 24);
            this.ultraLabel6.StyleSetName = "Custom";
            this.ultraLabel6.TabIndex = 27;
            this.ultraLabel6.Text = "\r\ndays ago";
            // 
            // lblLastBackup
            // 
            appearance9.TextHAlignAsString = "Center";
            this.lblLastBackup.Appearance = appearance9;
            this.lblLastBackup.Location = new System.Drawing.Point(48, 48);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new System.Drawing.Size(264, 16);
            this.lblLastBackup.StyleSetName = "TileCell";
            this.lblLastBackup.TabIndex = 142;
            this.lblLastBackup.Text = "...";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 143;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(311, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1, 41);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 144;
            // 
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(0, 0);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(272, 16);
            this.headerRow1.TabIndex = 145;
            this.headerRow1.Text = "headerRow1";
            // 
            // ultraLabel38
            // 
            appearance10.TextHAlignAsString = "Center";
            this.ultraLabel38.Appearance = appearance10;
            this.ultraLabel38.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(264, 16);
            this.ultraLabel38.StyleSetName = "TileColumnHeader";
            this.ultraLabel38.TabIndex = 141;
            this.ultraLabel38.Text = "Last Backup";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(264, 1);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 146;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(48, 48);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(264, 1);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 147;
            // 
            // Backup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Backup";
            this.Size = new System.Drawing.Size(336, 110);
            this.Title = "Backup";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
