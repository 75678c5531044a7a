/*
 * Shows one cattle event's date and type as read-only labels and lets the user change the animal's
 * status recorded at that event. The constructor fills the status drop-down and the labels from
 * the event it is given. Validation clears earlier errors and reruns the same status check that
 * runs when the drop-down loses focus. Save copies the selected status onto the event, then
 * updates the event and re-syncs its animal inside one opened connection, which is committed at
 * the end.
 */
namespace RalveLia.Cattle.StatusAlterationItems
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;

    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Bases;

    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;

    using Enums = RalveLia.Data.Cattle.Enums;

    public class frmEditStatusEvent : EditForm
    {
        #region Constructor
        public frmEditStatusEvent(Event cattleEvent)
        {
            InitializeComponent();
            this.CattleEvent = cattleEvent;

            this.SetHeader("View/Edit Status History");

            // Populate status drop-down
            this.ddStatus.Populate(Enums.CattleStatus.ValuePairs());

            // Note: set the event date and status of animal at the time of event (will not be updated if the date changes for this event).
            this.lblEventDate.Text = cattleEvent.EventDate.ToShortDateString();
            this.lblEventType.Text = Enums.EventType.ToString(cattleEvent.EventType);
            // The drop-down is populated before its value is set, so the stored status can match
            // an entry in the list.
            this.ddStatus.Value = cattleEvent.CattleStatusAtEvent;


            // Note: Ensure that the 1st control is active (grab focus) by removing the focus of any other controls.
            this.ActiveControl = this.ddStatus;

        }
        #endregion

        #region Properties
        /// <summary>
        /// The event being edited, fixed at construction; Save writes the chosen status back onto
        /// this same object.
        /// </summary>
        public Event CattleEvent { get; }
        #endregion

        #region Methods

        #region Validation
        /// <summary>
        /// Clearing first means an error left from an earlier attempt cannot decide the result
        /// returned by CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            // Note: Clear all error control ErrorProviders to ensure they are cleared of message before validation.
            this.ClearAllErrors();

            // Check each control for error and show ErrorProviders.
            this.Status_Validation();

            return this.CheckAllValidation();
        }
        #endregion
        
        #region Save
        protected override void Save()
        {
            this.Status = "Preparing Save";

            // The selection is copied onto the event before the connection opens, so the Update
            // call below persists the new status.
            this.CattleEvent.CattleStatusAtEvent = this.ddStatus.Value;

            // Save all the changes in one transaction.
            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                this.Status = "Updating";
                // The event update and the animal re-sync both run on the connection opened above,
                // and neither is committed until Commit runs.
                this.CattleEvent.Update();
                this.CattleEvent.Animal.ReSync();

                connection.Commit();
            }
        }
        #endregion

        #region Events (Validation)
        private void ddStatus_Validating(object sender, CancelEventArgs e)
        {
            Status_Validation();
        }
        #endregion

        #endregion

        #region Methods (Validation)

        #region Main page
        /// <summary>
        /// Error id -1 is used both to clear and to add, so each run removes the previous status
        /// error first. An empty selection then marks both the drop-down and its label.
        /// </summary>
        private void Status_Validation()
        {
            // Check combo box selection.
            this.ClearError(-1, this.ddStatus);
            if (this.ddStatus.Empty)
            {
                AddError(
                    -1,
                    ValidationMessage.MissingSelect("Cattle status"),
                    this.ddStatus,
                    this.lblCattleStatus);
            }
        }
        #endregion

        #endregion

        #region Events (Navigation)
        /// <summary>
        /// Event for handling handle control navigation (NOT CONFIGURED FOR OnKeyDown Mode - activates OnValidation FIRST)
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // This handler is wired to the drop-down's KeyUp event in InitializeComponent.
            this.NavigateControl(sender, e);
        }
        #endregion

        #region Inherited from Parent Form

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// The details panel sits at y=47 above the button panel at y=351 in the 368x399 dialog.
        /// The drop-down's KeyUp and Validating handlers are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditStatusEvent));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblEventType = new Infragistics.Win.Misc.UltraLabel();
            this.lblEventDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 305);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 239);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 657;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 240);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 65);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblEventType);
            this.panel8.ClientArea.Controls.Add(this.lblEventDate);
            this.panel8.ClientArea.Controls.Add(this.ddStatus);
            this.panel8.ClientArea.Controls.Add(this.lblCattleStatus);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 2;
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 56);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 2;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(8, 56);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(112, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 644;
            this.lblCattleStatus.Text = "Cattle Status:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 645;
            this.ultraLabel1.Text = "Event Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Status History";
            // 
            // lblEventType
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lblEventType.Appearance = appearance4;
            this.lblEventType.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblEventType.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEventType.Location = new System.Drawing.Point(128, 32);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(200, 23);
            this.lblEventType.TabIndex = 704;
            this.lblEventType.UseAppStyling = false;
            this.lblEventType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblEventType.WrapText = false;
            // 
            // lblEventDate
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lblEventDate.Appearance = appearance3;
            this.lblEventDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblEventDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEventDate.Location = new System.Drawing.Point(128, 8);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(200, 23);
            this.lblEventDate.TabIndex = 704;
            this.lblEventDate.UseAppStyling = false;
            this.lblEventDate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblEventDate.WrapText = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Event Type:";
            // 
            // frmEditStatusEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Excel2007Ultra;
            this.Name = "frmEditStatusEvent";
            this.Text = "View/Edit Status History";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Controls
        private IContainer components;

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        private UltraLabel lblCattleStatus;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel lblEventType;
        private UltraLabel lblEventDate;
        #endregion
    }
}
