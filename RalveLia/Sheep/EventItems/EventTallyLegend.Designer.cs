#region

using Infragistics.Win.Misc;

#endregion

namespace RalveLia.Sheep.EventItems {
  partial class EventTallyLegend {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private UltraLabel ultraLabel1;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private UltraLabel ultraLabel4;
    private System.Windows.Forms.Label lblCompost;
    private UltraLabel ultraLabel5;
    private System.Windows.Forms.Label label1;
    private UltraLabel ultraLabel6;
    private System.Windows.Forms.Label label2;
    private UltraLabel ultraLabel7;
    private System.Windows.Forms.Label label3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private UltraLabel ultraLabel8;
    private System.Windows.Forms.Label label4;
    private UltraLabel ultraLabel9;
    private System.Windows.Forms.Label label5;
    private UltraLabel ultraLabel10;
    private System.Windows.Forms.Label label6;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      ultraLabel1 = new UltraLabel();
      ultraLabel2 = new UltraLabel();
      ultraLabel3 = new UltraLabel();
      ultraLabel4 = new UltraLabel();
      lblCompost = new System.Windows.Forms.Label();
      ultraLabel5 = new UltraLabel();
      label1 = new System.Windows.Forms.Label();
      ultraLabel6 = new UltraLabel();
      label2 = new System.Windows.Forms.Label();
      ultraLabel7 = new UltraLabel();
      label3 = new System.Windows.Forms.Label();
      ultraLabel8 = new UltraLabel();
      label4 = new System.Windows.Forms.Label();
      ultraLabel9 = new UltraLabel();
      label5 = new System.Windows.Forms.Label();
      ultraLabel10 = new UltraLabel();
      label6 = new System.Windows.Forms.Label();
      dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      SuspendLayout();
      // 
      // ultraLabel1
      // 
      ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
      ultraLabel1.Location = new System.Drawing.Point(0, 0);
      ultraLabel1.Name = "ultraLabel1";
      ultraLabel1.Size = new System.Drawing.Size(1, 249);
      ultraLabel1.StyleSetName = "CustomControlDivider";
      ultraLabel1.TabIndex = 0;
      // 
      // ultraLabel2
      // 
      ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
      ultraLabel2.Location = new System.Drawing.Point(191, 0);
      ultraLabel2.Name = "ultraLabel2";
      ultraLabel2.Size = new System.Drawing.Size(1, 249);
      ultraLabel2.StyleSetName = "CustomControlDivider";
      ultraLabel2.TabIndex = 1;
      // 
      // ultraLabel3
      // 
      ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      ultraLabel3.Location = new System.Drawing.Point(1, 248);
      ultraLabel3.Name = "ultraLabel3";
      ultraLabel3.Size = new System.Drawing.Size(190, 1);
      ultraLabel3.StyleSetName = "CustomControlDivider";
      ultraLabel3.TabIndex = 2;
      // 
      // ultraLabel4
      // 
      ultraLabel4.Location = new System.Drawing.Point(40, 32);
      ultraLabel4.Name = "ultraLabel4";
      ultraLabel4.Size = new System.Drawing.Size(144, 23);
      ultraLabel4.TabIndex = 625;
      ultraLabel4.Text = "Individual";
      // 
      // lblCompost
      // 
      lblCompost.BackColor = System.Drawing.Color.FromArgb(190, 255, 190);
      lblCompost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      lblCompost.Location = new System.Drawing.Point(8, 32);
      lblCompost.Name = "lblCompost";
      lblCompost.Size = new System.Drawing.Size(23, 23);
      lblCompost.TabIndex = 624;
      // 
      // ultraLabel5
      // 
      ultraLabel5.Location = new System.Drawing.Point(40, 56);
      ultraLabel5.Name = "ultraLabel5";
      ultraLabel5.Size = new System.Drawing.Size(144, 23);
      ultraLabel5.TabIndex = 627;
      ultraLabel5.Text = "Individual && Flock";
      // 
      // label1
      // 
      label1.BackColor = System.Drawing.Color.FromArgb(238, 180, 238);
      label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label1.Location = new System.Drawing.Point(8, 56);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(23, 23);
      label1.TabIndex = 626;
      // 
      // ultraLabel6
      // 
      ultraLabel6.Location = new System.Drawing.Point(40, 80);
      ultraLabel6.Name = "ultraLabel6";
      ultraLabel6.Size = new System.Drawing.Size(144, 23);
      ultraLabel6.TabIndex = 629;
      ultraLabel6.Text = "Flock Mark";
      // 
      // label2
      // 
      label2.BackColor = System.Drawing.Color.FromArgb(255, 225, 0);
      label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label2.Location = new System.Drawing.Point(8, 80);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(23, 23);
      label2.TabIndex = 628;
      // 
      // ultraLabel7
      // 
      ultraLabel7.Location = new System.Drawing.Point(40, 104);
      ultraLabel7.Name = "ultraLabel7";
      ultraLabel7.Size = new System.Drawing.Size(144, 23);
      ultraLabel7.TabIndex = 631;
      ultraLabel7.Text = "Free Text";
      // 
      // label3
      // 
      label3.BackColor = System.Drawing.Color.Silver;
      label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label3.Location = new System.Drawing.Point(8, 104);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(23, 23);
      label3.TabIndex = 630;
      // 
      // ultraLabel8
      // 
      ultraLabel8.Location = new System.Drawing.Point(40, 216);
      ultraLabel8.Name = "ultraLabel8";
      ultraLabel8.Size = new System.Drawing.Size(144, 23);
      ultraLabel8.TabIndex = 639;
      ultraLabel8.Text = "Tagging Increase";
      // 
      // label4
      // 
      label4.BackColor = System.Drawing.Color.FromArgb(190, 255, 190);
      label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label4.Location = new System.Drawing.Point(8, 216);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(23, 23);
      label4.TabIndex = 638;
      // 
      // ultraLabel9
      // 
      ultraLabel9.Location = new System.Drawing.Point(40, 192);
      ultraLabel9.Name = "ultraLabel9";
      ultraLabel9.Size = new System.Drawing.Size(144, 23);
      ultraLabel9.TabIndex = 637;
      ultraLabel9.Text = "Tag Difference";
      // 
      // label5
      // 
      label5.BackColor = System.Drawing.Color.Red;
      label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label5.Location = new System.Drawing.Point(8, 192);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(23, 23);
      label5.TabIndex = 636;
      // 
      // ultraLabel10
      // 
      ultraLabel10.Location = new System.Drawing.Point(40, 168);
      ultraLabel10.Name = "ultraLabel10";
      ultraLabel10.Size = new System.Drawing.Size(144, 23);
      ultraLabel10.TabIndex = 635;
      ultraLabel10.Text = "On Farm Difference";
      // 
      // label6
      // 
      label6.BackColor = System.Drawing.Color.FromArgb(255, 220, 220);
      label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      label6.Location = new System.Drawing.Point(8, 168);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(23, 23);
      label6.TabIndex = 634;
      // 
      // dialogSectionHeader1
      // 
      dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
      dialogSectionHeader1.Name = "dialogSectionHeader1";
      dialogSectionHeader1.Size = new System.Drawing.Size(192, 24);
      dialogSectionHeader1.TabIndex = 633;
      dialogSectionHeader1.Title = "Comparison";
      // 
      // dialogSectionHeader3
      // 
      dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      dialogSectionHeader3.Location = new System.Drawing.Point(1, 0);
      dialogSectionHeader3.Name = "dialogSectionHeader3";
      dialogSectionHeader3.Size = new System.Drawing.Size(190, 24);
      dialogSectionHeader3.TabIndex = 623;
      dialogSectionHeader3.Title = "Tag Type Legend";
      // 
      // EventTallyLegend
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      BackColor = System.Drawing.Color.White;
      Controls.Add(ultraLabel8);
      Controls.Add(label4);
      Controls.Add(ultraLabel9);
      Controls.Add(label5);
      Controls.Add(ultraLabel10);
      Controls.Add(label6);
      Controls.Add(dialogSectionHeader3);
      Controls.Add(ultraLabel7);
      Controls.Add(label3);
      Controls.Add(ultraLabel6);
      Controls.Add(label2);
      Controls.Add(ultraLabel5);
      Controls.Add(label1);
      Controls.Add(ultraLabel4);
      Controls.Add(lblCompost);
      Controls.Add(ultraLabel3);
      Controls.Add(ultraLabel2);
      Controls.Add(ultraLabel1);
      Controls.Add(dialogSectionHeader1);
      Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      Name = "EventTallyLegend";
      Size = new System.Drawing.Size(192, 249);
      ResumeLayout(false);
    }

    #endregion
  }
}
