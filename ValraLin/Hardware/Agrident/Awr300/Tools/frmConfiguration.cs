/*
 * Reads the reader's settings profile on a background worker and shows it in a view-only grid,
 * with a button column for changing individual settings. Showing the form starts getVersionWorker,
 * which calls Connection.GetProfile; its completion handler either binds the returned list to the
 * grid or raises an error offering a retry. Binding fires InitializeLayout, which adds the unbound
 * columns, and then InitializeRow, which fills each row's display text, button image and
 * highlight. Clicking a button cell opens that setting's editor dialog and then reads the profile
 * again, or downloads the firmware installer and runs it. firmwareFile is the state shared between
 * starting a download and launching the finished file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.Agrident.Awr300.Enums;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
    public class frmConfiguration : EditForm 
    {
        /// <summary>
        /// Temp path of the installer being downloaded, set by the Firmware Version click and read
        /// when firmwareDownloader completes; the IsBusy guard keeps it from changing during a
        /// download.
        /// </summary>
        private string firmwareFile;

        #region "Windows Form Designer generated code "
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.ComponentModel.BackgroundWorker getVersionWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.CyvirenEditGrid gridSettings;
        private ValraLin.Data.Net.FtpDownload firmwareDownloader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, grid appearances and styling, and wires the grid, worker and
        /// downloader events to the handlers below, so renaming a handler means updating its
        /// subscription here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(967403797);
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(967403798);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(966436297);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(966436298);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(35085001);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(35085002);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(155218688);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(155218689);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(29673204);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(29673205);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(29669141);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(29669142);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(270230454);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(270230455);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(30031157);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(30031158);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(3292985);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(3292986);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(3289938);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(3289939);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(138899547);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(138899548);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(134640407);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(134640408);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(134289016);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(134289017);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance(10331047);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance(10331048);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance(10309344);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance(10309345);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance(221412485);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance(221412486);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance(164360157);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance(164360158);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance(10442126);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance(10442127);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance(147002157);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance(147002158);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance(383854547);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance(383854548);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance(114543219);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance(114543220);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance(16177297);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance(16177298);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance(7878422);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance(7878423);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance(202752282);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance(202752283);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance(103694094);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance(103694095);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance(33918329);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance(33918330);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance(33483579);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance(33483580);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance(438501235);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance(438501236);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance(419216876);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance(419216891);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance(353809719);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance(353809720);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance(194803344);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance(194803345);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance(363645954);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance(363645955);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance(95512672);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance(95512673);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance(192320282);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance(192320283);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance(648173001);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance(648173002);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance(31173797);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance(31173798);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance(28181266);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance(28181267);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridSettings = new ValraLin.Grid.CyvirenEditGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.getVersionWorker = new BackgroundWorker();
            this.firmwareDownloader = new FtpDownload(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridSettings).BeginInit();
            this.SuspendLayout();
            //
            //pnlButtons
            //
            this.pnlButtons.Location = new System.Drawing.Point(0, 303);
            this.pnlButtons.Size = new System.Drawing.Size(416, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            //
            //pnlBasicDetails
            //
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridSettings);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(416, 256);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            //
            //gridSettings
            //
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Help;
            appearance1.Image = ((object)(res.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Help;
            appearance2.Image = ((object)(res.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Help;
            appearance3.Image = ((object)(res.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Help;
            appearance4.Image = ((object)(res.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.Cursor = System.Windows.Forms.Cursors.Help;
            appearance5.Image = ((object)(res.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Help;
            appearance6.Image = ((object)(res.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Help;
            appearance7.Image = ((object)(res.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Help;
            appearance8.Image = ((object)(res.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = System.Windows.Forms.Cursors.Help;
            appearance9.Image = ((object)(res.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Help;
            appearance10.Image = ((object)(res.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = System.Windows.Forms.Cursors.Help;
            appearance11.Image = ((object)(res.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = System.Windows.Forms.Cursors.Help;
            appearance12.Image = ((object)(res.GetObject("appearance12.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.Cursor = System.Windows.Forms.Cursors.Help;
            appearance13.Image = ((object)(res.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Cursor = System.Windows.Forms.Cursors.Help;
            appearance14.Image = ((object)(res.GetObject("appearance14.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.Cursor = System.Windows.Forms.Cursors.Help;
            appearance15.Image = ((object)(res.GetObject("appearance15.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.Cursor = System.Windows.Forms.Cursors.Help;
            appearance16.Image = ((object)(res.GetObject("appearance16.Image")));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = System.Windows.Forms.Cursors.Help;
            appearance17.Image = ((object)(res.GetObject("appearance17.Image")));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Help;
            appearance18.Image = ((object)(res.GetObject("appearance18.Image")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = System.Windows.Forms.Cursors.Help;
            appearance19.Image = ((object)(res.GetObject("appearance19.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.Cursor = System.Windows.Forms.Cursors.Help;
            appearance20.Image = ((object)(res.GetObject("appearance20.Image")));
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.Cursor = System.Windows.Forms.Cursors.Help;
            appearance21.Image = ((object)(res.GetObject("appearance21.Image")));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.Cursor = System.Windows.Forms.Cursors.Help;
            appearance22.Image = ((object)(res.GetObject("appearance22.Image")));
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.Cursor = System.Windows.Forms.Cursors.Help;
            appearance23.Image = ((object)(res.GetObject("appearance23.Image")));
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = System.Windows.Forms.Cursors.Help;
            appearance24.Image = ((object)(res.GetObject("appearance24.Image")));
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = System.Windows.Forms.Cursors.Help;
            appearance25.Image = ((object)(res.GetObject("appearance25.Image")));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = System.Windows.Forms.Cursors.Help;
            appearance26.Image = ((object)(res.GetObject("appearance26.Image")));
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.Cursor = System.Windows.Forms.Cursors.Help;
            appearance27.Image = ((object)(res.GetObject("appearance27.Image")));
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.Cursor = System.Windows.Forms.Cursors.Help;
            appearance28.Image = ((object)(res.GetObject("appearance28.Image")));
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.Cursor = System.Windows.Forms.Cursors.Help;
            appearance29.Image = ((object)(res.GetObject("appearance29.Image")));
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.Cursor = System.Windows.Forms.Cursors.Help;
            appearance30.Image = ((object)(res.GetObject("appearance30.Image")));
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.Cursor = System.Windows.Forms.Cursors.Help;
            appearance31.Image = ((object)(res.GetObject("appearance31.Image")));
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.Cursor = System.Windows.Forms.Cursors.Help;
            appearance32.Image = ((object)(res.GetObject("appearance32.Image")));
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.Cursor = System.Windows.Forms.Cursors.Help;
            appearance33.Image = ((object)(res.GetObject("appearance33.Image")));
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.Cursor = System.Windows.Forms.Cursors.Help;
            appearance34.Image = ((object)(res.GetObject("appearance34.Image")));
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.Cursor = System.Windows.Forms.Cursors.Help;
            appearance35.Image = ((object)(res.GetObject("appearance35.Image")));
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.Cursor = System.Windows.Forms.Cursors.Help;
            appearance36.Image = ((object)(res.GetObject("appearance36.Image")));
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.Cursor = System.Windows.Forms.Cursors.Help;
            appearance37.Image = ((object)(res.GetObject("appearance37.Image")));
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.Cursor = System.Windows.Forms.Cursors.Help;
            appearance38.Image = ((object)(res.GetObject("appearance38.Image")));
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.Cursor = System.Windows.Forms.Cursors.Help;
            appearance39.Image = ((object)(res.GetObject("appearance39.Image")));
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.Cursor = System.Windows.Forms.Cursors.Help;
            appearance40.Image = ((object)(res.GetObject("appearance40.Image")));
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.Cursor = System.Windows.Forms.Cursors.Help;
            appearance41.Image = ((object)(res.GetObject("appearance41.Image")));
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.Cursor = System.Windows.Forms.Cursors.Help;
            appearance42.Image = ((object)(res.GetObject("appearance42.Image")));
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.Cursor = System.Windows.Forms.Cursors.Help;
            appearance43.Image = ((object)(res.GetObject("appearance43.Image")));
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.Cursor = System.Windows.Forms.Cursors.Help;
            appearance44.Image = ((object)(res.GetObject("appearance44.Image")));
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.Cursor = System.Windows.Forms.Cursors.Help;
            appearance45.Image = ((object)(res.GetObject("appearance45.Image")));
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.Cursor = System.Windows.Forms.Cursors.Help;
            appearance46.Image = ((object)(res.GetObject("appearance46.Image")));
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.Cursor = System.Windows.Forms.Cursors.Help;
            appearance47.Image = ((object)(res.GetObject("appearance47.Image")));
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.Cursor = System.Windows.Forms.Cursors.Help;
            appearance48.Image = ((object)(res.GetObject("appearance48.Image")));
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.Cursor = System.Windows.Forms.Cursors.Help;
            appearance49.Image = ((object)(res.GetObject("appearance49.Image")));
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.Cursor = System.Windows.Forms.Cursors.Help;
            appearance50.Image = ((object)(res.GetObject("appearance50.Image")));
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.Cursor = System.Windows.Forms.Cursors.Help;
            appearance51.Image = ((object)(res.GetObject("appearance51.Image")));
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.Cursor = System.Windows.Forms.Cursors.Help;
            appearance52.Image = ((object)(res.GetObject("appearance52.Image")));
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.Cursor = System.Windows.Forms.Cursors.Help;
            appearance53.Image = ((object)(res.GetObject("appearance53.Image")));
            appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.Cursor = System.Windows.Forms.Cursors.Help;
            appearance54.Image = ((object)(res.GetObject("appearance54.Image")));
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.Cursor = System.Windows.Forms.Cursors.Help;
            appearance55.Image = ((object)(res.GetObject("appearance55.Image")));
            appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.Cursor = System.Windows.Forms.Cursors.Help;
            appearance56.Image = ((object)(res.GetObject("appearance56.Image")));
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.Cursor = System.Windows.Forms.Cursors.Help;
            appearance57.Image = ((object)(res.GetObject("appearance57.Image")));
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.Cursor = System.Windows.Forms.Cursors.Help;
            appearance58.Image = ((object)(res.GetObject("appearance58.Image")));
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.Cursor = System.Windows.Forms.Cursors.Help;
            appearance59.Image = ((object)(res.GetObject("appearance59.Image")));
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.Cursor = System.Windows.Forms.Cursors.Help;
            appearance60.Image = ((object)(res.GetObject("appearance60.Image")));
            appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.Cursor = System.Windows.Forms.Cursors.Help;
            appearance61.Image = ((object)(res.GetObject("appearance61.Image")));
            appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.Cursor = System.Windows.Forms.Cursors.Help;
            appearance62.Image = ((object)(res.GetObject("appearance62.Image")));
            appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.Cursor = System.Windows.Forms.Cursors.Help;
            appearance63.Image = ((object)(res.GetObject("appearance63.Image")));
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.Cursor = System.Windows.Forms.Cursors.Help;
            appearance64.Image = ((object)(res.GetObject("appearance64.Image")));
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.Cursor = System.Windows.Forms.Cursors.Help;
            appearance65.Image = ((object)(res.GetObject("appearance65.Image")));
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.Cursor = System.Windows.Forms.Cursors.Help;
            appearance66.Image = ((object)(res.GetObject("appearance66.Image")));
            appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance67.BackColor = System.Drawing.Color.White;
            appearance67.Cursor = System.Windows.Forms.Cursors.Help;
            appearance67.Image = ((object)(res.GetObject("appearance67.Image")));
            appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.Cursor = System.Windows.Forms.Cursors.Help;
            appearance68.Image = ((object)(res.GetObject("appearance68.Image")));
            appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.Cursor = System.Windows.Forms.Cursors.Help;
            appearance69.Image = ((object)(res.GetObject("appearance69.Image")));
            appearance69.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.Cursor = System.Windows.Forms.Cursors.Help;
            appearance70.Image = ((object)(res.GetObject("appearance70.Image")));
            appearance70.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.Cursor = System.Windows.Forms.Cursors.Help;
            appearance71.Image = ((object)(res.GetObject("appearance71.Image")));
            appearance71.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.Cursor = System.Windows.Forms.Cursors.Help;
            appearance72.Image = ((object)(res.GetObject("appearance72.Image")));
            appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance73.BackColor = System.Drawing.Color.White;
            appearance73.Cursor = System.Windows.Forms.Cursors.Help;
            appearance73.Image = ((object)(res.GetObject("appearance73.Image")));
            appearance73.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.Cursor = System.Windows.Forms.Cursors.Help;
            appearance74.Image = ((object)(res.GetObject("appearance74.Image")));
            appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.gridSettings.DisplayLayout.Appearances.Add(appearance1);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance2);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance3);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance4);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance5);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance6);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance7);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance8);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance9);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance10);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance11);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance12);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance13);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance14);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance15);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance16);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance17);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance18);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance19);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance20);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance21);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance22);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance23);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance24);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance25);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance26);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance27);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance28);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance29);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance30);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance31);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance32);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance33);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance34);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance35);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance36);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance37);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance38);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance39);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance40);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance41);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance42);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance43);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance44);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance45);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance46);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance47);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance48);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance49);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance50);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance51);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance52);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance53);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance54);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance55);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance56);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance57);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance58);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance59);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance60);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance61);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance62);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance63);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance64);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance65);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance66);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance67);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance68);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance69);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance70);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance71);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance72);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance73);
            this.gridSettings.DisplayLayout.Appearances.Add(appearance74);
            this.gridSettings.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance75.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSettings.DisplayLayout.GroupByBox.Appearance = appearance75;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSettings.DisplayLayout.GroupByBox.BandLabelAppearance = appearance76;
            this.gridSettings.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance77.BackColor2 = System.Drawing.SystemColors.Control;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSettings.DisplayLayout.GroupByBox.PromptAppearance = appearance77;
            this.gridSettings.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSettings.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSettings.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSettings.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSettings.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSettings.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridSettings.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSettings.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSettings.LayoutName = null;
            this.gridSettings.Location = new System.Drawing.Point(0, 24);
            this.gridSettings.Name = "gridSettings";
            this.gridSettings.CyvirenLayout = null;
            this.gridSettings.Size = new System.Drawing.Size(416, 232);
            this.gridSettings.StyleSetName = "PrintScreen";
            this.gridSettings.TabIndex = 658;
            this.gridSettings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSettings_InitializeLayout);
            this.gridSettings.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSettings_InitializeRow);
            this.gridSettings.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSettings_ClickCell);
            //
            //dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(416, 24);
            this.dialogSectionHeader1.TabIndex = 2;
            this.dialogSectionHeader1.Title = "AWR300 Configuration";
            //
            //getVersionWorker
            //
            this.getVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getVersionWorker_DoWork);
            this.getVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getVersionWorker_RunWorkerCompleted);
            //
            //firmwareDownloader
            //
            this.firmwareDownloader.WorkerReportsProgress = true;
            this.firmwareDownloader.WorkerSupportsCancellation = true;
            this.firmwareDownloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.firmwareDownloader_ProgressChanged);
            this.firmwareDownloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmwareDownloader_RunWorkerCompleted);
            //
            //frmConfiguration
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 16.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(416, 351);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Export;
            this.Name = "frmConfiguration";
            this.SaveText = "";
            this.Text = "Agrident AW300";
            this.Theme = ValraLin.Data.Enums.Theme.Advanced;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridSettings).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public frmConfiguration()
        {
            InitializeComponent();
            SetHeader("Configuration");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so every
            // start of getVersionWorker is guarded by IsBusy.
            if (!getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            // Reruns the profile read, so a failed connection can be tried again without reopening
            // the form.
            base.OnErrorRetry();
            if (!getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }

        private void getVersionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";
            // Runs off the UI thread; an exception from GetProfile is not thrown here but arrives
            // as e.Error in the completed handler.
            e.Result = Connection.GetProfile();
        }

        private void getVersionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }

            // The as cast yields null when the result is not a List<ConfigItem>, which leaves the
            // grid with no rows.
            gridSettings.DataSource = e.Result as List<ConfigItem>;
            Status = string.Empty;
        }

        private void gridSettings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Layout can be initialised again when the data source is rebound after each re-read,
            // so the unbound columns are added only if they are missing.
            if (!band.Columns.Exists("BtnUpdate"))
            {
                var updateColumn = band.Columns.Add("BtnUpdate");
                updateColumn.Header.Caption = string.Empty;
                // The button column holds no data; its cells only carry the image set per row in
                // InitializeRow.
                updateColumn.DataType = typeof (EmptyType);
                updateColumn.CellActivation = Activation.NoEdit;
                updateColumn.TabStop = false;
                updateColumn.StaticWidth(26);
            }

            if (!band.Columns.Exists("DisplayValue"))
            {
                var displayValueCol = band.Columns.Add("DisplayValue");
                displayValueCol.Header.Caption = "Current Value";
                displayValueCol.DataType = typeof (String);
            }

            band.ColumnsShowInOrder(new [] { "SettingName", "DisplayValue", "BtnUpdate" });

            band.Columns["SettingName"].StaticWidth(140);
            band.Columns["SettingName"].Header.Caption = "Setting";
            // This replaces the "Current Value" caption given when the column is created, so the
            // header always reads "Value".
            band.Columns["DisplayValue"].Header.Caption = "Value";
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridSettings_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // SettingValue holds the raw text from the reader, and DisplayValue holds the readable
            // form shown to the user.
            var settingValue = (string) e.Row.GetCellValue("SettingValue");
            var settingId = e.Row.GetCellValue("SettingName") as string;

            switch (settingId)
            {
                case "Firmware Version":
                    var version = Connection.ParseVersion(settingValue);
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Download;
                    e.Row.Cells["DisplayValue"].Value = e.Row.GetCellValue("SettingValue");
                    // A VersionCheck result of -1 paints the row yellow; any other result leaves
                    // it white.
                    e.Row.Appearance.BackColor = VersionCompare.VersionCheck(Connection.LatestFirmware, version) != -1
                        ? Color.White
                        : Color.FromArgb(255, 255, 100);
                    break;
                case "Tag Format":
                    // A value that does not parse becomes -1, which is still passed to the
                    // formatter and the compatibility check.
                    int tagFormat = int.TryParse(settingValue, out tagFormat) ? tagFormat : -1;
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Edit;
                    e.Row.Cells["DisplayValue"].Value = Awr300TagFormat.ToString(tagFormat);
                    e.Row.Appearance.BackColor = Awr300TagFormat.IsRalveLiaCompatible(tagFormat)
                        ? Color.White
                        : Color.FromArgb(255, 255, 100);
                    break;
                case "Vibration":
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Edit;
                    e.Row.Cells["DisplayValue"].Value = settingValue == "1" ? "On" : "Off";
                    break;
                case "Audio Volume":
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Edit;
                    e.Row.Cells["DisplayValue"].Value = Awr300AudioVolume.ToString(settingValue);
                    break;
                case "EID Display Format":
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Edit;
                    e.Row.Cells["DisplayValue"].Value = Awr300EidDisplayFormat.ToString(settingValue);
                    break;
                case "Date/Time":
                    var readerTime = Connection.ParseDateTime(settingValue);
                    e.Row.Cells["BtnUpdate"].Appearance.Image = Images.Size20x20.Normal.Edit;
                    e.Row.Cells["DisplayValue"].Value = readerTime.ToString("dd/MM/yyyy HH:mm");
                    // White only within five minutes either side of the local clock; a reader
                    // showing 10:07 when the PC reads 10:00 is out by seven minutes and turns
                    // yellow.
                    e.Row.Appearance.BackColor = readerTime >= DateTime.Now.AddMinutes(-5) && readerTime <= DateTime.Now.AddMinutes(5)
                        ? Color.White
                        : Color.FromArgb(255, 255, 100);
                    break;
                // Unrecognised settings show their raw value, get no button image, and are ignored
                // by the click handler.
                default:
                    e.Row.Cells["DisplayValue"].Value = settingValue;
                    break;
            }
        }

        private void gridSettings_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column do nothing.
            if (e.Cell.Column.Key != "BtnUpdate")
            {
                return;
            }

            var changed = false;
            var settingId = (string)e.Cell.Row.GetCellValue("SettingName");
            switch (settingId)
            {
                case "Firmware Version":
                    // A second click while a download is still running is ignored.
                    if (firmwareDownloader.IsBusy) break;
                    // A random name keeps each download from reusing an earlier file; TargetFolder
                    // receives the full file path, not just a folder.
                    firmwareFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".exe");
                    var settings = FtpSettings.Default();
                    settings.TargetFolder = firmwareFile;
                    settings.SourceFile = "ftp.vendor-files.example/httpdocs/agrident/AWR300_Firmware.exe";
                    firmwareDownloader.RunWorkerAsync(settings);
                    break;
                case "Tag Format":
                    int tagFormat = int.TryParse((string) e.Cell.Row.GetCellValue("SettingValue"), out tagFormat)
                        ? tagFormat
                        : -1;
                    // Each editor gets the parsed current value, or -1 if it would not parse.
                    // changed is set however the dialog closes, so the profile is read again after
                    // any editor.
                    using (var frm = new frmTagFormat(tagFormat))
                    {
                        frm.ShowDialog();
                        changed = true;
                    }
                    break;
                case "Vibration":
                    int vibration = int.TryParse((string) e.Cell.Row.GetCellValue("SettingValue"), out vibration)
                        ? vibration
                        : -1;
                    using (var frm = new frmVibration(vibration))
                    {
                        frm.ShowDialog();
                        changed = true;
                    }
                    break;
                case "Audio Volume":
                    int audioVolume = int.TryParse((string) e.Cell.Row.GetCellValue("SettingValue"), out audioVolume)
                        ? audioVolume
                        : -1;
                    using (var frm = new frmAudioVolume(audioVolume))
                    {
                        frm.ShowDialog();
                        changed = true;
                    }
                    break;
                case "EID Display Format":
                    int displayFormat = int.TryParse((string) e.Cell.Row.GetCellValue("SettingValue"), out displayFormat)
                        ? displayFormat
                        : -1;
                    using (var frm = new frmDisplayFormat(displayFormat))
                    {
                        frm.ShowDialog();
                        changed = true;
                    }
                    break;
                case "Date/Time":
                    using (var frm = new frmClock(14))
                    {
                        frm.ShowDialog();
                        changed = true;
                    }
                    break;
            }

            // Reading the profile again rebinds the grid, so the rows reflect what the reader now
            // holds; this is skipped if a read is already running.
            if (changed && !getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }

        private void firmwareDownloader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The downloader's UserState text becomes the form status, and its percentage drives
            // the progress display.
            Status = e.UserState.ToString();
            ProgressSet(e.ProgressPercentage);
        }

        private void firmwareDownloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The installer is started only after a download that neither failed nor was
            // cancelled, and the status is cleared in every case.
            if (e.Error == null && !e.Cancelled)
            {
                Process.Start(firmwareFile);
            }
            Status = string.Empty;
        }
    }
}
