/*
 * Shows an animal's eartag, management tag, pedigree prefix and name as read-only labels, and lets
 * the user edit its pedigree number. The constructor fills the controls from the Animal passed in
 * and puts focus in the number box. Save, overridden from EditForm, copies the box's text onto
 * that same Animal and writes it with Update inside an opened connection, then commits. Key
 * releases in the box go to the base class's NavigateControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems
{
  public class frmEditPedigreeNumber : EditForm
  {
    // Declarations
    private readonly Animal animal;

    //==========================================================================================
    // Server routines

    protected override void Save()
    {
      this.Status = "Preparing";
      // The Animal is changed before the write, so it keeps the new number in memory even if
      // saving fails.
      this.animal.PedigreeNumber = this.txtPedigreeNumber.Text;

      // The using block disposes the connection when the block ends, whether Update returns or
      // throws.
      using (PhsConnection conn = Farm.Connection.DbConnection)
      {
        conn.Open(true);
        this.Status = "Updating Animal";
        this.animal.Update();
        // Reached only when Update returns without throwing, so a failed update is never committed
        // here.
        conn.Commit();
      }
    }

    //==========================================================================================
    // Field events

    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      // Wired to the KeyUp of the pedigree number box in InitializeComponent; it hands every key
      // release there to the base class.
      this.NavigateControl(sender, e);
    }

    //==========================================================================================
    // Window handling

    private IContainer components;
    private UltraTextEditor txtPedigreeNumber;
    private UltraPanel pnlBasicDetails;
    private UltraPanel panel4;
    private UltraLabel lblEartag;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private UltraPanel panel1;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private UltraLabel ultraLabel4;
    private ValraLin.Controls.Labels.DataDisplayLabel ddlName;
    private ValraLin.Controls.Labels.DataDisplayLabel ddlPrefix;
    private ValraLin.Controls.Labels.DataDisplayLabel ddlManagementTag;
    private UltraLabel ultraLabel3;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel1;
    private RalveLia.Common.Cattle.EartagItems.EartagLabel tagEartag;

    /// <summary>
    /// The animal must not be null, because its fields are read straight into the labels.
    /// </summary>
    public frmEditPedigreeNumber(Animal animal)
    {
      InitializeComponent();

      this.animal = animal;

      this.SetHeader("Edit Pedigree Number");

      this.tagEartag.Eartag = animal.Eartag;
      this.ddlManagementTag.Text = animal.ManagementTag;
      this.ddlPrefix.Text = animal.PedigreePrefix;
      this.ddlName.Text = animal.PedigreeName;

      // The text is saved back unchecked, so clearing the box stores an empty number; MaxLength
      // caps it at 20 characters.
      this.txtPedigreeNumber.Text = animal.PedigreeNumber;
      // Focus starts in the pedigree number box so the user can type straight away.
      this.ActiveControl = this.txtPedigreeNumber;
    }

    protected override void Dispose(bool disposing)
    {
      // components is never assigned here, so the null check keeps Dispose from throwing.
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on each panel before its children are set up and resumed at the end, so
    /// the docked-top stack of header, animal details and edit section is laid out once.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel1 = new Infragistics.Win.Misc.UltraPanel();
      this.txtPedigreeNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.panel4 = new Infragistics.Win.Misc.UltraPanel();
      this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagLabel();
      this.ddlName = new ValraLin.Controls.Labels.DataDisplayLabel();
      this.ddlPrefix = new ValraLin.Controls.Labels.DataDisplayLabel();
      this.ddlManagementTag = new ValraLin.Controls.Labels.DataDisplayLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel1.ClientArea.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel4.ClientArea.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPedigreeNumber)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 343);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      // 
      // pnlBasicDetails
      // 
      // 
      // pnlBasicDetails.ClientArea
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 296);
      this.pnlBasicDetails.TabIndex = 109;
      this.pnlBasicDetails.Tag = "1";
      // 
      // panel1
      // 
      // 
      // panel1.ClientArea
      // 
      this.panel1.ClientArea.Controls.Add(this.txtPedigreeNumber);
      this.panel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.panel1.ClientArea.Controls.Add(this.ultraLabel4);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 136);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(368, 120);
      this.panel1.TabIndex = 625;
      // 
      // txtPedigreeNumber
      // 
      this.txtPedigreeNumber.AutoSize = false;
      this.txtPedigreeNumber.Location = new System.Drawing.Point(128, 32);
      this.txtPedigreeNumber.MaxLength = 20;
      this.txtPedigreeNumber.Name = "txtPedigreeNumber";
      this.txtPedigreeNumber.Size = new System.Drawing.Size(200, 23);
      this.txtPedigreeNumber.TabIndex = 1;
      this.txtPedigreeNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader2.TabIndex = 681;
      this.dialogSectionHeader2.Title = "Edit";
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 588;
      this.ultraLabel4.Text = "Pedigree Number:";
      // 
      // panel4
      // 
      // 
      // panel4.ClientArea
      // 
      this.panel4.ClientArea.Controls.Add(this.tagEartag);
      this.panel4.ClientArea.Controls.Add(this.ddlName);
      this.panel4.ClientArea.Controls.Add(this.ddlPrefix);
      this.panel4.ClientArea.Controls.Add(this.ddlManagementTag);
      this.panel4.ClientArea.Controls.Add(this.ultraLabel3);
      this.panel4.ClientArea.Controls.Add(this.ultraLabel2);
      this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
      this.panel4.ClientArea.Controls.Add(this.lblEartag);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(0, 24);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(368, 112);
      this.panel4.TabIndex = 1;
      // 
      // tagEartag
      // 
      this.tagEartag.BackColor = System.Drawing.Color.White;
      this.tagEartag.Eartag = "";
      this.tagEartag.Location = new System.Drawing.Point(128, 8);
      this.tagEartag.Name = "tagEartag";
      this.tagEartag.Size = new System.Drawing.Size(234, 23);
      this.tagEartag.StyleSetName = "EartagControl";
      this.tagEartag.TabIndex = 590;
      // 
      // ddlName
      // 
      this.ddlName.Location = new System.Drawing.Point(128, 80);
      this.ddlName.Name = "ddlName";
      this.ddlName.Size = new System.Drawing.Size(200, 23);
      this.ddlName.TabIndex = 589;
      // 
      // ddlPrefix
      // 
      this.ddlPrefix.Location = new System.Drawing.Point(128, 56);
      this.ddlPrefix.Name = "ddlPrefix";
      this.ddlPrefix.Size = new System.Drawing.Size(200, 23);
      this.ddlPrefix.TabIndex = 589;
      // 
      // ddlManagementTag
      // 
      this.ddlManagementTag.Location = new System.Drawing.Point(128, 32);
      this.ddlManagementTag.Name = "ddlManagementTag";
      this.ddlManagementTag.Size = new System.Drawing.Size(200, 23);
      this.ddlManagementTag.TabIndex = 589;
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 588;
      this.ultraLabel3.Text = "Name:";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 588;
      this.ultraLabel2.Text = "Prefix:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 588;
      this.ultraLabel1.Text = "MTag:";
      // 
      // lblEartag
      // 
      this.lblEartag.Location = new System.Drawing.Point(8, 8);
      this.lblEartag.Name = "lblEartag";
      this.lblEartag.Size = new System.Drawing.Size(112, 23);
      this.lblEartag.StyleSetName = "OptionalLabel";
      this.lblEartag.TabIndex = 588;
      this.lblEartag.Text = "Eartag:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 622;
      this.hdrPedigree.Title = "Animal";
      // 
      // frmEditPedigreeNumber
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 391);
      this.Controls.Add(this.pnlBasicDetails);
      this.Name = "frmEditPedigreeNumber";
      this.SaveText = "Update";
      this.Text = "Edit Eartag";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel1.ClientArea.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel4.ClientArea.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtPedigreeNumber)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
