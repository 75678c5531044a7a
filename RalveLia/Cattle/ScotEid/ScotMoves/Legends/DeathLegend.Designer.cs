namespace RalveLia.Cattle.ScotEid.ScotMoves.Legends
{
partial class DeathLegend
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            lblCompost = new System.Windows.Forms.Label();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            label1 = new System.Windows.Forms.Label();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            ultraLabel1.Location = new System.Drawing.Point(0, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(1, 112);
            ultraLabel1.StyleSetName = "CustomControlDivider";
            ultraLabel1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            ultraLabel2.Location = new System.Drawing.Point(192, 0);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(1, 112);
            ultraLabel2.StyleSetName = "CustomControlDivider";
            ultraLabel2.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraLabel3.Location = new System.Drawing.Point(1, 111);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(191, 1);
            ultraLabel3.StyleSetName = "CustomControlDivider";
            ultraLabel3.TabIndex = 2;
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(1, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(191, 24);
            dialogSectionHeader3.TabIndex = 623;
            dialogSectionHeader3.Title = "ScotMoves Deaths";
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(40, 32);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(144, 23);
            ultraLabel4.TabIndex = 625;
            ultraLabel4.Text = "Complete";
            // 
            // lblCompost
            // 
            lblCompost.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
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
            ultraLabel5.Text = "Sent";
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Yellow;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Location = new System.Drawing.Point(8, 56);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(23, 23);
            label1.TabIndex = 626;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new System.Drawing.Point(40, 80);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(144, 23);
            ultraLabel7.TabIndex = 631;
            ultraLabel7.Text = "Unsent";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Location = new System.Drawing.Point(8, 80);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(23, 23);
            label3.TabIndex = 630;
            // 
            // DeathLegend
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(dialogSectionHeader3);
            Controls.Add(ultraLabel7);
            Controls.Add(label3);
            Controls.Add(ultraLabel5);
            Controls.Add(label1);
            Controls.Add(ultraLabel4);
            Controls.Add(lblCompost);
            Controls.Add(ultraLabel3);
            Controls.Add(ultraLabel2);
            Controls.Add(ultraLabel1);
            Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Name = "DeathLegend";
            Size = new System.Drawing.Size(193, 112);
            ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private System.Windows.Forms.Label lblCompost;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private System.Windows.Forms.Label label1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private System.Windows.Forms.Label label3;
}
}
