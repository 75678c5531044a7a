/*
 * A dialog for editing a console animal's management group, management pen and herd, with its
 * eartag shown in a label. The constructor copies the item's values into the controls. Save, which
 * overrides the EditForm base, writes the control values back onto the same ConsoleItem and then
 * calls Update on its Animal.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Dialogs;
using ValraLin.ErrorChecking;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Cattle.EartagItems;
using DefaultableBoolean = Infragistics.Win.DefaultableBoolean;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ConsoleItems
{
	public class frmEditConsoleAnimal : EditForm
	{
		/// <summary>
		/// Save writes back into this same item rather than into a new one.
		/// </summary>
		readonly ConsoleItem animal;

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraLabel lblDeathDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private RalveLia.Common.Cattle.EartagItems.EartagLabel tagEartag;
		private ManagementPenItems.ManagementPenDropDown ddManagementPen;
		private Infragistics.Win.Misc.UltraLabel ultraLabel93;
		private RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel lblHerd;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
		#endregion

		public frmEditConsoleAnimal(ConsoleItem animal)
		{
			// This must run first, because it creates the controls that the following lines fill.
			InitializeComponent();
			this.animal = animal;
			this.SetHeader("Edit Animal");

			this.tagEartag.Eartag = animal.Eartag;
			this.ddManagementGroup.GroupId = animal.ManagementGroup;
			this.ddManagementPen.PenId = animal.ManagementPen;
			this.ddHerd.Text = animal.Herd;
			// Focus starts on the group drop-down, the first field in tab order (TabIndex 1).
			ActiveControl = ddManagementGroup;
		}

		protected override void Save()
		{
			Status = "Saving";
			animal.ManagementGroup = this.ddManagementGroup.GroupId;
			animal.ManagementPen = this.ddManagementPen.PenId;
			animal.Herd = this.ddHerd.Text;
			// Update runs only after all three values are copied, so it sees the edited values.
			animal.Animal.Update();
		}
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so only the base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out the eartag, group, pen and herd rows inside panel8 beneath the header. The herd
		/// drop-down gets one preset entry and a 20-character limit.
		/// </summary>
		private void InitializeComponent()
		{
			var toolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Pen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var toolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			panel8 = new Infragistics.Win.Misc.UltraPanel();
			lblDeathDate = new Infragistics.Win.Misc.UltraLabel();
			hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagLabel();
			ddManagementPen = new ManagementPenItems.ManagementPenDropDown();
			ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
			ddManagementGroup = new RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown();
			ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			lblHerd = new Infragistics.Win.Misc.UltraLabel();
			ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
			pnlButtons.SuspendLayout();
			pnlBasicDetails.ClientArea.SuspendLayout();
			pnlBasicDetails.SuspendLayout();
			panel8.ClientArea.SuspendLayout();
			panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ddHerd).BeginInit();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Location = new System.Drawing.Point(0, 375);
			pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			pnlBasicDetails.ClientArea.Controls.Add(panel8);
			pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
			pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			pnlBasicDetails.Name = "pnlBasicDetails";
			pnlBasicDetails.Size = new System.Drawing.Size(368, 328);
			pnlBasicDetails.StyleSetName = "DialogPanel";
			pnlBasicDetails.TabIndex = 675;
			pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			panel8.ClientArea.Controls.Add(lblHerd);
			panel8.ClientArea.Controls.Add(ddHerd);
			panel8.ClientArea.Controls.Add(ddManagementPen);
			panel8.ClientArea.Controls.Add(ultraLabel93);
			panel8.ClientArea.Controls.Add(ddManagementGroup);
			panel8.ClientArea.Controls.Add(ultraLabel7);
			panel8.ClientArea.Controls.Add(tagEartag);
			panel8.ClientArea.Controls.Add(lblDeathDate);
			panel8.Dock = System.Windows.Forms.DockStyle.Top;
			panel8.Location = new System.Drawing.Point(0, 24);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(368, 184);
			panel8.TabIndex = 1;
			// 
			// lblDeathDate
			// 
			lblDeathDate.Location = new System.Drawing.Point(0, 8);
			lblDeathDate.Name = "lblDeathDate";
			lblDeathDate.Size = new System.Drawing.Size(120, 23);
			lblDeathDate.StyleSetName = "OptionalLabel";
			lblDeathDate.TabIndex = 587;
			lblDeathDate.Text = "Eartag:";
			// 
			// hdrPedigree
			// 
			hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			hdrPedigree.Location = new System.Drawing.Point(0, 0);
			hdrPedigree.Name = "hdrPedigree";
			hdrPedigree.Size = new System.Drawing.Size(368, 24);
			hdrPedigree.TabIndex = 647;
			hdrPedigree.Title = "Animal details";
			// 
			// tagEartag
			// 
			tagEartag.BackColor = System.Drawing.Color.White;
			tagEartag.Eartag = "";
			tagEartag.Location = new System.Drawing.Point(128, 8);
			tagEartag.Name = "tagEartag";
			tagEartag.Size = new System.Drawing.Size(200, 23);
			tagEartag.StyleSetName = "EartagControl";
			tagEartag.TabIndex = 648;
			// 
			// ddManagementPen
			// 
			ddManagementPen.Location = new System.Drawing.Point(128, 56);
			ddManagementPen.Name = "ddManagementPen";
			ddManagementPen.Size = new System.Drawing.Size(232, 23);
			ddManagementPen.TabIndex = 2;
			// 
			// ultraLabel93
			// 
			ultraLabel93.Cursor = System.Windows.Forms.Cursors.Help;
			ultraLabel93.Location = new System.Drawing.Point(8, 56);
			ultraLabel93.Name = "ultraLabel93";
			ultraLabel93.Size = new System.Drawing.Size(112, 23);
			ultraLabel93.StyleSetName = "OptionalLabel";
			ultraLabel93.TabIndex = 698;
			ultraLabel93.Text = "MPen:";
			toolTipInfo4.ToolTipText = "Management Pen";
			this.ToolTipController.SetUltraToolTip(ultraLabel93, toolTipInfo4);
			// 
			// ddManagementGroup
			// 
			ddManagementGroup.Location = new System.Drawing.Point(128, 32);
			ddManagementGroup.Name = "ddManagementGroup";
			ddManagementGroup.Size = new System.Drawing.Size(232, 23);
			ddManagementGroup.TabIndex = 1;
			// 
			// ultraLabel7
			// 
			ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
			ultraLabel7.Location = new System.Drawing.Point(8, 32);
			ultraLabel7.Name = "ultraLabel7";
			ultraLabel7.Size = new System.Drawing.Size(112, 23);
			ultraLabel7.StyleSetName = "OptionalLabel";
			ultraLabel7.TabIndex = 697;
			ultraLabel7.Text = "MGroup:";
			toolTipInfo5.ToolTipText = "Management Group";
			this.ToolTipController.SetUltraToolTip(ultraLabel7, toolTipInfo5);
			// 
			// lblHerd
			// 
			lblHerd.Location = new System.Drawing.Point(16, 80);
			lblHerd.Name = "lblHerd";
			lblHerd.Size = new System.Drawing.Size(104, 23);
			lblHerd.StyleSetName = "OptionalLabel";
			lblHerd.TabIndex = 702;
			lblHerd.Text = "Herd:";
			// 
			// ddHerd
			// 
			ddHerd.AutoSize = false;
			ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			valueListItem1.DataValue = "RB209";
			valueListItem1.DisplayText = "RB209";

			ddHerd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
					valueListItem1});
			ddHerd.Key = "RalveLia.Cattle.Herd";
			ddHerd.Location = new System.Drawing.Point(128, 80);
			ddHerd.MaxLength = 20;
			ddHerd.Name = "ddHerd";
			ddHerd.Size = new System.Drawing.Size(200, 23);
			ddHerd.TabIndex = 3;
			// 
			// frmEditConsoleAnimal
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(368, 423);
			Controls.Add(pnlBasicDetails);
			Name = "frmEditConsoleAnimal";
			Text = "Edit Animal";
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlBasicDetails, 0);
			pnlButtons.ResumeLayout(false);
			pnlBasicDetails.ClientArea.ResumeLayout(false);
			pnlBasicDetails.ResumeLayout(false);
			panel8.ClientArea.ResumeLayout(false);
			panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ddHerd).EndInit();
			ResumeLayout(false);

		}
	}
}
