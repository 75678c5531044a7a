/*
 * Shows a modal dialog where the user picks how EBV data is displayed, and keeps the choice both
 * in the DisplayStyle property and in the saved cattle settings. The constructor seeds
 * DisplayStyle from the setting and loads the button images. Each of the two buttons writes its
 * code, saves the settings and closes the dialog with OK.
 */
using Infragistics.Win;
using Logos = RalveLia.Common.Images.Logos;
using static ValraLin.Extensions;
using RalveLia.Common.Images;
using System;


#nullable disable
namespace RalveLia.Cattle.EbvItems;

public class frmDisplayStyle : ValraLin.Forms.EditForm
{
	private System.ComponentModel.IContainer components = null;

	private Infragistics.Win.Misc.UltraPanel ultraPanel1;

	private Infragistics.Win.Misc.UltraButton btnRalveLia;

	private Infragistics.Win.Misc.UltraLabel ultraLabel2;

	private Infragistics.Win.Misc.UltraLabel ultraLabel1;

	private Infragistics.Win.Misc.UltraButton btnBasco;


	/// <summary>
	/// Holds 1 or 2 after a button click; otherwise it keeps the stored setting, which this code
	/// does not range-check.
	/// </summary>
	public int DisplayStyle { get; set; }

	public frmDisplayStyle()
	{
		InitializeComponent();
		SetHeader("EBV Display Style");
		// Starts from the saved value, so closing without picking leaves DisplayStyle unchanged.
		DisplayStyle = RalveLia.Data.Settings.Cattle.EbvDisplay;
		btnRalveLia.LoadImages(Logos.Normal.PhRalveLia48x48, Logos.Hot.PhRalveLia48x48);
		btnBasco.LoadImages(Logos.Normal.Basco48x48, Logos.Hot.Basco48x48);
	}

	private void btnRalveLia_Click(object sender, EventArgs e)
	{
		// The RalveLia button stores 1 and the BASCO button stores 2.
		DisplayStyle = 1;
		RalveLia.Data.Settings.Cattle.EbvDisplay = 1;
		RalveLia.Data.Settings.Cattle.Save();
		// Setting DialogResult closes the modal dialog, and the setting is already saved, so
		// callers see the new value once ShowDialog returns.
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void btnBasco_Click(object sender, EventArgs e)
	{
		DisplayStyle = 2;
		RalveLia.Data.Settings.Cattle.EbvDisplay = 2;
		RalveLia.Data.Settings.Cattle.Save();
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// pnlButtons is not declared in this class, so it comes from the EditForm base. Layout is
	/// suspended while controls are placed and resumed at the end, so the form is laid out once.
	/// </summary>
	private void InitializeComponent()
	{
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
		this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.btnBasco = new Infragistics.Win.Misc.UltraButton();
		this.btnRalveLia = new Infragistics.Win.Misc.UltraButton();
		this.pnlButtons.ClientArea.SuspendLayout();
		this.pnlButtons.SuspendLayout();
		this.ultraPanel1.ClientArea.SuspendLayout();
		this.ultraPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlButtons
		// 
		this.pnlButtons.Location = new System.Drawing.Point(0, 247);
		this.pnlButtons.Size = new System.Drawing.Size(400, 48);
		this.pnlButtons.StyleSetName = "PrintScreen";
		// 
		// ultraPanel1
		// 
		this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
		this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
		this.ultraPanel1.ClientArea.Controls.Add(this.btnBasco);
		this.ultraPanel1.ClientArea.Controls.Add(this.btnRalveLia);
		this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
		this.ultraPanel1.Name = "ultraPanel1";
		this.ultraPanel1.Size = new System.Drawing.Size(400, 200);
		this.ultraPanel1.StyleSetName = "DialogPanel";
		this.ultraPanel1.TabIndex = 678;
		// 
		// ultraLabel2
		// 
		appearance1.TextHAlignAsString = "Center";
		this.ultraLabel2.Appearance = appearance1;
		this.ultraLabel2.Location = new System.Drawing.Point(208, 144);
		this.ultraLabel2.Name = "ultraLabel2";
		this.ultraLabel2.Size = new System.Drawing.Size(144, 32);
		this.ultraLabel2.StyleSetName = "GrayNoteLabelCustom";
		this.ultraLabel2.TabIndex = 3;
		this.ultraLabel2.Text = "Displays data read directly from the BASCO website";
		// 
		// ultraLabel1
		// 
		appearance2.TextHAlignAsString = "Center";
		this.ultraLabel1.Appearance = appearance2;
		this.ultraLabel1.Location = new System.Drawing.Point(40, 144);
		this.ultraLabel1.Name = "ultraLabel1";
		this.ultraLabel1.Size = new System.Drawing.Size(144, 32);
		this.ultraLabel1.StyleSetName = "GrayNoteLabelCustom";
		this.ultraLabel1.TabIndex = 2;
		this.ultraLabel1.Text = "Displays data imported\r\ninto RalveLia";
		// 
		// btnBasco
		// 
		appearance3.FontData.SizeInPoints = 8.5f;
		appearance3.ForeColor = System.Drawing.Color.DimGray;
		appearance3.ImageHAlign = HAlign.Center;
		appearance3.ImageVAlign = VAlign.Middle;
		appearance3.TextVAlignAsString = "Bottom";
		this.btnBasco.Appearance = appearance3;
		this.btnBasco.ImageSize = new System.Drawing.Size(48, 48);
		this.btnBasco.Location = new System.Drawing.Point(232, 40);
		this.btnBasco.Name = "btnBasco";
		this.btnBasco.Size = new System.Drawing.Size(96, 96);
		this.btnBasco.StyleSetName = "Custom";
		this.btnBasco.TabIndex = 1;
		this.btnBasco.TabStop = false;
		this.btnBasco.Text = "BASCO";
		this.btnBasco.Click += new System.EventHandler(this.btnBasco_Click);
		// 
		// btnRalveLia
		// 
		appearance4.FontData.SizeInPoints = 8.5f;
		appearance4.ForeColor = System.Drawing.Color.DimGray;
		appearance4.ImageHAlign = HAlign.Center;
		appearance4.ImageVAlign = VAlign.Middle;
		appearance4.TextVAlignAsString = "Bottom";
		this.btnRalveLia.Appearance = appearance4;
		this.btnRalveLia.ImageSize = new System.Drawing.Size(48, 48);
		this.btnRalveLia.Location = new System.Drawing.Point(64, 40);
		this.btnRalveLia.Name = "btnRalveLia";
		this.btnRalveLia.Size = new System.Drawing.Size(96, 96);
		this.btnRalveLia.StyleSetName = "Custom";
		this.btnRalveLia.TabIndex = 0;
		this.btnRalveLia.TabStop = false;
		this.btnRalveLia.Text = "RalveLia";
		this.btnRalveLia.Click += new System.EventHandler(this.btnRalveLia_Click);
		// 
		// frmDisplayStyle
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(400, 295);
		this.Controls.Add(this.ultraPanel1);
		this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
		this.Name = "frmDisplayStyle";
		this.SaveText = "";
		this.Text = "EBV Display Style";
		this.Theme = ValraLin.Data.Enums.Theme.Cattle;
		this.Controls.SetChildIndex(this.pnlButtons, 0);
		this.Controls.SetChildIndex(this.ultraPanel1, 0);
		this.pnlButtons.ClientArea.ResumeLayout(false);
		this.pnlButtons.ResumeLayout(false);
		this.ultraPanel1.ClientArea.ResumeLayout(false);
		this.ultraPanel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}

}
