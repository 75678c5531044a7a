/*
 * Collects one alert message, colour and expiry date, then writes one copy of that alert for every
 * animal id given to the constructor. As the user edits, the message box and colour picker update
 * a live preview label. The only rule checked is that the message is not empty. Save then calls
 * Update on one PortalCattleAlert per id inside a single connection and commits once at the end.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using Db = RalveLia.Data.Db;

#endregion

namespace RalveLia.Cattle.Portal.Alerts
{
	/// <summary>
	/// Summary description for frmAddAlert.
	/// </summary>
	public class frmAddAlert : EditForm
	{
		#region Fields

		/// <summary>
		/// Holds the ids that every saved alert is written for. The constructor keeps the list
		/// reference it is given, so the header count and the saved ids come from the same list.
		/// </summary>
		private readonly System.Collections.Generic.List<int> animalIds;

		private System.ComponentModel.IContainer components;
		private UltraPanel pnlBasicDetails;
		private UltraPanel ultraPanel1;

		private DialogSectionHeader dialogSectionHeader3;
		private UltraLabel lblMessage;
		private UltraTextEditor txtMessage;
		private UltraLabel lblExample;
		private UltraLabel ultraLabel3;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel1;
		private DateEditor dtpExpiry;
		private UltraColorPicker clrColour;

		#endregion Fields

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="frmAddAlert" /> class.
		/// </summary>
		public frmAddAlert(System.Collections.Generic.List<int> animalIdList)
		{
			this.InitializeComponent();

			this.animalIds = animalIdList;

			// The subtitle shows the count, so a list of 3 ids gives "3 animals".
			this.SetHeader("Add Alert", $"{this.animalIds.Count} animals");
			// Starts the expiry editor empty rather than on a date.
			this.dtpExpiry.Clear();

			this.ActiveControl = this.txtMessage;
		}

		#endregion Constructor

		#region Form Methods

		/// <summary>
		/// Runs all of the validation routines for the form.
		/// </summary>
		/// <returns>Returns true if validation passes.</returns>
		protected override bool Validation()
		{
			// Resetting errors first means only problems found in this run decide the
			// CheckAllValidation result.
			this.ClearAllErrors();

			this.Message_Validation();

			return this.CheckAllValidation();
		}

		protected override void Save()
		{
			this.Status = "Saving Alerts";

			using (var connection = Db.Farm.Connection.DbConnection)
			{
				connection.Open(true);

				// Every alert gets the same text, colour and expiry, and only AnimalId differs. An
				// empty id list writes nothing but still reaches Commit.
				foreach (var animalId in this.animalIds)
				{
					var item = new Data.Portal.PortalCattleAlert
					{
						AnimalId = animalId,
						AlertMessage = this.txtMessage.Text,
						AlertColour = this.clrColour.Color,
						ExpiryDate = this.dtpExpiry.Value
					};
					item.Update();
				}

				// Commit is reached only after every Update has returned. An exception inside the
				// loop leaves the using block without committing.
				connection.Commit();
			}
		}

		#endregion Form Methods


		private void txtMessage_TextChanged(object sender, EventArgs e)
		{
			// Copies the typed text into the preview label as the user types.
			this.lblExample.Text = this.txtMessage.Text;
		}

		private void clrColour_ValueChanged(object sender, EventArgs e)
		{
			this.lblExample.Appearance.BackColor = this.clrColour.Color;
			// The text colour is derived from the chosen background colour by FontBlackWhite.
			this.lblExample.Appearance.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(this.clrColour.Color);
		}

		private void txtMessage_Validating(object sender, CancelEventArgs e)
		{
			// Checks the message again as focus leaves the box, so the error shows before Save is
			// pressed.
			this.Message_Validation();
		}

		private void Message_Validation()
		{
			// Clearing first stops the same missing-message error from being added twice when
			// Validating fires more than once.
			this.ClearError(-1, this.txtMessage);

			// Only emptiness is checked here, because length is already capped at 20 characters by
			// the MaxLength set in InitializeComponent.
			if (this.txtMessage.Empty())
			{
				this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Message"),
					this.txtMessage, this.lblMessage);
			}
		}

		/// <summary>
		/// Called when the user presses a key in the frms controls. Used to call the form's NavigateControl function.
		/// </summary>
		/// <param name="sender">A reference to the object.</param>
		/// <param name="e">The event arguments.</param>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.txtMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblExample = new Infragistics.Win.Misc.UltraLabel();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            //
            // pnlBasicDetails.ClientArea
            //
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 685;
            // 
            // ultraPanel1
            // 
            //
            // ultraPanel1.ClientArea
            //
            this.ultraPanel1.ClientArea.Controls.Add(this.clrColour);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpExpiry);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblExample);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 120);
            this.ultraPanel1.TabIndex = 678;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 679;
            this.dialogSectionHeader3.Title = "Alert";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(16, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(104, 23);
            this.lblMessage.StyleSetName = "OptionalLabel";
            this.lblMessage.TabIndex = 606;
            this.lblMessage.Text = "Message:";
            // 
            // txtMessage
            // 
            this.txtMessage.AutoSize = false;
            this.txtMessage.Location = new System.Drawing.Point(128, 8);
            this.txtMessage.MaxLength = 20;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(200, 23);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.Tag = "";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.txtMessage.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.txtMessage.Validating += new CancelEventHandler(this.txtMessage_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 606;
            this.ultraLabel1.Text = "Colour:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 606;
            this.ultraLabel2.Text = "Expiry:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 606;
            this.ultraLabel3.Text = "Example:";
            // 
            // lblExample
            // 
			var appearance1 = new Infragistics.Win.Appearance();
			appearance1.BorderColor = System.Drawing.Color.Silver;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lblExample.Appearance = appearance1;
			this.lblExample.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblExample.Location = new System.Drawing.Point(128, 80);
			this.lblExample.Name = "lblExample";
			this.lblExample.Size = new System.Drawing.Size(200, 23);
			this.lblExample.StyleSetName = "Custom";
			this.lblExample.TabIndex = 4;
			this.lblExample.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpExpiry
			// 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton());
            this.dtpExpiry.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 56);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // clrColour
            // 
            this.clrColour.AutoSize = false;
            this.clrColour.Color = System.Drawing.Color.White;
            this.clrColour.Font = new System.Drawing.Font("Arial", 10F);
            this.clrColour.Location = new System.Drawing.Point(128, 32);
            this.clrColour.Name = "clrColour";
            this.clrColour.Size = new System.Drawing.Size(200, 23);
            this.clrColour.TabIndex = 2;
            this.clrColour.Text = "White";
            this.clrColour.ValueChanged += new System.EventHandler(this.clrColour_ValueChanged);
            this.clrColour.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // frmAddAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddAlert";
            this.Text = "Add Alert";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
