/*
 * Shows a dialog for choosing which categories of data go into a backup and at what compression
 * level. The constructor fills the compression list, then copies each flag and the level from the
 * shared Settings.Backup object into the controls. Save, an override of the base edit form, copies
 * the same values back and persists them. Both methods map the same eight checkboxes to the same
 * properties, so adding an option means touching both. chkDatabase is set checked and disabled in
 * the designer, and neither method reads or writes it.
 */
using ValraLin;
using ValraLin.Backup.Enums;
using RalveLia.Common.Preferences;
using RalveLia.Data;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Common.DataSecurity
{
	public class frmBackupSettings : EditForm
	{
		private IContainer components;
		private UltraPanel ultraPanel1;
		private UltraPanel ultraPanel22;
		private Label label20;
		private UltraCheckEditor chkArchiveSheep;
		private DialogSectionHeader dialogSectionHeader19;
		private UltraPanel ultraPanel12;
		private UltraCheckEditor chkLayoutDropDowns;
		private Label label15;
		private Label label13;
		private UltraCheckEditor chkLayoutGrid;
		private Label label14;
		private UltraCheckEditor chkLayoutHome;
		private DialogSectionHeader dialogSectionHeader10;
		private UltraPanel ultraPanel9;
		private Label label3;
		private Label label12;
		private UltraCheckEditor chkCommunicationLog;
		private Label label6;
		private UltraCheckEditor chkUserSettings;
		private Label label4;
		private UltraCheckEditor chkCommonSettings;
		private UltraCheckEditor chkDatabase;
		private DialogSectionHeader dialogSectionHeader6;
		private UltraPanel ultraPanel35;
		private IntDropDown ddCompressionLevel;
		private UltraLabel ultraLabel36;
		private DialogSectionHeader dialogSectionHeader32;
		private Label label1;
		private UltraCheckEditor chkSearch;

		public frmBackupSettings()
		{
			this.InitializeComponent();
			base.SetHeader("Backup Settings");
			// The list is filled before the stored level is assigned at the end of the
			// constructor, so that value has choices to match against.
			this.ddCompressionLevel.Populate<int>(CompressionLevel.ValuePairs());

			// The designer marks every checkbox as checked; these lines replace those defaults
			// with the stored flags.
			this.chkCommonSettings.Checked = RalveLia.Data.Settings.Backup.SettingsCommon;
			this.chkUserSettings.Checked = RalveLia.Data.Settings.Backup.SettingsUser;
			this.chkCommunicationLog.Checked = RalveLia.Data.Settings.Backup.CommunicationLog;
			this.chkLayoutHome.Checked = RalveLia.Data.Settings.Backup.LayoutHome;
			this.chkLayoutGrid.Checked = RalveLia.Data.Settings.Backup.LayoutGrid;
			this.chkLayoutDropDowns.Checked = RalveLia.Data.Settings.Backup.LayoutDropDownList;
			this.chkSearch.Checked = RalveLia.Data.Settings.Backup.LayoutSearches;
			this.chkArchiveSheep.Checked = RalveLia.Data.Settings.Backup.ArchiveSheepDocuments;

			this.ddCompressionLevel.Value = RalveLia.Data.Settings.Backup.CompressionLevel;
		}

		protected override void Save()
		{
			this.Status = "Saving";

			RalveLia.Data.Settings.Backup.SettingsCommon = this.chkCommonSettings.Checked;
			RalveLia.Data.Settings.Backup.SettingsUser = this.chkUserSettings.Checked;
			RalveLia.Data.Settings.Backup.CommunicationLog = this.chkCommunicationLog.Checked;
			RalveLia.Data.Settings.Backup.LayoutHome = this.chkLayoutHome.Checked;
			RalveLia.Data.Settings.Backup.LayoutGrid = this.chkLayoutGrid.Checked;
			RalveLia.Data.Settings.Backup.LayoutDropDownList = this.chkLayoutDropDowns.Checked;
			RalveLia.Data.Settings.Backup.LayoutSearches = this.chkSearch.Checked;
			RalveLia.Data.Settings.Backup.ArchiveSheepDocuments = this.chkArchiveSheep.Checked;
			RalveLia.Data.Settings.Backup.CompressionLevel = this.ddCompressionLevel.Value;

			// Persists only after all nine properties have been assigned, so what is stored
			// reflects the whole dialog.
			RalveLia.Data.Settings.Backup.Save();
		}


		/// <summary>
		/// Handles KeyUp for the dropdown and several checkboxes by passing the key to the base
		/// form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)	{            NavigateControl(sender, e);	}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sections are docked Top inside ultraPanel1, so they stack in reverse of the order they
		/// are added: dialogSectionHeader6, added last, sits at the top.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new UltraPanel();
			this.ultraPanel35 = new UltraPanel();
			this.ddCompressionLevel = new IntDropDown();
			this.ultraLabel36 = new UltraLabel();
			this.dialogSectionHeader32 = new DialogSectionHeader();
			this.ultraPanel22 = new UltraPanel();
			this.label1 = new Label();
			this.chkSearch = new UltraCheckEditor();
			this.label20 = new Label();
			this.chkArchiveSheep = new UltraCheckEditor();
			this.dialogSectionHeader19 = new DialogSectionHeader();
			this.ultraPanel12 = new UltraPanel();
			this.chkLayoutDropDowns = new UltraCheckEditor();
			this.label15 = new Label();
			this.label13 = new Label();
			this.chkLayoutGrid = new UltraCheckEditor();
			this.label14 = new Label();
			this.chkLayoutHome = new UltraCheckEditor();
			this.dialogSectionHeader10 = new DialogSectionHeader();
			this.ultraPanel9 = new UltraPanel();
			this.label3 = new Label();
			this.label12 = new Label();
			this.chkCommunicationLog = new UltraCheckEditor();
			this.label6 = new Label();
			this.chkUserSettings = new UltraCheckEditor();
			this.label4 = new Label();
			this.chkCommonSettings = new UltraCheckEditor();
			this.chkDatabase = new UltraCheckEditor();
			this.dialogSectionHeader6 = new DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel35.ClientArea.SuspendLayout();
			this.ultraPanel35.SuspendLayout();
			((ISupportInitialize)this.ddCompressionLevel).BeginInit();
			this.ultraPanel22.ClientArea.SuspendLayout();
			this.ultraPanel22.SuspendLayout();
			((ISupportInitialize)this.chkSearch).BeginInit();
			((ISupportInitialize)this.chkArchiveSheep).BeginInit();
			this.ultraPanel12.ClientArea.SuspendLayout();
			this.ultraPanel12.SuspendLayout();
			((ISupportInitialize)this.chkLayoutDropDowns).BeginInit();
			((ISupportInitialize)this.chkLayoutGrid).BeginInit();
			((ISupportInitialize)this.chkLayoutHome).BeginInit();
			this.ultraPanel9.ClientArea.SuspendLayout();
			this.ultraPanel9.SuspendLayout();
			((ISupportInitialize)this.chkCommunicationLog).BeginInit();
			((ISupportInitialize)this.chkUserSettings).BeginInit();
			((ISupportInitialize)this.chkCommonSettings).BeginInit();
			((ISupportInitialize)this.chkDatabase).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new Point(0, 471);
			this.pnlButtons.Size = new Size(368, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ultraPanel1
			// 
			appearance1.BackColor = Color.FromArgb(247, 248, 251);
			this.ultraPanel1.Appearance = appearance1;
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel35);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader32);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel22);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader19);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel12);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader10);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel9);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.ultraPanel1.Location = new Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new Size(368, 424);
			this.ultraPanel1.TabIndex = 675;
			// 
			// ultraPanel35
			// 
			this.ultraPanel35.ClientArea.Controls.Add(this.ddCompressionLevel);
			this.ultraPanel35.ClientArea.Controls.Add(this.ultraLabel36);
			this.ultraPanel35.Dock = DockStyle.Top;
			this.ultraPanel35.Location = new Point(0, 360);
			this.ultraPanel35.Name = "ultraPanel35";
			this.ultraPanel35.Size = new Size(368, 40);
			this.ultraPanel35.TabIndex = 4;
			// 
			// ddCompressionLevel
			// 
			this.ddCompressionLevel.AutoSize = false;
			this.ddCompressionLevel.DefaultValue = 0;
			this.ddCompressionLevel.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddCompressionLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCompressionLevel.Location = new Point(128, 8);
			this.ddCompressionLevel.MaxDropDownItems = 10;
			this.ddCompressionLevel.Name = "ddCompressionLevel";
			this.ddCompressionLevel.Size = new Size(200, 23);
			this.ddCompressionLevel.TabIndex = 1;
			this.ddCompressionLevel.Value = 0;
			this.ddCompressionLevel.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel36
			// 
			this.ultraLabel36.Location = new Point(24, 8);
			this.ultraLabel36.Name = "ultraLabel36";
			this.ultraLabel36.Size = new Size(96, 23);
			this.ultraLabel36.StyleSetName = "OptionalLabel";
			this.ultraLabel36.TabIndex = 626;
			this.ultraLabel36.Text = "Level:";
			// 
			// dialogSectionHeader32
			// 
			this.dialogSectionHeader32.Dock = DockStyle.Top;
			this.dialogSectionHeader32.Location = new Point(0, 336);
			this.dialogSectionHeader32.Name = "dialogSectionHeader32";
			this.dialogSectionHeader32.Size = new Size(368, 24);
			this.dialogSectionHeader32.TabIndex = 675;
			this.dialogSectionHeader32.Title = "Compression";
			// 
			// ultraPanel22
			// 
			this.ultraPanel22.ClientArea.Controls.Add(this.label1);
			this.ultraPanel22.ClientArea.Controls.Add(this.chkSearch);
			this.ultraPanel22.ClientArea.Controls.Add(this.label20);
			this.ultraPanel22.ClientArea.Controls.Add(this.chkArchiveSheep);
			this.ultraPanel22.Dock = DockStyle.Top;
			this.ultraPanel22.Location = new Point(0, 272);
			this.ultraPanel22.Name = "ultraPanel22";
			this.ultraPanel22.Size = new Size(368, 64);
			this.ultraPanel22.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new Point(40, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(144, 23);
			this.label1.TabIndex = 656;
			this.label1.Text = "Searches";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkSearch
			// 
			this.chkSearch.Checked = true;
			this.chkSearch.CheckState = CheckState.Checked;
			this.chkSearch.Location = new Point(16, 8);
			this.chkSearch.Name = "chkSearch";
			this.chkSearch.Size = new Size(16, 23);
			this.chkSearch.TabIndex = 1;
			// 
			// label20
			// 
			this.label20.Location = new Point(40, 32);
			this.label20.Name = "label20";
			this.label20.Size = new Size(144, 23);
			this.label20.TabIndex = 654;
			this.label20.Text = "Sheep Archives";
			this.label20.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkArchiveSheep
			// 
			this.chkArchiveSheep.Checked = true;
			this.chkArchiveSheep.CheckState = CheckState.Checked;
			this.chkArchiveSheep.Location = new Point(16, 32);
			this.chkArchiveSheep.Name = "chkArchiveSheep";
			this.chkArchiveSheep.Size = new Size(16, 23);
			this.chkArchiveSheep.TabIndex = 2;
			this.chkArchiveSheep.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader19
			// 
			this.dialogSectionHeader19.Dock = DockStyle.Top;
			this.dialogSectionHeader19.Location = new Point(0, 248);
			this.dialogSectionHeader19.Name = "dialogSectionHeader19";
			this.dialogSectionHeader19.Size = new Size(368, 24);
			this.dialogSectionHeader19.TabIndex = 673;
			this.dialogSectionHeader19.Title = "Other";
			// 
			// ultraPanel12
			// 
			this.ultraPanel12.ClientArea.Controls.Add(this.chkLayoutDropDowns);
			this.ultraPanel12.ClientArea.Controls.Add(this.label15);
			this.ultraPanel12.ClientArea.Controls.Add(this.label13);
			this.ultraPanel12.ClientArea.Controls.Add(this.chkLayoutGrid);
			this.ultraPanel12.ClientArea.Controls.Add(this.label14);
			this.ultraPanel12.ClientArea.Controls.Add(this.chkLayoutHome);
			this.ultraPanel12.Dock = DockStyle.Top;
			this.ultraPanel12.Location = new Point(0, 160);
			this.ultraPanel12.Name = "ultraPanel12";
			this.ultraPanel12.Size = new Size(368, 88);
			this.ultraPanel12.TabIndex = 2;
			// 
			// chkLayoutDropDowns
			// 
			this.chkLayoutDropDowns.Checked = true;
			this.chkLayoutDropDowns.CheckState = CheckState.Checked;
			this.chkLayoutDropDowns.Location = new Point(16, 56);
			this.chkLayoutDropDowns.Name = "chkLayoutDropDowns";
			this.chkLayoutDropDowns.Size = new Size(16, 23);
			this.chkLayoutDropDowns.TabIndex = 3;
			this.chkLayoutDropDowns.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// label15
			// 
			this.label15.Location = new Point(40, 56);
			this.label15.Name = "label15";
			this.label15.Size = new Size(200, 23);
			this.label15.TabIndex = 677;
			this.label15.Text = "Memory Drop Down Lists";
			this.label15.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.Location = new Point(40, 8);
			this.label13.Name = "label13";
			this.label13.Size = new Size(168, 23);
			this.label13.TabIndex = 672;
			this.label13.Text = "Home Layouts && Notes";
			this.label13.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkLayoutGrid
			// 
			this.chkLayoutGrid.Checked = true;
			this.chkLayoutGrid.CheckState = CheckState.Checked;
			this.chkLayoutGrid.Location = new Point(16, 32);
			this.chkLayoutGrid.Name = "chkLayoutGrid";
			this.chkLayoutGrid.Size = new Size(16, 23);
			this.chkLayoutGrid.TabIndex = 2;
			this.chkLayoutGrid.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// label14
			// 
			this.label14.Location = new Point(40, 32);
			this.label14.Name = "label14";
			this.label14.Size = new Size(224, 23);
			this.label14.TabIndex = 670;
			this.label14.Text = "Grid Layouts && Filter Settings";
			this.label14.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkLayoutHome
			// 
			this.chkLayoutHome.Checked = true;
			this.chkLayoutHome.CheckState = CheckState.Checked;
			this.chkLayoutHome.Location = new Point(16, 8);
			this.chkLayoutHome.Name = "chkLayoutHome";
			this.chkLayoutHome.Size = new Size(16, 23);
			this.chkLayoutHome.TabIndex = 1;
			this.chkLayoutHome.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader10
			// 
			this.dialogSectionHeader10.Dock = DockStyle.Top;
			this.dialogSectionHeader10.Location = new Point(0, 136);
			this.dialogSectionHeader10.Name = "dialogSectionHeader10";
			this.dialogSectionHeader10.Size = new Size(368, 24);
			this.dialogSectionHeader10.TabIndex = 671;
			this.dialogSectionHeader10.Title = "Layouts && Formatting";
			// 
			// ultraPanel9
			// 
			this.ultraPanel9.ClientArea.Controls.Add(this.label3);
			this.ultraPanel9.ClientArea.Controls.Add(this.label12);
			this.ultraPanel9.ClientArea.Controls.Add(this.chkCommunicationLog);
			this.ultraPanel9.ClientArea.Controls.Add(this.label6);
			this.ultraPanel9.ClientArea.Controls.Add(this.chkUserSettings);
			this.ultraPanel9.ClientArea.Controls.Add(this.label4);
			this.ultraPanel9.ClientArea.Controls.Add(this.chkCommonSettings);
			this.ultraPanel9.ClientArea.Controls.Add(this.chkDatabase);
			this.ultraPanel9.Dock = DockStyle.Top;
			this.ultraPanel9.Location = new Point(0, 24);
			this.ultraPanel9.Name = "ultraPanel9";
			this.ultraPanel9.Size = new Size(368, 112);
			this.ultraPanel9.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new Point(40, 8);
			this.label3.Name = "label3";
			this.label3.Size = new Size(296, 23);
			this.label3.TabIndex = 662;
			this.label3.Text = "Database";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.Location = new Point(40, 80);
			this.label12.Name = "label12";
			this.label12.Size = new Size(296, 23);
			this.label12.TabIndex = 659;
			this.label12.Text = "Communication Logs (CTS, ScotMoves, etc.)";
			this.label12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkCommunicationLog
			// 
			this.chkCommunicationLog.Checked = true;
			this.chkCommunicationLog.CheckState = CheckState.Checked;
			this.chkCommunicationLog.Location = new Point(16, 80);
			this.chkCommunicationLog.Name = "chkCommunicationLog";
			this.chkCommunicationLog.Size = new Size(16, 23);
			this.chkCommunicationLog.TabIndex = 4;
			this.chkCommunicationLog.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// label6
			// 
			this.label6.Location = new Point(40, 56);
			this.label6.Name = "label6";
			this.label6.Size = new Size(296, 23);
			this.label6.TabIndex = 656;
			this.label6.Text = "User Settings";
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkUserSettings
			// 
			this.chkUserSettings.Checked = true;
			this.chkUserSettings.CheckState = CheckState.Checked;
			this.chkUserSettings.Location = new Point(16, 56);
			this.chkUserSettings.Name = "chkUserSettings";
			this.chkUserSettings.Size = new Size(16, 23);
			this.chkUserSettings.TabIndex = 3;
			this.chkUserSettings.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// label4
			// 
			this.label4.Location = new Point(40, 32);
			this.label4.Name = "label4";
			this.label4.Size = new Size(296, 23);
			this.label4.TabIndex = 654;
			this.label4.Text = "Application Settings";
			this.label4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chkCommonSettings
			// 
			this.chkCommonSettings.Checked = true;
			this.chkCommonSettings.CheckState = CheckState.Checked;
			this.chkCommonSettings.Location = new Point(16, 32);
			this.chkCommonSettings.Name = "chkCommonSettings";
			this.chkCommonSettings.Size = new Size(16, 23);
			this.chkCommonSettings.TabIndex = 2;
			this.chkCommonSettings.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// chkDatabase
			// 
			this.chkDatabase.Checked = true;
			this.chkDatabase.CheckState = CheckState.Checked;
			this.chkDatabase.Enabled = false;
			this.chkDatabase.Location = new Point(16, 8);
			this.chkDatabase.Name = "chkDatabase";
			this.chkDatabase.Size = new Size(16, 23);
			this.chkDatabase.TabIndex = 1;
			this.chkDatabase.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = DockStyle.Top;
			this.dialogSectionHeader6.Location = new Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 670;
			this.dialogSectionHeader6.Title = "Data && Settings";
			this.dialogSectionHeader6.TopLine = false;
			// 
			// frmBackupSettings
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(368, 519);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = BaseDialog.MotifType.Settings;
			this.Name = "frmBackupSettings";
			this.Text = "Backup Settings";
			this.Theme = Theme.Settings;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel35.ClientArea.ResumeLayout(false);
			this.ultraPanel35.ResumeLayout(false);
			((ISupportInitialize)this.ddCompressionLevel).EndInit();
			this.ultraPanel22.ClientArea.ResumeLayout(false);
			this.ultraPanel22.ResumeLayout(false);
			((ISupportInitialize)this.chkSearch).EndInit();
			((ISupportInitialize)this.chkArchiveSheep).EndInit();
			this.ultraPanel12.ClientArea.ResumeLayout(false);
			this.ultraPanel12.ResumeLayout(false);
			((ISupportInitialize)this.chkLayoutDropDowns).EndInit();
			((ISupportInitialize)this.chkLayoutGrid).EndInit();
			((ISupportInitialize)this.chkLayoutHome).EndInit();
			this.ultraPanel9.ClientArea.ResumeLayout(false);
			this.ultraPanel9.ResumeLayout(false);
			((ISupportInitialize)this.chkCommunicationLog).EndInit();
			((ISupportInitialize)this.chkUserSettings).EndInit();
			((ISupportInitialize)this.chkCommonSettings).EndInit();
			((ISupportInitialize)this.chkDatabase).EndInit();
			this.ResumeLayout(false);
		}
	}
}
