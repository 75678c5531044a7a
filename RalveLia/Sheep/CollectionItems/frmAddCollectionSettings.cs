/*
 * Loads the sheep collection defaults from Data.Settings.Sheep into seven dropdowns and writes
 * them back when the form saves. The constructor fills the controls and also keeps each starting
 * value in a read-only Original property. Save copies every dropdown back into the same setting it
 * was loaded from, then persists the settings. Every input dropdown sends its KeyUp event through
 * OnNavigateControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using RalveLia.Data.Sheep;
using RalveLia.Common.Sheep.FlockItems;
using Enums = RalveLia.Data.Sheep.Enums;


namespace RalveLia.Sheep.CollectionItems
{
	public class frmAddCollectionSettings : EditForm
	{
		#region Fields
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddCollectionCentre;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private MemoryDropDown ddBreed;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private DialogSectionHeader dialogSectionHeader1;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddSlaughterhouse;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblSheepType;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private Infragistics.Win.Misc.UltraLabel lblMovedTo;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraLabel lblHaulierType;
		private IntDropDown ddHaulierType;
		#endregion Fields

		public frmAddCollectionSettings()
		{
			// This must run first, because the dropdown fields are created here and are null until
			// then.
			this.InitializeComponent();
			this.SetHeader("Add Collection");

			//Populate haulier types
			ddHaulierType.Populate(Enums.HaulierType.ValuePairs(false));


			//Show the current settings, since any changes made to these fields will be saved
			//to the settings when the user clicks the save button
			ddCollectionCentre.LocationId = this.OriginalCollectionCentre = Data.Settings.Sheep.CollectionCentre;
			ddFlock.FlockId = this.OriginalFlock = Data.Settings.Sheep.CollectionFlock;
			ddSheepType.TypeId = this.OriginalSheepType = Data.Settings.Sheep.CollectionSheepType;
			ddSlaughterhouse.LocationId = this.OriginalSlaughterhouse = Data.Settings.Sheep.CollectionSlaughterHouse;
			ddBreed.Text = this.OriginalBreed = Data.Settings.Sheep.Breed;
			ddHaulier.ContactId = this.OriginalHaulier = Data.Settings.Sheep.CollectionHaulier;
			// The value is assigned only after the haulier type list was populated above, so the
			// stored number can match an item in the list.
			ddHaulierType.Value = this.OriginalHaulierType = Data.Settings.Sheep.CollectionHaulierType;
		}

		#region Properties

		/// <summary>
		/// Each Original value is set once in the constructor and is never changed afterwards.
		/// After Save they still hold the values the form opened with, so a caller can compare them
		/// with the saved settings.
		/// </summary>
		public int OriginalCollectionCentre { get; }

		public int OriginalFlock { get; }

		public int OriginalSheepType { get; }

		public int OriginalSlaughterhouse { get; }

		public string OriginalBreed { get; }

		public int OriginalHaulier { get; }

		public int OriginalHaulierType { get; }
		#endregion Properties

		/// <summary>
		/// Status is set before any writes. Each dropdown maps to the same setting it was loaded
		/// from in the constructor, so a field added to one side needs the matching line on the
		/// other.
		/// </summary>
		protected override void Save()
		{
			this.Status = "Saving Settings";
			Data.Settings.Sheep.CollectionCentre = ddCollectionCentre.LocationId;
			Data.Settings.Sheep.CollectionFlock = ddFlock.FlockId;
			Data.Settings.Sheep.CollectionSheepType = ddSheepType.TypeId;
			Data.Settings.Sheep.CollectionSlaughterHouse = ddSlaughterhouse.LocationId;
			Data.Settings.Sheep.Breed = ddBreed.Text;
			Data.Settings.Sheep.CollectionHaulier = ddHaulier.ContactId;
			Data.Settings.Sheep.CollectionHaulierType = ddHaulierType.Value;
			// Persisting runs last, so all seven assignments above are included in a single save.
			Data.Settings.Sheep.Save();
		}

		/// <summary>
		/// Shared KeyUp handler for all seven input dropdowns. It passes the key to the inherited
		/// NavigateControl.
		/// </summary>
		void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		#region Disposal
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The components container is only released when disposing is true, and the null
				// check covers the case where it was never created.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion Disposal

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.ddSlaughterhouse = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ddCollectionCentre = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblHaulierType = new Infragistics.Win.Misc.UltraLabel();
			this.ddHaulierType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 359);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// panel2
			// 
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.ddSheepType);
			this.panel2.ClientArea.Controls.Add(this.ddSlaughterhouse);
			this.panel2.ClientArea.Controls.Add(this.ddFlock);
			this.panel2.ClientArea.Controls.Add(this.lblSheepType);
			this.panel2.ClientArea.Controls.Add(this.lblFlock);
			this.panel2.ClientArea.Controls.Add(this.lblMovedTo);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel2.ClientArea.Controls.Add(this.ddBreed);
			this.panel2.ClientArea.Controls.Add(this.ddCollectionCentre);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 136);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// ddSheepType
			// 
			this.ddSheepType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ddSheepType.Location = new System.Drawing.Point(128, 80);
			this.ddSheepType.Name = "ddSheepType";
			this.ddSheepType.Size = new System.Drawing.Size(184, 23);
			this.ddSheepType.TabIndex = 4;
			this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSlaughterhouse
			// 
			this.ddSlaughterhouse.Location = new System.Drawing.Point(128, 32);
			this.ddSlaughterhouse.Name = "ddSlaughterhouse";
			this.ddSlaughterhouse.Size = new System.Drawing.Size(216, 23);
			this.ddSlaughterhouse.TabIndex = 2;
			this.ddSlaughterhouse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point(128, 56);
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size(184, 23);
			this.ddFlock.TabIndex = 3;
			this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSheepType
			// 
			this.lblSheepType.Location = new System.Drawing.Point(8, 80);
			this.lblSheepType.Name = "lblSheepType";
			this.lblSheepType.Size = new System.Drawing.Size(112, 23);
			this.lblSheepType.StyleSetName = "OptionalLabel";
			this.lblSheepType.TabIndex = 652;
			this.lblSheepType.Text = "Sheep Type:";
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point(24, 56);
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size(96, 23);
			this.lblFlock.StyleSetName = "OptionalLabel";
			this.lblFlock.TabIndex = 653;
			this.lblFlock.Text = "Flock:";
			// 
			// lblMovedTo
			// 
			this.lblMovedTo.Location = new System.Drawing.Point(0, 32);
			this.lblMovedTo.Name = "lblMovedTo";
			this.lblMovedTo.Size = new System.Drawing.Size(120, 23);
			this.lblMovedTo.StyleSetName = "OptionalLabel";
			this.lblMovedTo.TabIndex = 654;
			this.lblMovedTo.Text = "Slaughterhouse:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 639;
			this.ultraLabel1.Text = "Breed:";
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 104);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(184, 23);
			this.ddBreed.TabIndex = 5;
			this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCollectionCentre
			// 
			this.ddCollectionCentre.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.CollectionCentre;
			this.ddCollectionCentre.Location = new System.Drawing.Point(128, 8);
			this.ddCollectionCentre.Name = "ddCollectionCentre";
			this.ddCollectionCentre.Size = new System.Drawing.Size(216, 23);
			this.ddCollectionCentre.TabIndex = 1;
			this.ddCollectionCentre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 615;
			this.ultraLabel2.Text = "Collection Centre:";
			// 
			// ddHaulier
			// 
			this.ddHaulier.Location = new System.Drawing.Point(128, 8);
			this.ddHaulier.Name = "ddHaulier";
			this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.ActivePersons;
			this.ddHaulier.Size = new System.Drawing.Size(216, 23);
			this.ddHaulier.TabIndex = 1;
			this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel13.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 637;
			this.ultraLabel13.Text = "Haulier:";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(352, 312);
			this.ultraPanel2.TabIndex = 677;
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblHaulierType);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddHaulierType);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddHaulier);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel13);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(352, 100);
			this.ultraPanel1.TabIndex = 2;
			// 
			// lblHaulierType
			// 
			this.lblHaulierType.Location = new System.Drawing.Point(16, 32);
			this.lblHaulierType.Name = "lblHaulierType";
			this.lblHaulierType.Size = new System.Drawing.Size(104, 23);
			this.lblHaulierType.StyleSetName = "OptionalLabel";
			this.lblHaulierType.TabIndex = 651;
			this.lblHaulierType.Text = "Haulier Type:";
			// 
			// ddHaulierType
			// 
			this.ddHaulierType.AutoSize = false;
			this.ddHaulierType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddHaulierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddHaulierType.Location = new System.Drawing.Point(128, 32);
			this.ddHaulierType.Name = "ddHaulierType";
			this.ddHaulierType.Size = new System.Drawing.Size(184, 23);
			this.ddHaulierType.TabIndex = 2;
			this.ddHaulierType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 673;
			this.dialogSectionHeader2.Title = "Dispatch Haulier";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 672;
			this.dialogSectionHeader1.Title = "Collection settings";
			// 
			// frmAddCollectionSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 407);
			this.Controls.Add(this.ultraPanel2);
			this.Name = "frmAddCollectionSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Vista;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel2, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

	}
}
