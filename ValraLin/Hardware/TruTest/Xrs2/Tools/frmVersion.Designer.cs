namespace ValraLin.Hardware.TruTest.Xrs2.Tools
{
	partial class frmVersion
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(252958172);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersion));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(252958173);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(162091485);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(162091486);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(154820063);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(154820064);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(152329141);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(152329142);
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
			this.getVersionWorker = new System.ComponentModel.BackgroundWorker();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSettings)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 303);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.gridSettings);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 256);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// gridSettings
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
			appearance55.BackColor = System.Drawing.Color.White;
			appearance55.Cursor = System.Windows.Forms.Cursors.Help;
			appearance55.Image = resources.GetObject("appearance55.Image");
			appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance56.BackColor = System.Drawing.Color.White;
			appearance56.Cursor = System.Windows.Forms.Cursors.Help;
			appearance56.Image = resources.GetObject("appearance56.Image");
			appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance57.BackColor = System.Drawing.Color.White;
			appearance57.Cursor = System.Windows.Forms.Cursors.Help;
			appearance57.Image = resources.GetObject("appearance57.Image");
			appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance58.BackColor = System.Drawing.Color.White;
			appearance58.Cursor = System.Windows.Forms.Cursors.Help;
			appearance58.Image = resources.GetObject("appearance58.Image");
			appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance59.BackColor = System.Drawing.Color.White;
			appearance59.Cursor = System.Windows.Forms.Cursors.Help;
			appearance59.Image = resources.GetObject("appearance59.Image");
			appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance60.BackColor = System.Drawing.Color.White;
			appearance60.Cursor = System.Windows.Forms.Cursors.Help;
			appearance60.Image = resources.GetObject("appearance60.Image");
			appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance61.BackColor = System.Drawing.Color.White;
			appearance61.Cursor = System.Windows.Forms.Cursors.Help;
			appearance61.Image = resources.GetObject("appearance61.Image");
			appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance62.BackColor = System.Drawing.Color.White;
			appearance62.Cursor = System.Windows.Forms.Cursors.Help;
			appearance62.Image = resources.GetObject("appearance62.Image");
			appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance63.BackColor = System.Drawing.Color.White;
			appearance63.Cursor = System.Windows.Forms.Cursors.Help;
			appearance63.Image = resources.GetObject("appearance63.Image");
			appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance64.BackColor = System.Drawing.Color.White;
			appearance64.Cursor = System.Windows.Forms.Cursors.Help;
			appearance64.Image = resources.GetObject("appearance64.Image");
			appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance65.BackColor = System.Drawing.Color.White;
			appearance65.Cursor = System.Windows.Forms.Cursors.Help;
			appearance65.Image = resources.GetObject("appearance65.Image");
			appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance66.BackColor = System.Drawing.Color.White;
			appearance66.Cursor = System.Windows.Forms.Cursors.Help;
			appearance66.Image = resources.GetObject("appearance66.Image");
			appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance67.BackColor = System.Drawing.Color.White;
			appearance67.Cursor = System.Windows.Forms.Cursors.Help;
			appearance67.Image = resources.GetObject("appearance67.Image");
			appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance68.BackColor = System.Drawing.Color.White;
			appearance68.Cursor = System.Windows.Forms.Cursors.Help;
			appearance68.Image = resources.GetObject("appearance68.Image");
			appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance69.BackColor = System.Drawing.Color.White;
			appearance69.Cursor = System.Windows.Forms.Cursors.Help;
			appearance69.Image = resources.GetObject("appearance69.Image");
			appearance69.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance70.BackColor = System.Drawing.Color.White;
			appearance70.Cursor = System.Windows.Forms.Cursors.Help;
			appearance70.Image = resources.GetObject("appearance70.Image");
			appearance70.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance71.BackColor = System.Drawing.Color.White;
			appearance71.Cursor = System.Windows.Forms.Cursors.Help;
			appearance71.Image = resources.GetObject("appearance71.Image");
			appearance71.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance72.BackColor = System.Drawing.Color.White;
			appearance72.Cursor = System.Windows.Forms.Cursors.Help;
			appearance72.Image = resources.GetObject("appearance72.Image");
			appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance73.BackColor = System.Drawing.Color.White;
			appearance73.Cursor = System.Windows.Forms.Cursors.Help;
			appearance73.Image = resources.GetObject("appearance73.Image");
			appearance73.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance74.BackColor = System.Drawing.Color.White;
			appearance74.Cursor = System.Windows.Forms.Cursors.Help;
			appearance74.Image = resources.GetObject("appearance74.Image");
			appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.gridSettings.DisplayLayout.Appearances.AddRange(new Infragistics.Win.Appearance[] {
            appearance1,
            appearance2,
            appearance3,
            appearance4,
            appearance5,
            appearance6,
            appearance7,
            appearance8,
            appearance9,
            appearance10,
            appearance11,
            appearance12,
            appearance13,
            appearance14,
            appearance15,
            appearance16,
            appearance17,
            appearance18,
            appearance19,
            appearance20,
            appearance21,
            appearance22,
            appearance23,
            appearance24,
            appearance25,
            appearance26,
            appearance27,
            appearance28,
            appearance29,
            appearance30,
            appearance31,
            appearance32,
            appearance33,
            appearance34,
            appearance35,
            appearance36,
            appearance37,
            appearance38,
            appearance39,
            appearance40,
            appearance41,
            appearance42,
            appearance43,
            appearance44,
            appearance45,
            appearance46,
            appearance47,
            appearance48,
            appearance49,
            appearance50,
            appearance51,
            appearance52,
            appearance53,
            appearance54,
            appearance55,
            appearance56,
            appearance57,
            appearance58,
            appearance59,
            appearance60,
            appearance61,
            appearance62,
            appearance63,
            appearance64,
            appearance65,
            appearance66,
            appearance67,
            appearance68,
            appearance69,
            appearance70,
            appearance71,
            appearance72,
            appearance73,
            appearance74});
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
			this.gridSettings.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
			this.gridSettings.Size = new System.Drawing.Size(368, 232);
			this.gridSettings.StyleSetName = "PrintScreen";
			this.gridSettings.TabIndex = 658;
			this.gridSettings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSettings_InitializeLayout);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 2;
			this.dialogSectionHeader1.Title = "XRS2 Information";
			// 
			// getVersionWorker
			// 
			this.getVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getVersionWorker_DoWork);
			this.getVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getVersionWorker_RunWorkerCompleted);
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
			// frmVersion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 351);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.XrsIiImport;
			this.Name = "frmVersion";
			this.SaveText = "";
			this.Text = "Tru-Test XRS & XRS2";
			this.Theme = ValraLin.Data.Enums.Theme.Xrs;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSettings)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private System.ComponentModel.BackgroundWorker getVersionWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.CyvirenEditGrid gridSettings;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
    }
}
