namespace RalveLia.Cattle.AnimalItems
{
    partial class MyostatinEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.myoNT821 = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.myoNT387 = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoNT324 = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoNT267 = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.pnlMiddle = new Infragistics.Win.Misc.UltraPanel();
            this.myoF94L = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoE291X = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoE226X = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoC313Y = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.myoD182N = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoL64P = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoS105C = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.myoQ204X = new RalveLia.Cattle.AnimalItems.MyostatinInput();
            this.pnlTop.ClientArea.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlMiddle.ClientArea.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 664;
            this.dialogSectionHeader3.Title = "Myostatin";
            // 
            // myoNT821
            // 
            this.myoNT821.BackColor = System.Drawing.Color.White;
            this.myoNT821.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoNT821.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoNT821.Location = new System.Drawing.Point(0, 0);
            this.myoNT821.Mutation = "NT821";
            this.myoNT821.Name = "myoNT821";
            this.myoNT821.Size = new System.Drawing.Size(90, 32);
            this.myoNT821.TabIndex = 665;
            // 
            // pnlTop
            // 
            // 
            // pnlTop.ClientArea
            // 
            this.pnlTop.ClientArea.Controls.Add(this.myoNT387);
            this.pnlTop.ClientArea.Controls.Add(this.myoNT324);
            this.pnlTop.ClientArea.Controls.Add(this.myoNT267);
            this.pnlTop.ClientArea.Controls.Add(this.myoNT821);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 24);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(367, 32);
            this.pnlTop.TabIndex = 666;
            // 
            // myoNT387
            // 
            this.myoNT387.BackColor = System.Drawing.Color.White;
            this.myoNT387.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myoNT387.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoNT387.Location = new System.Drawing.Point(270, 0);
            this.myoNT387.Mutation = "NT387";
            this.myoNT387.Name = "myoNT387";
            this.myoNT387.RightLine = false;
            this.myoNT387.Size = new System.Drawing.Size(97, 32);
            this.myoNT387.TabIndex = 668;
            // 
            // myoNT324
            // 
            this.myoNT324.BackColor = System.Drawing.Color.White;
            this.myoNT324.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoNT324.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoNT324.Location = new System.Drawing.Point(180, 0);
            this.myoNT324.Mutation = "NT324";
            this.myoNT324.Name = "myoNT324";
            this.myoNT324.Size = new System.Drawing.Size(90, 32);
            this.myoNT324.TabIndex = 667;
            // 
            // myoNT267
            // 
            this.myoNT267.BackColor = System.Drawing.Color.White;
            this.myoNT267.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoNT267.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoNT267.Location = new System.Drawing.Point(90, 0);
            this.myoNT267.Mutation = "NT267";
            this.myoNT267.Name = "myoNT267";
            this.myoNT267.Size = new System.Drawing.Size(90, 32);
            this.myoNT267.TabIndex = 666;
            // 
            // pnlMiddle
            // 
            // 
            // pnlMiddle.ClientArea
            // 
            this.pnlMiddle.ClientArea.Controls.Add(this.myoF94L);
            this.pnlMiddle.ClientArea.Controls.Add(this.myoE291X);
            this.pnlMiddle.ClientArea.Controls.Add(this.myoE226X);
            this.pnlMiddle.ClientArea.Controls.Add(this.myoC313Y);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 56);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(367, 32);
            this.pnlMiddle.TabIndex = 667;
            // 
            // myoF94L
            // 
            this.myoF94L.BackColor = System.Drawing.Color.White;
            this.myoF94L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myoF94L.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoF94L.Location = new System.Drawing.Point(270, 0);
            this.myoF94L.Mutation = "F94L";
            this.myoF94L.Name = "myoF94L";
            this.myoF94L.RightLine = false;
            this.myoF94L.Size = new System.Drawing.Size(97, 32);
            this.myoF94L.TabIndex = 668;
            // 
            // myoE291X
            // 
            this.myoE291X.BackColor = System.Drawing.Color.White;
            this.myoE291X.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoE291X.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoE291X.Location = new System.Drawing.Point(180, 0);
            this.myoE291X.Mutation = "E291X";
            this.myoE291X.Name = "myoE291X";
            this.myoE291X.Size = new System.Drawing.Size(90, 32);
            this.myoE291X.TabIndex = 667;
            // 
            // myoE226X
            // 
            this.myoE226X.BackColor = System.Drawing.Color.White;
            this.myoE226X.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoE226X.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoE226X.Location = new System.Drawing.Point(90, 0);
            this.myoE226X.Mutation = "E226X";
            this.myoE226X.Name = "myoE226X";
            this.myoE226X.Size = new System.Drawing.Size(90, 32);
            this.myoE226X.TabIndex = 666;
            // 
            // myoC313Y
            // 
            this.myoC313Y.BackColor = System.Drawing.Color.White;
            this.myoC313Y.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoC313Y.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoC313Y.Location = new System.Drawing.Point(0, 0);
            this.myoC313Y.Mutation = "C313Y";
            this.myoC313Y.Name = "myoC313Y";
            this.myoC313Y.Size = new System.Drawing.Size(90, 32);
            this.myoC313Y.TabIndex = 665;
            // 
            // pnlBottom
            // 
            // 
            // pnlBottom.ClientArea
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.myoD182N);
            this.pnlBottom.ClientArea.Controls.Add(this.myoL64P);
            this.pnlBottom.ClientArea.Controls.Add(this.myoS105C);
            this.pnlBottom.ClientArea.Controls.Add(this.myoQ204X);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 88);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(367, 32);
            this.pnlBottom.TabIndex = 668;
            // 
            // myoD182N
            // 
            this.myoD182N.BackColor = System.Drawing.Color.White;
            this.myoD182N.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myoD182N.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoD182N.Location = new System.Drawing.Point(270, 0);
            this.myoD182N.Mutation = "D182N";
            this.myoD182N.Name = "myoD182N";
            this.myoD182N.RightLine = false;
            this.myoD182N.Size = new System.Drawing.Size(97, 32);
            this.myoD182N.TabIndex = 668;
            // 
            // myoL64P
            // 
            this.myoL64P.BackColor = System.Drawing.Color.White;
            this.myoL64P.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoL64P.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoL64P.Location = new System.Drawing.Point(180, 0);
            this.myoL64P.Mutation = "L64P";
            this.myoL64P.Name = "myoL64P";
            this.myoL64P.Size = new System.Drawing.Size(90, 32);
            this.myoL64P.TabIndex = 667;
            // 
            // myoS105C
            // 
            this.myoS105C.BackColor = System.Drawing.Color.White;
            this.myoS105C.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoS105C.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoS105C.Location = new System.Drawing.Point(90, 0);
            this.myoS105C.Mutation = "S105C";
            this.myoS105C.Name = "myoS105C";
            this.myoS105C.Size = new System.Drawing.Size(90, 32);
            this.myoS105C.TabIndex = 666;
            // 
            // myoQ204X
            // 
            this.myoQ204X.BackColor = System.Drawing.Color.White;
            this.myoQ204X.Dock = System.Windows.Forms.DockStyle.Left;
            this.myoQ204X.Font = new System.Drawing.Font("Arial", 9.75F);
            this.myoQ204X.Location = new System.Drawing.Point(0, 0);
            this.myoQ204X.Mutation = "Q204X";
            this.myoQ204X.Name = "myoQ204X";
            this.myoQ204X.Size = new System.Drawing.Size(90, 32);
            this.myoQ204X.TabIndex = 665;
            // 
            // MyostatinEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MyostatinEditor";
            this.Size = new System.Drawing.Size(367, 119);
            this.pnlTop.ClientArea.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlMiddle.ClientArea.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private MyostatinInput myoNT821;
        private Infragistics.Win.Misc.UltraPanel pnlTop;
        private MyostatinInput myoNT387;
        private MyostatinInput myoNT324;
        private MyostatinInput myoNT267;
        private Infragistics.Win.Misc.UltraPanel pnlMiddle;
        private MyostatinInput myoF94L;
        private MyostatinInput myoE291X;
        private MyostatinInput myoE226X;
        private MyostatinInput myoC313Y;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        private MyostatinInput myoD182N;
        private MyostatinInput myoL64P;
        private MyostatinInput myoS105C;
        private MyostatinInput myoQ204X;
    }
}
