/*
 * Decides, from the country codes of a movement's origin and destination locations, where the off
 * and on movements should be submitted, and then creates those submissions. Calculate stores one
 * SaveAction per direction in two fields, sets the flags, the check boxes and the descriptions,
 * and shows or hides the on row. Save reads those fields together with the check boxes and creates
 * and updates one application record per ticked direction. Calculate has to run before Save: the
 * constructor leaves both actions at None, and Save creates nothing for None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin.Controls;

namespace RalveLia.Cattle.TransportItems
{
    public class HoldingReporter : UserControl
    {
        /// <summary>
        /// Direction choices made by Calculate and read by Save; None means Save creates nothing
        /// for that direction.
        /// </summary>
        private SaveAction saveActionOff;
        private SaveAction saveActionOn;

        private IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlOff;
        private System.Windows.Forms.Label lblDescriptionOff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReportOff;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlOn;
        private System.Windows.Forms.Label lblDescriptionOn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReportOn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag2;

        public HoldingReporter()
        {
            InitializeComponent();

            saveActionOff = SaveAction.None;
            saveActionOn = SaveAction.None;
        }

        /// <summary>
        /// The two switches below are independent, so the off side follows only the origin and the
        /// on side only the destination. For example, 9001 to 9002 gives Cts for off and
        /// ScotMovesPlus for on.
        /// </summary>
        public void Calculate(Location movedFrom, Location movedTo)
        {
            // A null location or a null Country becomes 999, which matches no case. Every switch
            // then takes its default branch, giving the BCMS text, the Cts action and the empty
            // flag.
            var fromCountry = movedFrom?.Country ?? 999;
            var toCountry = movedTo?.Country ?? 999;

            ChangeFlags(fromCountry, toCountry);

            // Only when both ends are 9002 does one ScotMoves row cover the whole movement. The on
            // row is hidden, and saveActionOn is set to None so Save creates nothing for the on
            // side, even if chkReportOn is still ticked.
            if (fromCountry == 9002 && toCountry == 9002)
            {
                ChangeOffStatus(true, true, "Add movements to ScotMoves submission list");
                HideOn();
                saveActionOff = SaveAction.ScotMoves;
                saveActionOn = SaveAction.None;
            }
            else
            {
                ShowOn();

                // Only 9002 leads to ScotMovesPlus; 9001, 9003 and any other code all lead to Cts.
                switch (fromCountry)
                {
                    case 9001:
                        ChangeOffStatus(true, true, "Add off movements to BCMS submission list");
                        saveActionOff = SaveAction.Cts;
                        break;
                    case 9002:
                        ChangeOffStatus(true, true, "Add off movements to ScotMoves+ submission list");
                        saveActionOff = SaveAction.ScotMovesPlus;
                        break;
                    case 9003:
                        ChangeOffStatus(true, true, "Add off movements to BCMS submission list");
                        saveActionOff = SaveAction.Cts;
                        break;
                    default:
                        ChangeOffStatus(true, true, "Add off movements to BCMS submission list");
                        saveActionOff = SaveAction.Cts;
                        break;
                }

                switch (toCountry)
                {
                    case 9001:
                        ChangeOnStatus(true, true, "Add on movements to BCMS submission list");
                        saveActionOn = SaveAction.Cts;
                        break;
                    case 9002:
                        ChangeOnStatus(true, true, "Add on movements to ScotMoves+ submission list");
                        saveActionOn = SaveAction.ScotMovesPlus;
                        break;
                    case 9003:
                        ChangeOnStatus(true, true, "Add on movements to BCMS submission list");
                        saveActionOn = SaveAction.Cts;
                        break;
                    default:
                        ChangeOnStatus(true, true, "Add on movements to BCMS submission list");
                        saveActionOn = SaveAction.Cts;
                        break;
                }
            }
        }

        /// <summary>
        /// Each ticked direction creates and updates at most one record, built from that
        /// direction's transport. A direction that is unticked, or whose action is None, creates
        /// nothing.
        /// </summary>
        public void Save(Transport offTransport, Transport onTransport)
        {
            if (chkReportOff.Checked)
            {
                switch (saveActionOff)
                {
                    case SaveAction.Cts:
                        var ctsApplication = new RalveLia.Data.WebServices.Cts.CtsApplication
                        {
                            Event = offTransport,
                            ApplicationType = 100
                        };
                        ctsApplication.Update();
                        break;

                    case SaveAction.ScotMoves:
                        var smMovesApplication =
                            new RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplication
                            {
                                Movement = offTransport
                            };
                        // The two SmApplication branches differ only in this ApplicationType, 300
                        // for ScotMoves and 100 for ScotMovesPlus.
                        smMovesApplication.ApplicationType = 300;
                        smMovesApplication.Update();
                        break;

                    case SaveAction.ScotMovesPlus:
                        var smApplication =
                            new RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplication
                            {
                                Movement = offTransport
                            };
                        smApplication.ApplicationType = 100;
                        smApplication.Update();
                        break;
                }
            }

            // This is the on side, which mirrors the off side above but uses onTransport and
            // saveActionOn.
            if (chkReportOn.Checked)
            {
                switch (saveActionOn)
                {
                    case SaveAction.Cts:
                        var ctsApplication =
                            new RalveLia.Data.WebServices.Cts.CtsApplication
                            {
                                Event = onTransport,
                                ApplicationType = 100
                            };
                        ctsApplication.Update();
                        break;

                    case SaveAction.ScotMoves:
                        var smMovesApplication =
                            new RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplication
                            {
                                Movement = onTransport
                            };
                        smMovesApplication.ApplicationType = 300;
                        smMovesApplication.Update();
                        break;

                    case SaveAction.ScotMovesPlus:
                        var smApplication =
                            new RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplication
                            {
                                Movement = onTransport
                            };
                        smApplication.ApplicationType = 100;
                        smApplication.Update();
                        break;
                }
            }
        }

        /// <summary>
        /// Each argument picks a flag image; any code other than 9001, 9002 or 9003 shows the empty
        /// flag.
        /// </summary>
        private void ChangeFlags(int from, int to)
        {
            (picFlag.Image as Image)?.Dispose();
            (picFlag2.Image as Image)?.Dispose();

            // The second flag appears only when the codes differ. So 9002 to 9002 shows one flag,
            // and 9001 to 9003 shows two.
            picFlag2.Visible = (from != to);

            switch (from)
            {
                case 9001:
                    picFlag.Image = ValraLin.Images.Other.Normal.FlagEngland27x20;
                    break;
                case 9002:
                    picFlag.Image = ValraLin.Images.Other.Normal.FlagScotland27x20;
                    break;
                case 9003:
                    picFlag.Image = ValraLin.Images.Other.Normal.FlagWales27x20;
                    break;
                default:
                    picFlag.Image = ValraLin.Images.Other.Normal.FlagEmpty27x20;
                    break;
            }

            switch (to)
            {
                case 9001:
                    picFlag2.Image = ValraLin.Images.Other.Normal.FlagEngland27x20;
                    break;
                case 9002:
                    picFlag2.Image = ValraLin.Images.Other.Normal.FlagScotland27x20;
                    break;
                case 9003:
                    picFlag2.Image = ValraLin.Images.Other.Normal.FlagWales27x20;
                    break;
                default:
                    picFlag2.Image = ValraLin.Images.Other.Normal.FlagEmpty27x20;
                    break;
            }
        }

        /// <summary>
        /// Every call from Calculate passes true for both enabled and send. Each recalculation
        /// therefore re-enables and re-ticks the box, undoing any earlier untick by the user.
        /// </summary>
        private void ChangeOffStatus(bool enabled, bool send, string message)
        {
            chkReportOff.Enabled = enabled;
            chkReportOff.Checked = send;
            lblDescriptionOff.Text = message;
        }

        private void ChangeOnStatus(bool enabled, bool send, string message)
        {
            chkReportOn.Enabled = enabled;
            chkReportOn.Checked = send;
            lblDescriptionOn.Text = message;
        }

        private void ShowOn()
        {
            pnlOn.Visible = true;

            // Bringing the panel to the front moves it to the top of the z-order, which also
            // decides where WinForms places it among the Top-docked controls.
            pnlOn.BringToFront();

            // 88 is the designed height of the control and leaves room for the on row.
            Height = 88;
        }

        private void HideOn()
        {
            pnlOn.Visible = false;

            // 64 is 88 minus the 24 pixels of the hidden pnlOn, so the control shrinks to the
            // header plus the off row.
            Height = 64;
        }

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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();

            this.pnlOff = new Infragistics.Win.Misc.UltraPanel();
            this.lblDescriptionOff = new System.Windows.Forms.Label();
            this.chkReportOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlOn = new Infragistics.Win.Misc.UltraPanel();
            this.lblDescriptionOn = new System.Windows.Forms.Label();
            this.chkReportOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlOff.ClientArea.SuspendLayout();
            this.pnlOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).BeginInit();
            this.pnlOn.ClientArea.SuspendLayout();
            this.pnlOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOff
            // 
            this.pnlOff.ClientArea.Controls.Add(this.lblDescriptionOff);
            this.pnlOff.ClientArea.Controls.Add(this.chkReportOff);
            this.pnlOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOff.Location = new System.Drawing.Point(0, 24);
            this.pnlOff.Name = "pnlOff";
            this.pnlOff.Size = new System.Drawing.Size(368, 32);
            this.pnlOff.TabIndex = 632;
            // 
            // lblDescriptionOff
            // 
            this.lblDescriptionOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescriptionOff.Location = new System.Drawing.Point(40, 8);
            this.lblDescriptionOff.Name = "lblDescriptionOff";
            this.lblDescriptionOff.Size = new System.Drawing.Size(328, 23);
            this.lblDescriptionOff.TabIndex = 634;
            this.lblDescriptionOff.Text = "Add movements to BCMS submission list";
            this.lblDescriptionOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportOff
            // 
            this.chkReportOff.Checked = true;
            this.chkReportOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportOff.Location = new System.Drawing.Point(16, 8);
            this.chkReportOff.Name = "chkReportOff";
            this.chkReportOff.Size = new System.Drawing.Size(16, 23);
            this.chkReportOff.TabIndex = 1;
            // 
            // picFlag
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag.Appearance = appearance6;
            this.picFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picFlag.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFlag.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlag.Location = new System.Drawing.Point(0, 1);
            this.picFlag.Name = "picFlag";
            this.picFlag.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.picFlag.Size = new System.Drawing.Size(32, 22);
            this.picFlag.StyleSetName = "Custom";
            this.picFlag.TabIndex = 664;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 665;
            this.dialogSectionHeader2.Title = "Reporting";
            // 
            // pnlOn
            // 
            this.pnlOn.ClientArea.Controls.Add(this.lblDescriptionOn);
            this.pnlOn.ClientArea.Controls.Add(this.chkReportOn);
            this.pnlOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOn.Location = new System.Drawing.Point(0, 56);
            this.pnlOn.Name = "pnlOn";
            this.pnlOn.Size = new System.Drawing.Size(368, 24);
            this.pnlOn.TabIndex = 666;
            // 
            // lblDescriptionOn
            // 
            this.lblDescriptionOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescriptionOn.Location = new System.Drawing.Point(40, 0);
            this.lblDescriptionOn.Name = "lblDescriptionOn";
            this.lblDescriptionOn.Size = new System.Drawing.Size(328, 23);
            this.lblDescriptionOn.TabIndex = 634;
            this.lblDescriptionOn.Text = "Add movements to BCMS submission list";
            this.lblDescriptionOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportOn
            // 
            this.chkReportOn.Checked = true;
            this.chkReportOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportOn.Location = new System.Drawing.Point(16, 0);
            this.chkReportOn.Name = "chkReportOn";
            this.chkReportOn.Size = new System.Drawing.Size(16, 23);
            this.chkReportOn.TabIndex = 1;
            // 
            // picFlag2
            // 
            appearance10.Cursor = System.Windows.Forms.Cursors.Default;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag2.Appearance = appearance10;
            this.picFlag2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picFlag2.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFlag2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picFlag2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlag2.Location = new System.Drawing.Point(34, 1);
            this.picFlag2.Name = "picFlag2";
            this.picFlag2.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.picFlag2.Size = new System.Drawing.Size(32, 22);
            this.picFlag2.StyleSetName = "Custom";
            this.picFlag2.TabIndex = 667;
            // 
            // HoldingReporter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picFlag2);
            this.Controls.Add(this.pnlOn);
            this.Controls.Add(this.picFlag);
            this.Controls.Add(this.pnlOff);
            this.Controls.Add(this.dialogSectionHeader2);
            this.Name = "HoldingReporter";
            this.Size = new System.Drawing.Size(368, 88);
            this.pnlOff.ClientArea.ResumeLayout(false);
            this.pnlOff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).EndInit();
            this.pnlOn.ClientArea.ResumeLayout(false);
            this.pnlOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Selects which record type, and which ApplicationType, Save builds for one direction.
        /// </summary>
        private enum SaveAction
        {
            None,
            Cts,
            ScotMoves,
            ScotMovesPlus,
        }
    }
}
