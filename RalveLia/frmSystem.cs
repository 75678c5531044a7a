/*
 * Shows a read-only System Summary dialog whose labels are filled once, in OnLoad, from the OS,
 * the registry, WMI, the database profile and the licence credentials. The OS name is read from
 * the registry, with a major/minor version table as the fallback. The RAM and processor lookups
 * each return "Unknown" instead of throwing. Nine value labels share one handler that copies their
 * text to the clipboard on double-click. The database id label instead opens the database file
 * named after it. The designer text "Date of Birth:" on the value labels is always overwritten at
 * load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Management;
using System.Windows.Forms;
using RalveLia.Data;
using static RalveLia.Data.Db.Farm.Connection;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Logs;
using ValraLin.Forms;

namespace RalveLia
{
    public class frmSystem : EditForm
    {
        private UltraPanel pnlBasicDetails;
        private IContainer components;
        private UltraPanel panel2;
        private UltraLabel lblDateOfBirth;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private UltraLabel ultraLabel4;
        private UltraLabel lblDatabaseId;
        private UltraLabel ultraLabel6;
        private UltraLabel lblUsername;
        private UltraLabel ultraLabel3;
        private UltraLabel lblMachineName;
        private UltraLabel lblOperatingSystem;
        private UltraLabel ultraLabel1;
        private UltraLabel lblServicePack;
        private UltraLabel ultraLabel2;
        private UltraLabel lblArchitecture;
        private UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel5;
        private UltraLabel lblDatabaseCreated;
        private UltraLabel ultraLabel7;
        private UltraLabel lblDatabaseVersion;
        private UltraPanel ultraPanel2;
        private UltraLabel ultraLabel10;
        private UltraLabel lblHardwareProcessor;
        private UltraLabel ultraLabel12;
        private UltraLabel lblHardwareRam;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private UltraPanel ultraPanel3;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel31;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel29;
        private UltraLabel ultraLabel28;
        private UltraLabel ultraLabel27;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel23;
        private UltraLabel lblComponentNvz;
        private UltraLabel ultraLabel22;
        private UltraLabel lblComponentWebServices;
        private UltraLabel lblComponentMedical;
        private UltraLabel lblComponentLand;
        private UltraLabel lblComponentSheep;
        private UltraLabel lblComponentCattle;

        public frmSystem()
        {
            // Default wizard constructor, don't change
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the EditForm's own setup is done before the header and
            // labels are changed.
            base.OnLoad(e);

            // Move message to the header
            this.SetHeader("System Summary");

            // Populate the controls
            this.lblOperatingSystem.Text = this.GetOperatingSystem();
            // ServicePack is an empty string when none is installed, which leaves this label
            // blank.
            this.lblServicePack.Text = Environment.OSVersion.ServicePack;
            // This reports the OS, not the process, so a 32-bit process on 64-bit Windows still
            // shows "64 bit".
            this.lblArchitecture.Text = Environment.Is64BitOperatingSystem ? "64 bit" : "32 bit";
            this.lblMachineName.Text = Environment.MachineName;
            this.lblUsername.Text = Environment.UserName;
            // lblDatabaseId_DoubleClick builds a file name from this text, so it must stay the
            // bare id with nothing added.
            this.lblDatabaseId.Text = Globals.Profile.Id;
            // Stamp index 0 feeds the Created label and index 1 the Version label, both read over
            // the same inner connection.
            this.lblDatabaseCreated.Text = DatabaseStamp.Retrieve(DbConnection.InnerConnection(), 0);
            this.lblDatabaseVersion.Text = DatabaseStamp.Retrieve(DbConnection.InnerConnection(), 1);
            this.lblHardwareRam.Text = this.GetRamMemory();
            this.lblHardwareProcessor.Text = GetProcessorInformation();
            // All six flags are read inside the using block, before the credentials are disposed.
            // An empty string clears the tick the designer put in.
            using (var credentials = RalveLia.Data.Membership.Credentials.Load())
            {
                this.lblComponentCattle.Text = credentials.IsCattleEnabled ? "✔" : "";
                this.lblComponentSheep.Text = credentials.IsSheepEnabled ? "✔" : "";
                this.lblComponentLand.Text = credentials.IsLandEnabled ? "✔" : "";
                this.lblComponentMedical.Text = credentials.IsMedicineEnabled ? "✔" : "";
                this.lblComponentWebServices.Text = credentials.IsWebServicesEnabled ? "✔" : "";
                this.lblComponentNvz.Text = credentials.IsNvzEnabled ? "✔" : "";
            }
        }

        private string GetOperatingSystem()
        {
            try
            {
                // Registry.GetValue returns null when the key or value is absent, and the ?. and
                // ?? send that case to the version table. Access errors land in the catch below,
                // which uses the same fallback.
                return Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", null)?.ToString() ?? this.GetOperatingSystem(Environment.OSVersion.Version);
            }
            catch
            {
                return this.GetOperatingSystem(Environment.OSVersion.Version);
            }
        }

        /// <summary>
        /// Only exact major/minor pairs match. For example, 6.1.7601.0 gives "Windows 7", while an
        /// unlisted 6.4.9841.0 falls through and is returned as that raw version string.
        /// </summary>
        private string GetOperatingSystem(System.Version os)
        {
            if (os.Major == 4 && os.Minor == 10)
            {
                return "Windows 98";
            }

            if (os.Major == 4 && os.Minor == 90)
            {
                return "Windows ME";
            }

            if (os.Major == 4 && os.Minor == 0)
            {
                return "Windows NT4";
            }

            if (os.Major == 5 && os.Minor == 0)
            {
                return "Windows 2000";
            }

            if (os.Major == 5 && os.Minor == 1)
            {
                return "Windows XP";
            }

            if (os.Major == 5 && os.Minor == 2)
            {
                return "Windows 2003 Server";
            }

            if (os.Major == 6 && os.Minor == 0)
            {
                return "Windows Vista";
            }

            if (os.Major == 6 && os.Minor == 1)
            {
                return "Windows 7";
            }

            if (os.Major == 6 && os.Minor == 2)
            {
                return "Windows 8";
            }

            if (os.Major == 6 && os.Minor == 3)
            {
                return "Windows 8.1";
            }

            if (os.Major == 10 && os.Minor == 0)
            {
                return "Windows 10";
            }

            return os.ToString();
        }

        private string GetRamMemory()
        {
            try
            {
                // Capacity is summed in bytes across every physical memory module that WMI
                // returns. With no modules the result is "0.00 GB".
                double memory = 0;

                foreach (ManagementObject item in new ManagementObjectSearcher("select * from Win32_PhysicalMemory").Get())
                {
                    memory += Convert.ToDouble(item["Capacity"]);
                }

                // The total is divided by 1024³. For example, two modules of 8589934592 bytes give
                // 17179869184 / 1073741824 = 16, shown as "16.00 GB".
                var gigabytes = memory / 1073741824;
                return gigabytes.ToString("#0.00") + " GB";
            }
            catch
            {
                return "Unknown";
            }
        }

        private static string GetProcessorInformation()
        {
            try
            {
                // Only the name column is used, and only from the first processor returned. A
                // machine with no rows yields "Unknown", and a null name throws into the catch,
                // which also yields "Unknown".
                var searcher = new ManagementObjectSearcher("SELECT maxclockspeed, datawidth, name, manufacturer FROM Win32_Processor");
                foreach (ManagementObject mo in searcher.Get())
                {
                    return mo["name"].ToString();
                }

                return "Unknown";
            }
            catch
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// This handler is shared by the value labels. Senders that are not UltraLabels are
        /// ignored, and clipboard failures are logged rather than thrown to the UI.
        /// </summary>
        private void Clipboard_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is UltraLabel label)
                {
                    System.Windows.Forms.Clipboard.SetText(label.Text);
                }
            }
            catch (Exception ex)
            {
                Error.Add(ex);
            }
        }

        private void lblDatabaseId_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The path is DataDirectory\<id>.mdb, which Process.Start opens with the program
                // associated with that file type. A missing file or a missing association is
                // logged through Error.Add.
                System.Diagnostics.Process.Start( Path.Combine(Settings.Application.DataDirectory, this.lblDatabaseId.Text + ".mdb"));
            }
            catch (Exception ex)
            {
                Error.Add(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so the null check keeps Dispose from
            // throwing.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls take space in reverse of their Controls order, so each section is
        /// added bottom-first and dialogSectionHeader3, added last, sits at the top. Reordering the
        /// Add calls reorders the sections. In ultraPanel3, each component column is 40 px wide,
        /// starting at x = 152, with 1 px dividers between the columns.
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentNvz = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentWebServices = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentMedical = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentLand = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentSheep = new Infragistics.Win.Misc.UltraLabel();
            this.lblComponentCattle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHardwareProcessor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHardwareRam = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDatabaseVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDatabaseCreated = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDatabaseId = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblArchitecture = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblServicePack = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMachineName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblOperatingSystem = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 504);
            this.pnlButtons.Size = new System.Drawing.Size(466, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(468, 457);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel30);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel28);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel27);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel26);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel23);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentNvz);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentWebServices);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentMedical);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentLand);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentSheep);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblComponentCattle);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 384);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(468, 64);
            this.ultraPanel3.TabIndex = 628;
            this.ultraPanel3.TabStop = false;
            // 
            // ultraLabel32
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel32.Appearance = appearance1;
            this.ultraLabel32.Location = new System.Drawing.Point(152, 56);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(240, 1);
            this.ultraLabel32.StyleSetName = "CustomControlDivider";
            this.ultraLabel32.TabIndex = 617;
            // 
            // ultraLabel31
            // 
            appearance2.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel31.Appearance = appearance2;
            this.ultraLabel31.Location = new System.Drawing.Point(152, 32);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(240, 1);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 616;
            // 
            // ultraLabel30
            // 
            appearance3.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel30.Appearance = appearance3;
            this.ultraLabel30.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(240, 1);
            this.ultraLabel30.StyleSetName = "CustomControlDivider";
            this.ultraLabel30.TabIndex = 615;
            // 
            // ultraLabel29
            // 
            appearance4.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel29.Appearance = appearance4;
            this.ultraLabel29.Location = new System.Drawing.Point(392, 8);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel29.StyleSetName = "CustomControlDivider";
            this.ultraLabel29.TabIndex = 614;
            // 
            // ultraLabel28
            // 
            appearance5.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel28.Appearance = appearance5;
            this.ultraLabel28.Location = new System.Drawing.Point(352, 8);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel28.StyleSetName = "CustomControlDivider";
            this.ultraLabel28.TabIndex = 613;
            // 
            // ultraLabel27
            // 
            appearance6.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel27.Appearance = appearance6;
            this.ultraLabel27.Location = new System.Drawing.Point(312, 8);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel27.StyleSetName = "CustomControlDivider";
            this.ultraLabel27.TabIndex = 612;
            // 
            // ultraLabel26
            // 
            appearance7.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel26.Appearance = appearance7;
            this.ultraLabel26.Location = new System.Drawing.Point(272, 8);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel26.StyleSetName = "CustomControlDivider";
            this.ultraLabel26.TabIndex = 611;
            // 
            // ultraLabel25
            // 
            appearance8.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel25.Appearance = appearance8;
            this.ultraLabel25.Location = new System.Drawing.Point(234, 8);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel25.StyleSetName = "CustomControlDivider";
            this.ultraLabel25.TabIndex = 610;
            // 
            // ultraLabel24
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel24.Appearance = appearance9;
            this.ultraLabel24.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel24.StyleSetName = "CustomControlDivider";
            this.ultraLabel24.TabIndex = 609;
            // 
            // ultraLabel23
            // 
            appearance10.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel23.Appearance = appearance10;
            this.ultraLabel23.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel23.StyleSetName = "CustomControlDivider";
            this.ultraLabel23.TabIndex = 608;
            // 
            // lblComponentNvz
            // 
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 12F;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.lblComponentNvz.Appearance = appearance11;
            this.lblComponentNvz.Location = new System.Drawing.Point(352, 32);
            this.lblComponentNvz.Name = "lblComponentNvz";
            this.lblComponentNvz.Size = new System.Drawing.Size(40, 24);
            this.lblComponentNvz.StyleSetName = "Custom";
            this.lblComponentNvz.TabIndex = 607;
            this.lblComponentNvz.Text = "✔";
            // 
            // ultraLabel22
            // 
            appearance12.FontData.SizeInPoints = 7.5F;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance12;
            this.ultraLabel22.Location = new System.Drawing.Point(352, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel22.StyleSetName = "Custom";
            this.ultraLabel22.TabIndex = 606;
            this.ultraLabel22.Text = "NVZ";
            // 
            // lblComponentWebServices
            // 
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 12F;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.lblComponentWebServices.Appearance = appearance13;
            this.lblComponentWebServices.Location = new System.Drawing.Point(312, 32);
            this.lblComponentWebServices.Name = "lblComponentWebServices";
            this.lblComponentWebServices.Size = new System.Drawing.Size(40, 23);
            this.lblComponentWebServices.StyleSetName = "Custom";
            this.lblComponentWebServices.TabIndex = 605;
            this.lblComponentWebServices.Text = "✔";
            // 
            // lblComponentMedical
            // 
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 12F;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.lblComponentMedical.Appearance = appearance14;
            this.lblComponentMedical.Location = new System.Drawing.Point(272, 32);
            this.lblComponentMedical.Name = "lblComponentMedical";
            this.lblComponentMedical.Size = new System.Drawing.Size(40, 23);
            this.lblComponentMedical.StyleSetName = "Custom";
            this.lblComponentMedical.TabIndex = 604;
            this.lblComponentMedical.Text = "✔";
            // 
            // lblComponentLand
            // 
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 12F;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.lblComponentLand.Appearance = appearance15;
            this.lblComponentLand.Location = new System.Drawing.Point(232, 32);
            this.lblComponentLand.Name = "lblComponentLand";
            this.lblComponentLand.Size = new System.Drawing.Size(40, 23);
            this.lblComponentLand.StyleSetName = "Custom";
            this.lblComponentLand.TabIndex = 603;
            this.lblComponentLand.Text = "✔";
            // 
            // lblComponentSheep
            // 
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 12F;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.lblComponentSheep.Appearance = appearance16;
            this.lblComponentSheep.Location = new System.Drawing.Point(192, 32);
            this.lblComponentSheep.Name = "lblComponentSheep";
            this.lblComponentSheep.Size = new System.Drawing.Size(40, 23);
            this.lblComponentSheep.StyleSetName = "Custom";
            this.lblComponentSheep.TabIndex = 602;
            this.lblComponentSheep.Text = "✔";
            // 
            // lblComponentCattle
            // 
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 12F;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.lblComponentCattle.Appearance = appearance17;
            this.lblComponentCattle.Location = new System.Drawing.Point(152, 32);
            this.lblComponentCattle.Name = "lblComponentCattle";
            this.lblComponentCattle.Size = new System.Drawing.Size(40, 24);
            this.lblComponentCattle.StyleSetName = "Custom";
            this.lblComponentCattle.TabIndex = 601;
            this.lblComponentCattle.Text = "✔";
            // 
            // ultraLabel16
            // 
            appearance18.FontData.SizeInPoints = 7.5F;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance18;
            this.ultraLabel16.Location = new System.Drawing.Point(312, 8);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel16.StyleSetName = "Custom";
            this.ultraLabel16.TabIndex = 600;
            this.ultraLabel16.Text = "Web";
            // 
            // ultraLabel14
            // 
            appearance19.FontData.SizeInPoints = 7.5F;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance19;
            this.ultraLabel14.Location = new System.Drawing.Point(272, 8);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel14.StyleSetName = "Custom";
            this.ultraLabel14.TabIndex = 599;
            this.ultraLabel14.Text = "Medical";
            // 
            // ultraLabel15
            // 
            appearance20.FontData.SizeInPoints = 7.5F;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance20;
            this.ultraLabel15.Location = new System.Drawing.Point(232, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel15.StyleSetName = "Custom";
            this.ultraLabel15.TabIndex = 598;
            this.ultraLabel15.Text = "Land";
            // 
            // ultraLabel9
            // 
            appearance21.FontData.SizeInPoints = 7.5F;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance21;
            this.ultraLabel9.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel9.StyleSetName = "Custom";
            this.ultraLabel9.TabIndex = 597;
            this.ultraLabel9.Text = "Sheep";
            // 
            // ultraLabel8
            // 
            appearance22.FontData.SizeInPoints = 7.5F;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance22;
            this.ultraLabel8.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel8.StyleSetName = "Custom";
            this.ultraLabel8.TabIndex = 596;
            this.ultraLabel8.Text = "Cattle";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 595;
            this.ultraLabel11.Text = "Component Active:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 360);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(468, 24);
            this.dialogSectionHeader4.TabIndex = 629;
            this.dialogSectionHeader4.Title = "Components";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHardwareProcessor);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHardwareRam);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 296);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(468, 64);
            this.ultraPanel2.TabIndex = 626;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 597;
            this.ultraLabel10.Text = "Processor:";
            // 
            // lblHardwareProcessor
            // 
            this.lblHardwareProcessor.Location = new System.Drawing.Point(152, 32);
            this.lblHardwareProcessor.Name = "lblHardwareProcessor";
            this.lblHardwareProcessor.Size = new System.Drawing.Size(304, 23);
            this.lblHardwareProcessor.StyleSetName = "DataDisplayLabel";
            this.lblHardwareProcessor.TabIndex = 596;
            this.lblHardwareProcessor.Text = "Date of Birth:";
            this.lblHardwareProcessor.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 595;
            this.ultraLabel12.Text = "Installed Memory:";
            // 
            // lblHardwareRam
            // 
            this.lblHardwareRam.Location = new System.Drawing.Point(152, 8);
            this.lblHardwareRam.Name = "lblHardwareRam";
            this.lblHardwareRam.Size = new System.Drawing.Size(304, 23);
            this.lblHardwareRam.StyleSetName = "DataDisplayLabel";
            this.lblHardwareRam.TabIndex = 593;
            this.lblHardwareRam.Text = "Date of Birth:";
            this.lblHardwareRam.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 272);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(468, 24);
            this.dialogSectionHeader2.TabIndex = 627;
            this.dialogSectionHeader2.Title = "Hardware";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDatabaseVersion);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDatabaseCreated);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDatabaseId);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(468, 88);
            this.ultraPanel1.TabIndex = 624;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 599;
            this.ultraLabel7.Text = "Version:";
            // 
            // lblDatabaseVersion
            // 
            this.lblDatabaseVersion.Location = new System.Drawing.Point(152, 56);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Size = new System.Drawing.Size(304, 23);
            this.lblDatabaseVersion.StyleSetName = "DataDisplayLabel";
            this.lblDatabaseVersion.TabIndex = 598;
            this.lblDatabaseVersion.Text = "Version:";
            this.lblDatabaseVersion.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 597;
            this.ultraLabel5.Text = "Created:";
            // 
            // lblDatabaseCreated
            // 
            this.lblDatabaseCreated.Location = new System.Drawing.Point(152, 32);
            this.lblDatabaseCreated.Name = "lblDatabaseCreated";
            this.lblDatabaseCreated.Size = new System.Drawing.Size(304, 23);
            this.lblDatabaseCreated.StyleSetName = "DataDisplayLabel";
            this.lblDatabaseCreated.TabIndex = 596;
            this.lblDatabaseCreated.Text = "Date of Birth:";
            this.lblDatabaseCreated.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 595;
            this.ultraLabel4.Text = "Database ID:";
            // 
            // lblDatabaseId
            // 
            this.lblDatabaseId.Location = new System.Drawing.Point(152, 8);
            this.lblDatabaseId.Name = "lblDatabaseId";
            this.lblDatabaseId.Size = new System.Drawing.Size(304, 23);
            this.lblDatabaseId.StyleSetName = "DataDisplayLabel";
            this.lblDatabaseId.TabIndex = 593;
            this.lblDatabaseId.Text = "Date of Birth:";
            this.lblDatabaseId.DoubleClick += new System.EventHandler(this.lblDatabaseId_DoubleClick);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(468, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Database";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.ClientArea.Controls.Add(this.lblArchitecture);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel2.ClientArea.Controls.Add(this.lblServicePack);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel2.ClientArea.Controls.Add(this.lblUsername);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel2.ClientArea.Controls.Add(this.lblMachineName);
            this.panel2.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.panel2.ClientArea.Controls.Add(this.lblOperatingSystem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(468, 136);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 606;
            this.ultraLabel2.Text = "OS Architecture:";
            // 
            // lblArchitecture
            // 
            this.lblArchitecture.Location = new System.Drawing.Point(152, 56);
            this.lblArchitecture.Name = "lblArchitecture";
            this.lblArchitecture.Size = new System.Drawing.Size(304, 23);
            this.lblArchitecture.StyleSetName = "DataDisplayLabel";
            this.lblArchitecture.TabIndex = 607;
            this.lblArchitecture.Text = "Date of Birth:";
            this.lblArchitecture.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 604;
            this.ultraLabel1.Text = "Service Pack:";
            // 
            // lblServicePack
            // 
            this.lblServicePack.Location = new System.Drawing.Point(152, 32);
            this.lblServicePack.Name = "lblServicePack";
            this.lblServicePack.Size = new System.Drawing.Size(304, 23);
            this.lblServicePack.StyleSetName = "DataDisplayLabel";
            this.lblServicePack.TabIndex = 605;
            this.lblServicePack.Text = "Date of Birth:";
            this.lblServicePack.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 592;
            this.ultraLabel6.Text = "Username:";
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(152, 104);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(304, 23);
            this.lblUsername.StyleSetName = "DataDisplayLabel";
            this.lblUsername.TabIndex = 594;
            this.lblUsername.Text = "Date of Birth:";
            this.lblUsername.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 591;
            this.ultraLabel3.Text = "Machine Name:";
            // 
            // lblMachineName
            // 
            this.lblMachineName.Location = new System.Drawing.Point(152, 80);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(304, 23);
            this.lblMachineName.StyleSetName = "DataDisplayLabel";
            this.lblMachineName.TabIndex = 589;
            this.lblMachineName.Text = "Date of Birth:";
            this.lblMachineName.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(0, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(144, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Operating System:";
            // 
            // lblOperatingSystem
            // 
            this.lblOperatingSystem.Location = new System.Drawing.Point(152, 8);
            this.lblOperatingSystem.Name = "lblOperatingSystem";
            this.lblOperatingSystem.Size = new System.Drawing.Size(304, 23);
            this.lblOperatingSystem.StyleSetName = "DataDisplayLabel";
            this.lblOperatingSystem.TabIndex = 590;
            this.lblOperatingSystem.Text = "Date of Birth:";
            this.lblOperatingSystem.DoubleClick += new System.EventHandler(this.Clipboard_DoubleClick);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(468, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "System details";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // frmSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 552);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmSystem";
            this.SaveText = "";
            this.Text = "System Summary";
            this.Theme = ValraLin.Data.Enums.Theme.Prelamanize;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
