/*
 * Shows the log messages stored for one GUID-based internal ID and lets the user inspect them one
 * at a time. The constructor parses the ID, fetches the messages and binds them to a grid that
 * lists time and message type. Double-clicking a row fills a JSON text box with that row's
 * contents, indented, and a label with its correlation ID. The copy and print buttons act only on
 * whatever those two controls currently hold, so they have nothing useful to work on until a row
 * has been double-clicked.
 */
using RalveLia.Data;
using RalveLia.Data.Communication;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Common.Images;
using Newtonsoft.Json;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Images;
using ValraLin.Print;
using System;
using System.Linq;
using System.Windows.Forms;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Derives from EditForm, which supplies pnlButtons, SetHeader, CancelText and SaveText used
    /// below.
    /// </summary>
    public class frmLiMessages : EditForm
    {
        #region Private Designer Fields

        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel pnlMessages;
        private UltraPanel pnlJson;
        protected ValraLin.Grid.CyvirenGrid gridMessages;
        private DialogSectionHeader dialogSectionHeader1;
        private DialogSectionHeader hdrMessages;
        /// <summary>
        /// Empty until a row is double-clicked, and then replaced by each later double-click.
        /// </summary>
        private UltraTextEditor txtJson;
        private UltraLabel lblDivider;
        private ImageButton btnCopy;
        private ImageButton btnPrint;
        private UltraPictureBox picLogo;
        private UltraPanel ultraPanel1;
        /// <summary>
        /// Empty until a row is double-clicked, which makes the correlation ID copy button do
        /// nothing until then.
        /// </summary>
        private Label lblCorrelationId;
        private DialogSectionHeader dialogSectionHeader2;
        private ImageButton btnCopyCorrelationId;

        #endregion

        #region Construction and Destruction

        public frmLiMessages(string internalId)
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();

            SetHeader("Messages");
            picLogo.Image = Logos.Normal.LivestockInformation89x24;

            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnCopy.LoadImages(ValraLin.Images.Size24x24.Normal.Copy, ValraLin.Images.Size24x24.Hot.Copy);
            btnCopyCorrelationId.LoadImages(ValraLin.Images.Size24x24.Normal.Copy, ValraLin.Images.Size24x24.Hot.Copy);

            // new Guid throws if internalId is not a valid GUID string, so the form cannot open
            // then.
            var messages = Log.Get(303, new Guid(internalId));

            // Rows.Count, checked just below, reflects this binding.
            gridMessages.DataSource = messages.ToList();

            // With no rows there is no grid content below the header, so the header draws its own
            // bottom line.
            if (gridMessages.Rows.Count == 0)
            {
                hdrMessages.BottomLine = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Designer Generated Code

        /// <summary>
        /// Builds a 320-pixel message list on the left, a 1-pixel divider, and a JSON panel filling
        /// the rest with a 56-pixel correlation ID strip docked at its bottom. Layout is suspended
        /// while controls are added and resumed at the end.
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlJson = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopy = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.txtJson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            this.gridMessages = new ValraLin.Grid.CyvirenGrid();
            this.hdrMessages = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCorrelationId = new System.Windows.Forms.Label();
            this.btnCopyCorrelationId = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlJson.ClientArea.SuspendLayout();
            this.pnlJson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).BeginInit();
            this.pnlMessages.ClientArea.SuspendLayout();
            this.pnlMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 511);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlJson);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblDivider);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlMessages);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(784, 464);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlJson.ClientArea
            // 
            this.pnlJson.ClientArea.Controls.Add(this.txtJson);
            this.pnlJson.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlJson.ClientArea.Controls.Add(this.btnCopy);
            this.pnlJson.ClientArea.Controls.Add(this.btnPrint);
            this.pnlJson.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJson.Location = new System.Drawing.Point(321, 0);
            this.pnlJson.Name = "pnlJson";
            this.pnlJson.Size = new System.Drawing.Size(463, 464);
            this.pnlJson.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopy.Appearance = appearance1;
            this.btnCopy.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCopy.Location = new System.Drawing.Point(439, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(24, 24);
            this.btnCopy.TabIndex = 658;
            this.btnCopy.TabStop = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance2;
            this.btnPrint.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.Location = new System.Drawing.Point(416, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.TabIndex = 657;
            this.btnPrint.TabStop = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtJson
            // 
            this.txtJson.AcceptsReturn = true;
            this.txtJson.AcceptsTab = true;
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 10F;
            this.txtJson.Appearance = appearance3;
            this.txtJson.AutoSize = false;
            this.txtJson.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJson.Location = new System.Drawing.Point(0, 24);
            this.txtJson.Multiline = true;
            this.txtJson.Name = "txtJson";
            this.txtJson.Size = new System.Drawing.Size(463, 384);
            this.txtJson.StyleSetName = "Custom";
            this.txtJson.TabIndex = 656;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Message";
            // 
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(320, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 464);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 2;
            // 
            // pnlMessages.ClientArea
            // 
            this.pnlMessages.ClientArea.Controls.Add(this.gridMessages);
            this.pnlMessages.ClientArea.Controls.Add(this.hdrMessages);
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMessages.Location = new System.Drawing.Point(0, 0);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(320, 464);
            this.pnlMessages.TabIndex = 0;
            // 
            // gridMessages
            // 
            this.gridMessages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMessages.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridMessages.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMessages.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMessages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMessages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMessages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMessages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMessages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessages.LayoutName = null;
            this.gridMessages.Location = new System.Drawing.Point(0, 24);
            this.gridMessages.Name = "gridMessages";
            this.gridMessages.CyvirenLayout = null;
            this.gridMessages.Size = new System.Drawing.Size(320, 440);
            this.gridMessages.StyleSetName = "PrintScreen";
            this.gridMessages.TabIndex = 653;
            this.gridMessages.Text = "grid1";
            this.gridMessages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMessages_InitializeLayout);
            this.gridMessages.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMessages_DoubleClickRow);
            // 
            // hdrMessages
            // 
            this.hdrMessages.BottomLine = false;
            this.hdrMessages.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrMessages.Location = new System.Drawing.Point(0, 0);
            this.hdrMessages.Name = "hdrMessages";
            this.hdrMessages.Size = new System.Drawing.Size(320, 24);
            this.hdrMessages.TabIndex = 654;
            this.hdrMessages.Title = "Double click to view";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(680, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 688;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCopyCorrelationId);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCorrelationId);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 408);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(463, 56);
            this.ultraPanel1.TabIndex = 659;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader2.TabIndex = 656;
            this.dialogSectionHeader2.Title = "Correlation ID";
            // 
            // lblCorrelationId
            // 
            this.lblCorrelationId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCorrelationId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrelationId.ForeColor = System.Drawing.Color.Black;
            this.lblCorrelationId.Location = new System.Drawing.Point(0, 24);
            this.lblCorrelationId.Name = "lblCorrelationId";
            this.lblCorrelationId.Size = new System.Drawing.Size(463, 32);
            this.lblCorrelationId.TabIndex = 657;
            this.lblCorrelationId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCopyCorrelationId
            // 
            this.btnCopyCorrelationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyCorrelationId.Appearance = appearance7;
            this.btnCopyCorrelationId.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCopyCorrelationId.Location = new System.Drawing.Point(439, 0);
            this.btnCopyCorrelationId.Name = "btnCopyCorrelationId";
            this.btnCopyCorrelationId.Size = new System.Drawing.Size(24, 24);
            this.btnCopyCorrelationId.TabIndex = 660;
            this.btnCopyCorrelationId.TabStop = false;
            this.btnCopyCorrelationId.Click += new System.EventHandler(this.btnCopyCorrelationId_Click);
            // 
            // frmLiMessages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.PassThru;
            this.Name = "frmLiMessages";
            this.SaveText = "";
            this.ShowIcon = false;
            this.Text = "Livestock Information";
            this.Theme = ValraLin.Data.Enums.Theme.Demographics;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlJson.ClientArea.ResumeLayout(false);
            this.pnlJson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).EndInit();
            this.pnlMessages.ClientArea.ResumeLayout(false);
            this.pnlMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var print = new TextPrinter();

            // Prints whatever the text box holds, even when no message has been chosen yet.
            print.PrintText(txtJson.Text);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on a null or empty string, so the copy is skipped then.
            if (string.IsNullOrEmpty(txtJson.Text)) return;
            Clipboard.SetText(txtJson.Text);
        }

        private void btnCopyCorrelationId_Click(object sender, EventArgs e)
        {
            // Same guard as the JSON copy, since the label is empty before any row is chosen.
            if (string.IsNullOrEmpty(lblCorrelationId.Text)) return;
            Clipboard.SetText(lblCorrelationId.Text);
        }

        private void gridMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the top band is configured, since the bound items are a flat list.
            var band = e.Layout.Bands[0];

            band.ColHeadersVisible = false;

            // These names must match properties of the bound items, or the column lookups below
            // fail.
            band.ColumnsShowInOrder("Timestamp", "MessageType");

            band.Columns["Timestamp"].StaticWidth(135);
            band.Columns["Timestamp"].Format = "dd/MM/yyyy HH:mm:ss";
            // Marks the grid as sorted by time, oldest first.
            band.Columns["Timestamp"].SortIndicator = SortIndicator.Ascending;

            // The value list maps stored MessageType values to their display text for sheep
            // messages.
            band.Columns["MessageType"].CreateValueList(RalveLia.Data.WebServices.LivestockInformation.Enums.LiMessageType.Sheep.ValuePairs());

            band.ViewOnly();

            // Columns stretch or shrink so that together they fill the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Each double-click overwrites both the JSON text and the correlation ID with the chosen
        /// row's values. If the unescaped contents are not valid JSON, DeserializeObject throws and
        /// neither control changes.
        /// </summary>
        private void gridMessages_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The cast holds only while Log.Get yields Message items, because ListObject is the
            // bound list item.
            var row = (ValraLin.Data.Logs.Message)e.Row.ListObject;

            // Stored contents arrive as a quoted, escaped JSON string, so it is unescaped before
            // parsing: "{\"a\":1}" becomes {"a":1}. Every literal \r\n escape is removed,
            // including any inside values.
            dynamic jsonObject = JsonConvert.DeserializeObject(row.Contents.Replace("\\\"", "\"").Replace("\\r\\n", "").Trim('"'));

            // Re-serialised with indentation so the text box shows one property per line.
            txtJson.Text = JsonConvert.SerializeObject(jsonObject, Newtonsoft.Json.Formatting.Indented);

            // The Additional field is shown as the correlation ID.
            lblCorrelationId.Text = row.Additional;
        }

        #endregion
    }
}
