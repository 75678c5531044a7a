namespace RalveLia.Sheep.ConsoleItems.Outputs 
{
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;

  partial class optAnimalDetails : OutputPanel
  {
    #region Methods

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise,
    /// false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Appearance appearance3       = new Appearance();
      Appearance appearance5       = new Appearance();
      Appearance appearance7       = new Appearance();
      Appearance appearance9       = new Appearance();
      Appearance appearance11      = new Appearance();
      Appearance appearance13      = new Appearance();
      Appearance appearance15      = new Appearance();
      this.pnlContent              = new UltraPanel();
      this.pnlSprayNumber          = new UltraPanel();
      this.lblSprayNumber          = new UltraLabel();
      this.ultraLabel2             = new UltraLabel();
      this.pnlSheepType            = new UltraPanel();
      this.lblSheepType            = new UltraLabel();
      this.ultraLabel12            = new UltraLabel();
      this.pnlBreed                = new UltraPanel();
      this.lblBreed                = new UltraLabel();
      this.ultraLabel10            = new UltraLabel();
      this.pnlDateOfBirth          = new UltraPanel();
      this.lblDob                  = new UltraLabel();
      this.ultraLabel8             = new UltraLabel();
      this.pnlMGroup               = new UltraPanel();
      this.lblMGroup               = new UltraLabel();
      this.ultraLabel6             = new UltraLabel();
      this.pnlMTag                 = new UltraPanel();
      this.lblMTag                 = new UltraLabel();
      this.ultraLabel3             = new UltraLabel();
      this.pnlName                 = new UltraPanel();
      this.lblName                 = new UltraLabel();
      this.lblNamePrompt           = new UltraLabel();

      this.pnlContent.ClientArea.SuspendLayout();
      this.pnlContent.SuspendLayout();
      this.pnlSprayNumber.ClientArea.SuspendLayout();
      this.pnlSprayNumber.SuspendLayout();
      this.pnlSheepType.ClientArea.SuspendLayout();
      this.pnlSheepType.SuspendLayout();
      this.pnlBreed.ClientArea.SuspendLayout();
      this.pnlBreed.SuspendLayout();
      this.pnlDateOfBirth.ClientArea.SuspendLayout();
      this.pnlDateOfBirth.SuspendLayout();
      this.pnlMGroup.ClientArea.SuspendLayout();
      this.pnlMGroup.SuspendLayout();
      this.pnlMTag.ClientArea.SuspendLayout();
      this.pnlMTag.SuspendLayout();
      this.pnlName.ClientArea.SuspendLayout();
      this.pnlName.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlContent
      // 
      this.pnlContent.Dock              = System.Windows.Forms.DockStyle.Fill;
      this.pnlContent.Location          = new System.Drawing.Point(17, 0);
      this.pnlContent.Name              = "pnlContent";
      this.pnlContent.Size              = new System.Drawing.Size(279, 183);
      this.pnlContent.StyleSetName      = "DialogPanel";
      this.pnlContent.TabIndex          = 0;

      // 
      // pnlContent.ClientArea
      // 
      this.pnlContent.ClientArea.Controls.Add(this.pnlSprayNumber);
      this.pnlContent.ClientArea.Controls.Add(this.pnlSheepType);
      this.pnlContent.ClientArea.Controls.Add(this.pnlBreed);
      this.pnlContent.ClientArea.Controls.Add(this.pnlDateOfBirth);
      this.pnlContent.ClientArea.Controls.Add(this.pnlMGroup);
      this.pnlContent.ClientArea.Controls.Add(this.pnlMTag);
      this.pnlContent.ClientArea.Controls.Add(this.pnlName);

      // 
      // pnlSprayNumber
      // 
      this.pnlSprayNumber.Dock          = System.Windows.Forms.DockStyle.Top;
      this.pnlSprayNumber.Location      = new System.Drawing.Point(0, 144);
      this.pnlSprayNumber.Name          = "pnlSprayNumber";
      this.pnlSprayNumber.Size          = new System.Drawing.Size(279, 24);
      this.pnlSprayNumber.StyleSetName  = "DialogPanel";
      this.pnlSprayNumber.TabIndex      = 22;

      // 
      // pnlSprayNumber.ClientArea
      // 
      this.pnlSprayNumber.ClientArea.Controls.Add(this.lblSprayNumber);
      this.pnlSprayNumber.ClientArea.Controls.Add(this.ultraLabel2);

      // 
      // lblSprayNumber
      // 
      this.lblSprayNumber.Anchor        = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance3.BorderColor           = System.Drawing.Color.Silver;
      appearance3.ForeColor             = System.Drawing.Color.Black;
      appearance3.TextVAlignAsString    = "Middle";
      this.lblSprayNumber.Appearance    = appearance3;
      this.lblSprayNumber.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblSprayNumber.Location      = new System.Drawing.Point(88, 0);
      this.lblSprayNumber.Name          = "lblSprayNumber";
      this.lblSprayNumber.Size          = new System.Drawing.Size(184, 23);
      this.lblSprayNumber.StyleSetName  = "Custom";
      this.lblSprayNumber.TabIndex      = 9;
      
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location         = new System.Drawing.Point(-8, 0);
      this.ultraLabel2.Name             = "ultraLabel2";
      this.ultraLabel2.Size             = new System.Drawing.Size(88, 23);
      this.ultraLabel2.StyleSetName     = "OptionalLabel";
      this.ultraLabel2.TabIndex         = 8;
      this.ultraLabel2.Text             = "Spray Num:";

      // 
      // pnlSheepType
      // 
      this.pnlSheepType.Dock            = System.Windows.Forms.DockStyle.Top;
      this.pnlSheepType.Location        = new System.Drawing.Point(0, 120);
      this.pnlSheepType.Name            = "pnlSheepType";
      this.pnlSheepType.Size            = new System.Drawing.Size(279, 24);
      this.pnlSheepType.StyleSetName    = "DialogPanel";
      this.pnlSheepType.TabIndex        = 21;

      // 
      // pnlSheepType.ClientArea
      // 
      this.pnlSheepType.ClientArea.Controls.Add(this.lblSheepType);
      this.pnlSheepType.ClientArea.Controls.Add(this.ultraLabel12);

      // 
      // lblSheepType
      // 
      this.lblSheepType.Anchor          = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance5.BorderColor           = System.Drawing.Color.Silver;
      appearance5.ForeColor             = System.Drawing.Color.Black;
      appearance5.TextVAlignAsString    = "Middle";
      this.lblSheepType.Appearance      = appearance5;
      this.lblSheepType.BorderStyleOuter   = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblSheepType.Location        = new System.Drawing.Point(88, 0);
      this.lblSheepType.Name            = "lblSheepType";
      this.lblSheepType.Size            = new System.Drawing.Size(184, 23);
      this.lblSheepType.StyleSetName    = "Custom";
      this.lblSheepType.TabIndex        = 9;
      
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Location        = new System.Drawing.Point(-8, 0);
      this.ultraLabel12.Name            = "ultraLabel12";
      this.ultraLabel12.Size            = new System.Drawing.Size(88, 23);
      this.ultraLabel12.StyleSetName    = "OptionalLabel";
      this.ultraLabel12.TabIndex        = 8;
      this.ultraLabel12.Text            = "Sheep Type:";

      // 
      // pnlBreed
      // 
      this.pnlBreed.Dock                = System.Windows.Forms.DockStyle.Top;
      this.pnlBreed.Location            = new System.Drawing.Point(0, 96);
      this.pnlBreed.Name                = "pnlBreed";
      this.pnlBreed.Size                = new System.Drawing.Size(279, 24);
      this.pnlBreed.StyleSetName        = "DialogPanel";
      this.pnlBreed.TabIndex            = 20;

      // 
      // pnlBreed.ClientArea
      // 
      this.pnlBreed.ClientArea.Controls.Add(this.lblBreed);
      this.pnlBreed.ClientArea.Controls.Add(this.ultraLabel10);

      // 
      // lblBreed
      // 
      this.lblBreed.Anchor              = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance7.BorderColor           = System.Drawing.Color.Silver;
      appearance7.ForeColor             = System.Drawing.Color.Black;
      appearance7.TextVAlignAsString    = "Middle";
      this.lblBreed.Appearance          = appearance7;
      this.lblBreed.BorderStyleOuter    = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblBreed.Location            = new System.Drawing.Point(88, 0);
      this.lblBreed.Name                = "lblBreed";
      this.lblBreed.Size                = new System.Drawing.Size(184, 23);
      this.lblBreed.StyleSetName        = "Custom";
      this.lblBreed.TabIndex            = 7;
      
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location        = new System.Drawing.Point(8, 0);
      this.ultraLabel10.Name            = "ultraLabel10";
      this.ultraLabel10.Size            = new System.Drawing.Size(72, 23);
      this.ultraLabel10.StyleSetName    = "OptionalLabel";
      this.ultraLabel10.TabIndex        = 10;
      this.ultraLabel10.Text            = "Breed:";

      // 
      // pnlDateOfBirth
      // 
      this.pnlDateOfBirth.Dock          = System.Windows.Forms.DockStyle.Top;
      this.pnlDateOfBirth.Location      = new System.Drawing.Point(0, 72);
      this.pnlDateOfBirth.Name          = "pnlDateOfBirth";
      this.pnlDateOfBirth.Size          = new System.Drawing.Size(279, 24);
      this.pnlDateOfBirth.StyleSetName  = "DialogPanel";
      this.pnlDateOfBirth.TabIndex      = 19;

      // 
      // pnlDateOfBirth.ClientArea
      // 
      this.pnlDateOfBirth.ClientArea.Controls.Add(this.lblDob);
      this.pnlDateOfBirth.ClientArea.Controls.Add(this.ultraLabel8);

      // 
      // lblDob
      // 
      this.lblDob.Anchor                = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance9.BorderColor           = System.Drawing.Color.Silver;
      appearance9.ForeColor             = System.Drawing.Color.Black;
      appearance9.TextVAlignAsString    = "Middle";
      this.lblDob.Appearance            = appearance9;
      this.lblDob.BorderStyleOuter      = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblDob.Location              = new System.Drawing.Point(88, 0);
      this.lblDob.Name                  = "lblDob";
      this.lblDob.Size                  = new System.Drawing.Size(184, 23);
      this.lblDob.StyleSetName          = "Custom";
      this.lblDob.TabIndex              = 6;
      
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Location         = new System.Drawing.Point(8, 0);
      this.ultraLabel8.Name             = "ultraLabel8";
      this.ultraLabel8.Size             = new System.Drawing.Size(72, 23);
      this.ultraLabel8.StyleSetName     = "OptionalLabel";
      this.ultraLabel8.TabIndex         = 12;
      this.ultraLabel8.Text             = "DOB:";

      // 
      // pnlMGroup
      // 
      this.pnlMGroup.Dock               = System.Windows.Forms.DockStyle.Top;
      this.pnlMGroup.Location           = new System.Drawing.Point(0, 48);
      this.pnlMGroup.Name               = "pnlMGroup";
      this.pnlMGroup.Size               = new System.Drawing.Size(279, 24);
      this.pnlMGroup.StyleSetName       = "DialogPanel";
      this.pnlMGroup.TabIndex           = 18;

      // 
      // pnlMGroup.ClientArea
      // 
      this.pnlMGroup.ClientArea.Controls.Add(this.lblMGroup);
      this.pnlMGroup.ClientArea.Controls.Add(this.ultraLabel6);

      // 
      // lblMGroup
      // 
      this.lblMGroup.Anchor             = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance11.BorderColor          = System.Drawing.Color.Silver;
      appearance11.ForeColor            = System.Drawing.Color.Black;
      appearance11.TextVAlignAsString   = "Middle";
      this.lblMGroup.Appearance         = appearance11;
      this.lblMGroup.BorderStyleOuter   = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblMGroup.Location           = new System.Drawing.Point(88, 0);
      this.lblMGroup.Name               = "lblMGroup";
      this.lblMGroup.Size               = new System.Drawing.Size(184, 23);
      this.lblMGroup.StyleSetName       = "Custom";
      this.lblMGroup.TabIndex           = 5;
      
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location         = new System.Drawing.Point(8, 0);
      this.ultraLabel6.Name             = "ultraLabel6";
      this.ultraLabel6.Size             = new System.Drawing.Size(72, 23);
      this.ultraLabel6.StyleSetName     = "OptionalLabel";
      this.ultraLabel6.TabIndex         = 13;
      this.ultraLabel6.Text             = "M Group:";

      // 
      // pnlMTag
      // 
      this.pnlMTag.Dock                 = System.Windows.Forms.DockStyle.Top;
      this.pnlMTag.Location             = new System.Drawing.Point(0, 24);
      this.pnlMTag.Name                 = "pnlMTag";
      this.pnlMTag.Size                 = new System.Drawing.Size(279, 24);
      this.pnlMTag.StyleSetName         = "DialogPanel";
      this.pnlMTag.TabIndex             = 17;

      // 
      // pnlMTag.ClientArea
      // 
      this.pnlMTag.ClientArea.Controls.Add(this.lblMTag);
      this.pnlMTag.ClientArea.Controls.Add(this.ultraLabel3);

      // 
      // lblMTag
      // 
      this.lblMTag.Anchor               = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance13.BorderColor          = System.Drawing.Color.Silver;
      appearance13.ForeColor            = System.Drawing.Color.Black;
      appearance13.TextVAlignAsString   = "Middle";
      this.lblMTag.Appearance           = appearance13;
      this.lblMTag.BorderStyleOuter     = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblMTag.Location             = new System.Drawing.Point(88, 0);
      this.lblMTag.Name                 = "lblMTag";
      this.lblMTag.Size                 = new System.Drawing.Size(184, 23);
      this.lblMTag.StyleSetName         = "Custom";
      this.lblMTag.TabIndex             = 4;
      
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location         = new System.Drawing.Point(8, 0);
      this.ultraLabel3.Name             = "ultraLabel3";
      this.ultraLabel3.Size             = new System.Drawing.Size(72, 23);
      this.ultraLabel3.StyleSetName     = "OptionalLabel";
      this.ultraLabel3.TabIndex         = 11;
      this.ultraLabel3.Text             = "M Tag:";

      // 
      // pnlName
      // 
      this.pnlName.Dock                 = System.Windows.Forms.DockStyle.Top;
      this.pnlName.Location             = new System.Drawing.Point(0, 0);
      this.pnlName.Name                 = "pnlName";
      this.pnlName.Size                 = new System.Drawing.Size(279, 24);
      this.pnlName.StyleSetName         = "DialogPanel";
      this.pnlName.TabIndex             = 16;

      // 
      // pnlName.ClientArea
      // 
      this.pnlName.ClientArea.Controls.Add(this.lblName);
      this.pnlName.ClientArea.Controls.Add(this.lblNamePrompt);

      // 
      // lblName
      // 
      this.lblName.Anchor               = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      appearance15.BorderColor          = System.Drawing.Color.Silver;
      appearance15.ForeColor            = System.Drawing.Color.Black;
      appearance15.TextVAlignAsString   = "Middle";
      this.lblName.Appearance           = appearance15;
      this.lblName.BorderStyleOuter     = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblName.Location             = new System.Drawing.Point(88, 0);
      this.lblName.Name                 = "lblName";
      this.lblName.Size                 = new System.Drawing.Size(184, 23);
      this.lblName.StyleSetName         = "Custom";
      this.lblName.TabIndex             = 14;
      
      // 
      // lblNamePrompt
      // 
      this.lblNamePrompt.Location       = new System.Drawing.Point(8, 0);
      this.lblNamePrompt.Name           = "lblNamePrompt";
      this.lblNamePrompt.Size           = new System.Drawing.Size(72, 23);
      this.lblNamePrompt.StyleSetName   = "OptionalLabel";
      this.lblNamePrompt.TabIndex       = 15;
      this.lblNamePrompt.Text           = "Name:";

      // 
      // optAnimalDetails
      // 
      this.AutoScaleMode   = System.Windows.Forms.AutoScaleMode.None;

      this.Controls.Add(this.pnlContent);
      this.HasSettings     = true;
      this.Name            = "optAnimalDetails";
      this.Size            = new System.Drawing.Size(296, 184);
      this.Title           = "Animal Details";

      this.Controls.SetChildIndex(this.pnlContent, 0);
      this.pnlContent.ClientArea.ResumeLayout(false);
      this.pnlContent.ResumeLayout(false);
      this.pnlSprayNumber.ClientArea.ResumeLayout(false);
      this.pnlSprayNumber.ResumeLayout(false);
      this.pnlSheepType.ClientArea.ResumeLayout(false);
      this.pnlSheepType.ResumeLayout(false);
      this.pnlBreed.ClientArea.ResumeLayout(false);
      this.pnlBreed.ResumeLayout(false);
      this.pnlDateOfBirth.ClientArea.ResumeLayout(false);
      this.pnlDateOfBirth.ResumeLayout(false);
      this.pnlMGroup.ClientArea.ResumeLayout(false);
      this.pnlMGroup.ResumeLayout(false);
      this.pnlMTag.ClientArea.ResumeLayout(false);
      this.pnlMTag.ResumeLayout(false);
      this.pnlName.ClientArea.ResumeLayout(false);
      this.pnlName.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region Fields

    private System.ComponentModel.IContainer components;

    private UltraPanel pnlContent;

    private UltraLabel lblName;
    private UltraLabel lblNamePrompt;
    private UltraLabel lblMTag;
    private UltraLabel lblMGroup;
    private UltraLabel lblDob;
    private UltraLabel lblBreed;
    private UltraLabel ultraLabel12;
    private UltraLabel lblSheepType;
    private UltraLabel ultraLabel10;
    private UltraLabel ultraLabel3;
    private UltraLabel ultraLabel8;
    private UltraLabel ultraLabel6;
    private UltraPanel pnlName;
    private UltraPanel pnlDateOfBirth;
    private UltraPanel pnlMGroup;
    private UltraPanel pnlMTag;
    private UltraPanel pnlBreed;
    private UltraPanel pnlSheepType;
    private UltraPanel pnlSprayNumber;
    private UltraLabel lblSprayNumber;
    private UltraLabel ultraLabel2;

    #endregion
  }
}
