namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
{
	partial class frmAlerts
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(138899547);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlerts));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(138899548);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(134640407);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(134640408);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(134289016);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(134289017);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(10331047);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(10331048);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(10309344);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(10309345);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(221412485);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(221412486);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(164360157);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(164360158);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(10442126);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(10442127);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(147002157);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(147002158);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(383854547);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(383854548);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(114543219);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(114543220);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(16177297);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(16177298);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(7878422);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(7878423);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance(202752282);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance(202752283);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance(103694094);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance(103694095);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance(33918329);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance(33918330);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance(33483579);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance(33483580);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance(438501235);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance(438501236);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance(419216876);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance(419216891);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance(353809719);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance(353809720);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance(194803344);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance(194803345);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance(363645954);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance(363645955);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance(95512672);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance(95512673);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance(192320282);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance(192320283);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance(648173001);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance(648173002);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance(31173797);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance(31173798);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance(28181266);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance(28181267);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Alert", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Erase All Alerts from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridAlerts = new ValraLin.Grid.CyvirenEditGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddAlert = new ValraLin.Controls.Buttons.ImageButton();
            this.btnErase = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.eraseWorker = new System.ComponentModel.BackgroundWorker();
            this.eraseAllWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 384);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 684;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridAlerts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 336);
            this.pnlBasicDetails.TabIndex = 685;
            // 
            // gridAlerts
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Help;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Help;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Help;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Help;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.Cursor = System.Windows.Forms.Cursors.Help;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Help;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Help;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Help;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = System.Windows.Forms.Cursors.Help;
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Help;
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = System.Windows.Forms.Cursors.Help;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = System.Windows.Forms.Cursors.Help;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.Cursor = System.Windows.Forms.Cursors.Help;
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Cursor = System.Windows.Forms.Cursors.Help;
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.Cursor = System.Windows.Forms.Cursors.Help;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.Cursor = System.Windows.Forms.Cursors.Help;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = System.Windows.Forms.Cursors.Help;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Help;
            appearance18.Image = resources.GetObject("appearance18.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = System.Windows.Forms.Cursors.Help;
            appearance19.Image = resources.GetObject("appearance19.Image");
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.Cursor = System.Windows.Forms.Cursors.Help;
            appearance20.Image = resources.GetObject("appearance20.Image");
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.Cursor = System.Windows.Forms.Cursors.Help;
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.Cursor = System.Windows.Forms.Cursors.Help;
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.Cursor = System.Windows.Forms.Cursors.Help;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = System.Windows.Forms.Cursors.Help;
            appearance24.Image = resources.GetObject("appearance24.Image");
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = System.Windows.Forms.Cursors.Help;
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = System.Windows.Forms.Cursors.Help;
            appearance26.Image = resources.GetObject("appearance26.Image");
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.Cursor = System.Windows.Forms.Cursors.Help;
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.Cursor = System.Windows.Forms.Cursors.Help;
            appearance28.Image = resources.GetObject("appearance28.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.Cursor = System.Windows.Forms.Cursors.Help;
            appearance29.Image = resources.GetObject("appearance29.Image");
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.Cursor = System.Windows.Forms.Cursors.Help;
            appearance30.Image = resources.GetObject("appearance30.Image");
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.Cursor = System.Windows.Forms.Cursors.Help;
            appearance31.Image = resources.GetObject("appearance31.Image");
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.Cursor = System.Windows.Forms.Cursors.Help;
            appearance32.Image = resources.GetObject("appearance32.Image");
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.Cursor = System.Windows.Forms.Cursors.Help;
            appearance33.Image = resources.GetObject("appearance33.Image");
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.Cursor = System.Windows.Forms.Cursors.Help;
            appearance34.Image = resources.GetObject("appearance34.Image");
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.Cursor = System.Windows.Forms.Cursors.Help;
            appearance35.Image = resources.GetObject("appearance35.Image");
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.Cursor = System.Windows.Forms.Cursors.Help;
            appearance36.Image = resources.GetObject("appearance36.Image");
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.Cursor = System.Windows.Forms.Cursors.Help;
            appearance37.Image = resources.GetObject("appearance37.Image");
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.Cursor = System.Windows.Forms.Cursors.Help;
            appearance38.Image = resources.GetObject("appearance38.Image");
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.Cursor = System.Windows.Forms.Cursors.Help;
            appearance39.Image = resources.GetObject("appearance39.Image");
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.Cursor = System.Windows.Forms.Cursors.Help;
            appearance40.Image = resources.GetObject("appearance40.Image");
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.Cursor = System.Windows.Forms.Cursors.Help;
            appearance41.Image = resources.GetObject("appearance41.Image");
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.Cursor = System.Windows.Forms.Cursors.Help;
            appearance42.Image = resources.GetObject("appearance42.Image");
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.Cursor = System.Windows.Forms.Cursors.Help;
            appearance43.Image = resources.GetObject("appearance43.Image");
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.Cursor = System.Windows.Forms.Cursors.Help;
            appearance44.Image = resources.GetObject("appearance44.Image");
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.Cursor = System.Windows.Forms.Cursors.Help;
            appearance45.Image = resources.GetObject("appearance45.Image");
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.Cursor = System.Windows.Forms.Cursors.Help;
            appearance46.Image = resources.GetObject("appearance46.Image");
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.Cursor = System.Windows.Forms.Cursors.Help;
            appearance47.Image = resources.GetObject("appearance47.Image");
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.Cursor = System.Windows.Forms.Cursors.Help;
            appearance48.Image = resources.GetObject("appearance48.Image");
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.Cursor = System.Windows.Forms.Cursors.Help;
            appearance49.Image = resources.GetObject("appearance49.Image");
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.Cursor = System.Windows.Forms.Cursors.Help;
            appearance50.Image = resources.GetObject("appearance50.Image");
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.Cursor = System.Windows.Forms.Cursors.Help;
            appearance51.Image = resources.GetObject("appearance51.Image");
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.Cursor = System.Windows.Forms.Cursors.Help;
            appearance52.Image = resources.GetObject("appearance52.Image");
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.Cursor = System.Windows.Forms.Cursors.Help;
            appearance53.Image = resources.GetObject("appearance53.Image");
            appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.Cursor = System.Windows.Forms.Cursors.Help;
            appearance54.Image = resources.GetObject("appearance54.Image");
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance1);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance2);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance3);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance4);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance5);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance6);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance7);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance8);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance9);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance10);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance11);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance12);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance13);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance14);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance15);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance16);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance17);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance18);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance19);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance20);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance21);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance22);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance23);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance24);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance25);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance26);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance27);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance28);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance29);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance30);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance31);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance32);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance33);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance34);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance35);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance36);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance37);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance38);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance39);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance40);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance41);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance42);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance43);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance44);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance45);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance46);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance47);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance48);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance49);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance50);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance51);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance52);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance53);
            this.gridAlerts.DisplayLayout.Appearances.Add(appearance54);
            this.gridAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlerts.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.gridAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            this.gridAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlerts.LayoutName = null;
            this.gridAlerts.Location = new System.Drawing.Point(0, 56);
            this.gridAlerts.Name = "gridAlerts";
            this.gridAlerts.CyvirenLayout = null;
            this.gridAlerts.Size = new System.Drawing.Size(368, 280);
            this.gridAlerts.StyleSetName = "PrintScreen";
            this.gridAlerts.TabIndex = 656;
            this.gridAlerts.Text = "grid1";
            this.gridAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAlerts_InitializeLayout);
            this.gridAlerts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAlerts_ClickCell);
            this.gridAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAlerts_DoubleClickRow);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAlert);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnErase);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 658;
            // 
            // btnAddAlert
            // 
            appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance61.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAlert.Appearance = appearance61;
            this.btnAddAlert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAlert.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAlert.Location = new System.Drawing.Point(0, 0);
            this.btnAddAlert.Name = "btnAddAlert";
            this.btnAddAlert.RightLine = true;
            this.btnAddAlert.Size = new System.Drawing.Size(32, 32);
            this.btnAddAlert.StyleSetName = "Toolbar";
            this.btnAddAlert.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add Alert";
            this.ToolTipController.SetUltraToolTip(this.btnAddAlert, ultraToolTipInfo2);
            this.btnAddAlert.Click += new System.EventHandler(this.btnAddAlert_Click);
            // 
            // btnErase
            // 
            appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance62.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnErase.Appearance = appearance62;
            this.btnErase.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnErase.ImageSize = new System.Drawing.Size(24, 24);
            this.btnErase.LeftLine = true;
            this.btnErase.Location = new System.Drawing.Point(336, 0);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(32, 32);
            this.btnErase.StyleSetName = "Toolbar";
            this.btnErase.TabIndex = 2;
            this.btnErase.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Erase All Alerts from Reader";
            this.ToolTipController.SetUltraToolTip(this.btnErase, ultraToolTipInfo1);
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 657;
            this.dialogSectionHeader3.Title = "Alerts";
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // eraseWorker
            // 
            this.eraseWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.eraseWorker_DoWork);
            this.eraseWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.eraseWorker_RunWorkerCompleted);
            // 
            // eraseAllWorker
            // 
            this.eraseAllWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.eraseAllWorker_DoWork);
            this.eraseAllWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.eraseAllWorker_RunWorkerCompleted);
            // 
            // frmAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 432);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmAlerts";
            this.SaveText = "";
            this.Text = "AWR300 Alerts";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Grid.CyvirenEditGrid gridAlerts;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnAddAlert;
        private ValraLin.Controls.Buttons.ImageButton btnErase;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.ComponentModel.BackgroundWorker downloadWorker;
        private System.ComponentModel.BackgroundWorker eraseWorker;
        private System.ComponentModel.BackgroundWorker eraseAllWorker;
	}
}
