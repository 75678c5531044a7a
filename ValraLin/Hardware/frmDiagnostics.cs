/*
 * A serial-port terminal: the user sets port options, connects, and types commands. In each
 * command, tokens such as {STX} are expanded into control characters, and the result is written
 * followed by the port's NewLine terminator. Incoming bytes are appended to the output box. The
 * Connect button toggles between building and opening a fresh SerialPort and closing the current
 * one, with the connected flag recording which state applies. DataReceived fires off the UI
 * thread, so its text is marshalled back through BeginInvoke.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;

using Infragistics.Win.Misc;

using ValraLin.Data;
using ValraLin.Data.Paging;
using ValraLin.Data.Logs;
using ValraLin.Data.Enums;
using ValraLin.Data.BaseClasses;
using ValraLin.Data.BusinessLayer;

using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;

using ValraLin.Hardware.BusinessLayer;
using ValraLin.Hardware.DataObjects;

namespace ValraLin.Hardware
{
    public class frmDiagnostics : EditForm
    {
        /// <summary>
        /// Null until the first connect, and replaced by a new instance on each connect; Dispose
        /// releases whichever instance is current.
        /// </summary>
        private SerialPort sport;
        /// <summary>
        /// Maps brace tokens to the characters they stand for; no value contains a brace, so one
        /// replacement can never create another token.
        /// </summary>
        private readonly Dictionary<string, string> replacements;
        /// <summary>
        /// True only between a successful Open and the next Close; it decides which branch a
        /// Connect click takes.
        /// </summary>
        private bool connected;
        public frmDiagnostics()
        {
            InitializeComponent();

            // The drop-downs hold enum values as ints, so the connect handler casts them back to
            // Handshake, Parity and StopBits.
            ddHandshake.Populate(typeof(Handshake));
            ddParity.Populate(typeof(Parity));
            ddStopBits.Populate(typeof(StopBits));
            ddHandshake.Value = (int)Handshake.None;
            ddParity.Value = (int)Parity.None;
            ddStopBits.Value = (int)StopBits.One;

            replacements = new Dictionary<string, string>
            {
                { "{STX}", Ascii.STX.ToString() },
                { "{ETX}", Ascii.ETX.ToString() },
                { "{ENQ}", Ascii.ENQ.ToString() },
                { "{ACK}", Ascii.ACK.ToString() },
                { "{CR}", '\r'.ToString() },
                { "{LF}", '\n'.ToString() },
                { "{ENL}", Environment.NewLine },
            };
        }

        private void Output(string output, bool startline)
        {
            // Starts the message on a fresh line only when the box already has text not ending in
            // a newline; for example, after received "OK" a "Disconnected" message gets a line
            // break first.
            if (startline && txtOutput.Text != string.Empty && !txtOutput.Text.EndsWith(Environment.NewLine))
                txtOutput.AppendText(Environment.NewLine);
            txtOutput.AppendText(output);
            // Moving the caret to the end and scrolling keeps the newest output visible.
            txtOutput.SelectionStart = txtOutput.Text.Length;
            txtOutput.ScrollToCaret();
        }

        /// <summary>
        /// Applies each token replacement in turn; unknown tokens such as "{XYZ}" stay literal, and
        /// "{STX}A{CR}" becomes STX, 'A', carriage return.
        /// </summary>
        public string DoReplacements(string original)
        {
            string output = original;
            foreach (KeyValuePair<string, string> kvp in replacements)
                output = output.Replace(kvp.Key, kvp.Value);

            return output;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {

            try
            {
                // Disconnect branch; the return stops the code below from immediately opening a
                // new port.
                if (connected)
                {
                    sport.Close();
                    btnConnect.Text = "Connect";
                    connected = false;
                    Output("Disconnected" + Environment.NewLine, true);
                    return;
                }



                // Settings are read fresh on every connect, so changes take effect on the next
                // connection.
                sport = new SerialPort(txtPort.Text, numBaudRate.AsInteger, (Parity)ddParity.Value,
                    numDataBits.AsInteger, (StopBits)ddStopBits.Value);
                sport.Handshake = (Handshake)ddHandshake.Value;
                sport.ReadTimeout = numReadTimeout.AsInteger;
                sport.WriteTimeout = numWriteTimeout.AsInteger;
                // Subscribed before Open so that data arriving right after opening still reaches
                // the handler.
                sport.DataReceived += sport_DataReceived;
                // With the default "{CR}", every WriteLine ends with a carriage return.
                sport.NewLine = DoReplacements(txtNewLine.Text);
                
                // If Open throws, connected and the button text stay unchanged and the catch
                // reports the error.
                sport.Open();
                btnConnect.Text = "Disconnect";
                connected = true;

                Output("Connected to " + txtPort.Text + Environment.NewLine, true);
            }
            catch (Exception ex)
            {
                Error.Add(ex);
                Output("ERR: " + ex.Message + Environment.NewLine, true);
            }
        }

        private void txtCommand_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The raw text is echoed, but the expanded text is sent; the box is cleared only
                // after WriteLine returns, so a failed write leaves the command for another try.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    Output("> " + txtCommand.Text + Environment.NewLine, true);
                    string command = DoReplacements(txtCommand.Text);
                    sport.WriteLine(command);
                    txtCommand.Clear();
                }
            }
            catch (Exception ex)
            {
                Error.Add(ex);
                Output("ERR: " + ex.Message + Environment.NewLine, true);
            }
        }

        private void sport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Runs on a serial-port worker thread; ReadExisting takes whatever is buffered,
                // which may be part of a reply.
                string output = ((SerialPort)sender).ReadExisting();
                // BeginInvoke queues the append on the UI thread without blocking the port thread;
                // text is added raw, not through Output, so no line breaks are inserted.
                this.BeginInvoke(new Action(() => { txtOutput.AppendText(output); }));
            }
            catch (InvalidOperationException)
            {
                // The port was closed or the form disposed while data was arriving.
            }
        }

        private void btnStx_Click(object sender, EventArgs e)
        {
            // Control characters typed here are sent unchanged, since DoReplacements only touches
            // brace tokens.
            txtCommand.AppendText(Ascii.STX.ToString());
        }

        private void btnEtx_Click(object sender, EventArgs e)
        {
            txtCommand.AppendText(Ascii.ETX.ToString());
        }

        private void btnEnq_Click(object sender, EventArgs e)
        {
            txtCommand.AppendText(Ascii.ENQ.ToString());
        }

        private void btnAck_Click(object sender, EventArgs e)
        {
            txtCommand.AppendText(Ascii.ACK.ToString());
        }

        private void btnCr_Click(object sender, EventArgs e)
        {
            txtCommand.AppendText('\r'.ToString());
        }

        private void btnLf_Click(object sender, EventArgs e)
        {
            txtCommand.AppendText('\n'.ToString());
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlSettings;
        private DialogSectionHeader dialogSectionHeader1;
        private DialogSectionHeader dialogSectionHeader6;
        private UltraLabel ultraLabel1;
        private NumberEditor numBaudRate;
        private UltraLabel lblSowDate;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private NumberEditor numWriteTimeout;
        private UltraLabel ultraLabel7;
        private NumberEditor numReadTimeout;
        private UltraLabel ultraLabel6;
        private IntDropDown ddHandshake;
        private IntDropDown ddStopBits;
        private IntDropDown ddParity;
        private NumberEditor numDataBits;
        private Infragistics.Win.Misc.UltraButton btnConnect;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCommand;
        private UltraLabel ultraLabel8;
        private System.Windows.Forms.TextBox txtOutput;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewLine;
        private UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraButton btnStx;
        private Infragistics.Win.Misc.UltraButton btnAck;
        private Infragistics.Win.Misc.UltraButton btnEnq;
        private Infragistics.Win.Misc.UltraButton btnEtx;
        private Infragistics.Win.Misc.UltraButton btnLf;
        private Infragistics.Win.Misc.UltraButton btnCr;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The port is created only on connect, so it may still be null here.
            if (disposing && sport != null)
            {
                sport.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.btnLf = new Infragistics.Win.Misc.UltraButton();
            this.btnCr = new Infragistics.Win.Misc.UltraButton();
            this.btnAck = new Infragistics.Win.Misc.UltraButton();
            this.btnEnq = new Infragistics.Win.Misc.UltraButton();
            this.btnEtx = new Infragistics.Win.Misc.UltraButton();
            this.btnStx = new Infragistics.Win.Misc.UltraButton();
            this.txtNewLine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnConnect = new Infragistics.Win.Misc.UltraButton();
            this.numWriteTimeout = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numReadTimeout = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHandshake = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddStopBits = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddParity = new ValraLin.Controls.DropDowns.IntDropDown();
            this.numDataBits = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numBaudRate = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblSowDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.txtCommand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHandshake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStopBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommand)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Size = new System.Drawing.Size(744, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlSettings
            // 
            // 
            // pnlSettings.ClientArea
            // 
            this.pnlSettings.ClientArea.Controls.Add(this.btnLf);
            this.pnlSettings.ClientArea.Controls.Add(this.btnCr);
            this.pnlSettings.ClientArea.Controls.Add(this.btnAck);
            this.pnlSettings.ClientArea.Controls.Add(this.btnEnq);
            this.pnlSettings.ClientArea.Controls.Add(this.btnEtx);
            this.pnlSettings.ClientArea.Controls.Add(this.btnStx);
            this.pnlSettings.ClientArea.Controls.Add(this.txtNewLine);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlSettings.ClientArea.Controls.Add(this.txtPort);
            this.pnlSettings.ClientArea.Controls.Add(this.btnConnect);
            this.pnlSettings.ClientArea.Controls.Add(this.numWriteTimeout);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlSettings.ClientArea.Controls.Add(this.numReadTimeout);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlSettings.ClientArea.Controls.Add(this.ddHandshake);
            this.pnlSettings.ClientArea.Controls.Add(this.ddStopBits);
            this.pnlSettings.ClientArea.Controls.Add(this.ddParity);
            this.pnlSettings.ClientArea.Controls.Add(this.numDataBits);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlSettings.ClientArea.Controls.Add(this.numBaudRate);
            this.pnlSettings.ClientArea.Controls.Add(this.lblSowDate);
            this.pnlSettings.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettings.Location = new System.Drawing.Point(520, 48);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(224, 414);
            this.pnlSettings.TabIndex = 672;
            // 
            // btnLf
            // 
            this.btnLf.Location = new System.Drawing.Point(64, 336);
            this.btnLf.Name = "btnLf";
            this.btnLf.Size = new System.Drawing.Size(48, 23);
            this.btnLf.TabIndex = 725;
            this.btnLf.Text = "LF";
            this.btnLf.Click += new System.EventHandler(this.btnLf_Click);
            // 
            // btnCr
            // 
            this.btnCr.Location = new System.Drawing.Point(16, 336);
            this.btnCr.Name = "btnCr";
            this.btnCr.Size = new System.Drawing.Size(48, 23);
            this.btnCr.TabIndex = 724;
            this.btnCr.Text = "CR";
            this.btnCr.Click += new System.EventHandler(this.btnCr_Click);
            // 
            // btnAck
            // 
            this.btnAck.Location = new System.Drawing.Point(160, 312);
            this.btnAck.Name = "btnAck";
            this.btnAck.Size = new System.Drawing.Size(48, 23);
            this.btnAck.TabIndex = 723;
            this.btnAck.Text = "ACK";
            this.btnAck.Click += new System.EventHandler(this.btnAck_Click);
            // 
            // btnEnq
            // 
            this.btnEnq.Location = new System.Drawing.Point(112, 312);
            this.btnEnq.Name = "btnEnq";
            this.btnEnq.Size = new System.Drawing.Size(48, 23);
            this.btnEnq.TabIndex = 722;
            this.btnEnq.Text = "ENQ";
            this.btnEnq.Click += new System.EventHandler(this.btnEnq_Click);
            // 
            // btnEtx
            // 
            this.btnEtx.Location = new System.Drawing.Point(64, 312);
            this.btnEtx.Name = "btnEtx";
            this.btnEtx.Size = new System.Drawing.Size(48, 23);
            this.btnEtx.TabIndex = 721;
            this.btnEtx.Text = "ETX";
            this.btnEtx.Click += new System.EventHandler(this.btnEtx_Click);
            // 
            // btnStx
            // 
            this.btnStx.Location = new System.Drawing.Point(16, 312);
            this.btnStx.Name = "btnStx";
            this.btnStx.Size = new System.Drawing.Size(48, 23);
            this.btnStx.TabIndex = 720;
            this.btnStx.Text = "STX";
            this.btnStx.Click += new System.EventHandler(this.btnStx_Click);
            // 
            // txtNewLine
            // 
            this.txtNewLine.AutoSize = false;
            this.txtNewLine.Location = new System.Drawing.Point(96, 232);
            this.txtNewLine.MaxLength = 30;
            this.txtNewLine.Name = "txtNewLine";
            this.txtNewLine.Size = new System.Drawing.Size(104, 23);
            this.txtNewLine.TabIndex = 719;
            this.txtNewLine.Text = "{CR}";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 232);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel9.StyleSetName = "MandatoryLabel";
            this.ultraLabel9.TabIndex = 718;
            this.ultraLabel9.Text = "New Line:";
            // 
            // txtPort
            // 
            this.txtPort.AutoSize = false;
            this.txtPort.Location = new System.Drawing.Point(96, 40);
            this.txtPort.MaxLength = 30;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(104, 23);
            this.txtPort.TabIndex = 717;
            this.txtPort.Text = "COM1";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(68, 272);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(88, 23);
            this.btnConnect.TabIndex = 715;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // numWriteTimeout
            // 
            this.numWriteTimeout.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.numWriteTimeout.AutoSize = false;
            this.numWriteTimeout.Value = ((decimal)(10000));
            this.numWriteTimeout.Location = new System.Drawing.Point(96, 208);
            this.numWriteTimeout.MaxLength = 14;
            this.numWriteTimeout.Name = "numWriteTimeout";
            this.numWriteTimeout.Size = new System.Drawing.Size(104, 23);
            this.numWriteTimeout.TabIndex = 714;
            this.numWriteTimeout.Text = "10000";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 208);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 713;
            this.ultraLabel7.Text = "Write TO:";
            // 
            // numReadTimeout
            // 
            this.numReadTimeout.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.numReadTimeout.AutoSize = false;
            this.numReadTimeout.Value = ((decimal)(10000));
            this.numReadTimeout.Location = new System.Drawing.Point(96, 184);
            this.numReadTimeout.MaxLength = 14;
            this.numReadTimeout.Name = "numReadTimeout";
            this.numReadTimeout.Size = new System.Drawing.Size(104, 23);
            this.numReadTimeout.TabIndex = 712;
            this.numReadTimeout.Text = "10000";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 184);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel6.StyleSetName = "MandatoryLabel";
            this.ultraLabel6.TabIndex = 711;
            this.ultraLabel6.Text = "Read TO:";
            // 
            // ddHandshake
            // 
            this.ddHandshake.AutoSize = false;
            this.ddHandshake.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddHandshake.Location = new System.Drawing.Point(96, 160);
            this.ddHandshake.Name = "ddHandshake";
            this.ddHandshake.Size = new System.Drawing.Size(104, 23);
            this.ddHandshake.TabIndex = 710;
            this.ddHandshake.Value = -1;
            // 
            // ddStopBits
            // 
            this.ddStopBits.AutoSize = false;
            this.ddStopBits.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStopBits.Location = new System.Drawing.Point(96, 136);
            this.ddStopBits.Name = "ddStopBits";
            this.ddStopBits.Size = new System.Drawing.Size(104, 23);
            this.ddStopBits.TabIndex = 708;
            this.ddStopBits.Value = -1;
            // 
            // ddParity
            // 
            this.ddParity.AutoSize = false;
            this.ddParity.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddParity.Location = new System.Drawing.Point(96, 88);
            this.ddParity.Name = "ddParity";
            this.ddParity.Size = new System.Drawing.Size(104, 23);
            this.ddParity.TabIndex = 707;
            this.ddParity.Value = -1;
            // 
            // numDataBits
            // 
            this.numDataBits.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.numDataBits.AutoSize = false;
            this.numDataBits.Value = ((decimal)(8));
            this.numDataBits.Location = new System.Drawing.Point(96, 112);
            this.numDataBits.MaxLength = 9;
            this.numDataBits.Name = "numDataBits";
            this.numDataBits.Size = new System.Drawing.Size(104, 23);
            this.numDataBits.TabIndex = 706;
            this.numDataBits.Text = "8";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 136);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 705;
            this.ultraLabel4.Text = "Stop Bits:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 112);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 704;
            this.ultraLabel3.Text = "Data Bits:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 703;
            this.ultraLabel2.Text = "Parity:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 702;
            this.ultraLabel1.Text = "Baud Rate:";
            // 
            // numBaudRate
            // 
            this.numBaudRate.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.numBaudRate.AutoSize = false;
            this.numBaudRate.Value = ((decimal)(9600));
            this.numBaudRate.Location = new System.Drawing.Point(96, 64);
            this.numBaudRate.MaxLength = 9;
            this.numBaudRate.Name = "numBaudRate";
            this.numBaudRate.Size = new System.Drawing.Size(104, 23);
            this.numBaudRate.TabIndex = 701;
            this.numBaudRate.Text = "9600";
            // 
            // lblSowDate
            // 
            this.lblSowDate.Location = new System.Drawing.Point(24, 40);
            this.lblSowDate.Name = "lblSowDate";
            this.lblSowDate.Size = new System.Drawing.Size(64, 23);
            this.lblSowDate.StyleSetName = "MandatoryLabel";
            this.lblSowDate.TabIndex = 700;
            this.lblSowDate.Text = "Port:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(1, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(223, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Settings";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 414);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 716;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 160);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 709;
            this.ultraLabel5.Text = "Handshake:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(520, 24);
            this.dialogSectionHeader6.TabIndex = 673;
            this.dialogSectionHeader6.Title = "Command Prompt";
            // 
            // txtCommand
            // 
            this.txtCommand.AutoSize = false;
            this.txtCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCommand.Location = new System.Drawing.Point(0, 440);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(520, 22);
            this.txtCommand.TabIndex = 674;
            this.txtCommand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCommand_KeyUp);
            // 
            // txtOutput
            // 
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutput.Location = new System.Drawing.Point(0, 72);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput.Size = new System.Drawing.Size(520, 368);
            this.txtOutput.TabIndex = 717;
            // 
            // frmDiagnostics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(744, 510);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.txtCommand);
            this.Controls.Add(this.dialogSectionHeader6);
            this.Controls.Add(this.pnlSettings);
            this.Name = "frmDiagnostics";
            this.SaveText = "";
            this.Text = "EID Diagnostic Tool";
            this.Theme = ValraLin.Data.Enums.Theme.Green;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSettings, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader6, 0);
            this.Controls.SetChildIndex(this.txtCommand, 0);
            this.Controls.SetChildIndex(this.txtOutput, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHandshake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStopBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
