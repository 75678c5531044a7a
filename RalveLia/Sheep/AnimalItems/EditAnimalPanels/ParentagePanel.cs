/*
 * Shows an animal's sire and genetic dam, plus each one's own sire and genetic dam, in six
 * genealogy panels filled when the panel is built. The constructor builds the controls, stores the
 * animal, then calls LoadData. LoadData clears every panel and makes all the lookups while one
 * connection is open. LoadGeneology fills one panel and then one level of grandparents.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using ValraLin.Data;

using RalveLia.Sheep;
using RalveLia.Data.Sheep;
using RalveLia.Data;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    /// <summary>
    /// Shows the parents and grandparents of an animal.
    /// </summary>
    public class ParentagePanel : BasePanel
    {
        /// <summary>
        /// The animal whose Sire and GeneticDam are passed to AnimalFactory.Load to find its
        /// parents.
        /// </summary>
        private readonly RalveLia.Data.Sheep.Animal animal;

        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private GenealogyPanel genSire;
        private GenealogyPanel genDam;
        private GenealogyPanel genSireDam;
        private GenealogyPanel genDamSire;
        private GenealogyPanel genSireSire;
        private GenealogyPanel genDamDam;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel pnlContent;

        /// <summary>
        /// Constructor - expect an animal
        /// </summary>
        public ParentagePanel(RalveLia.Data.Sheep.Animal animal)
        {
            InitializeComponent();
            this.animal = animal;

            // Runs after InitializeComponent because it sets Animal on genealogy panels that
            // InitializeComponent creates.
            LoadData();
        }

        /// <summary>
        /// Load data
        /// </summary>
        private void LoadData()
        {
            // Every panel starts empty, so an ancestor that loads as null leaves its slot blank.
            genSire.Animal = null;
            genDam.Animal = null;
            genSireSire.Animal = null;
            genSireDam.Animal = null;
            genDamSire.Animal = null;
            genDamDam.Animal = null;

            // The connection is disposed when the block ends, even if a load throws.
            using (PhsConnection conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open();

                LoadGeneology(AnimalFactory.Load(animal.Sire), genSire, genSireSire, genSireDam);
                LoadGeneology(AnimalFactory.Load(animal.GeneticDam), genDam, genDamSire, genDamDam);
            }
        }

        /// <summary>
        /// Passing null for the grandparent panels stops the recursion after one level. For
        /// example, the animal's sire goes into genSire, and that sire's sire goes into
        /// genSireSire.
        /// </summary>
        private void LoadGeneology(
            Animal source, GenealogyPanel pnl,
            GenealogyPanel sire, GenealogyPanel dam)
        {
            // A missing parent also skips its grandparents, since they are reached only through
            // source. The cast to object makes this a reference check, bypassing any == overload
            // on Animal.
            if ((object)source == null) return;

            pnl.Animal = source;

            if (sire != null) LoadGeneology(AnimalFactory.Load(source.Sire), sire, null, null);
            if (dam != null) LoadGeneology(AnimalFactory.Load(source.GeneticDam), dam, null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The blue labels one pixel thick form lines between the parent and grandparent panels.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.genSire = new GenealogyPanel();
            this.genDam = new GenealogyPanel();
            this.genSireDam = new GenealogyPanel();
            this.genDamSire = new GenealogyPanel();
            this.genSireSire = new GenealogyPanel();
            this.genDamDam = new GenealogyPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel33
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel33.Appearance = appearance1;
            this.ultraLabel33.Location = new System.Drawing.Point(368, 160);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel33.StyleSetName = "CustomControlDivider";
            this.ultraLabel33.TabIndex = 665;
            // 
            // ultraLabel34
            // 
            appearance2.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel34.Appearance = appearance2;
            this.ultraLabel34.Location = new System.Drawing.Point(368, 64);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel34.StyleSetName = "CustomControlDivider";
            this.ultraLabel34.TabIndex = 664;
            // 
            // ultraLabel35
            // 
            appearance3.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel35.Appearance = appearance3;
            this.ultraLabel35.Location = new System.Drawing.Point(368, 64);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel35.StyleSetName = "CustomControlDivider";
            this.ultraLabel35.TabIndex = 663;
            // 
            // ultraLabel36
            // 
            appearance4.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel36.Appearance = appearance4;
            this.ultraLabel36.Location = new System.Drawing.Point(328, 144);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel36.StyleSetName = "CustomControlDivider";
            this.ultraLabel36.TabIndex = 662;
            // 
            // ultraLabel32
            // 
            appearance5.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel32.Appearance = appearance5;
            this.ultraLabel32.Location = new System.Drawing.Point(368, 368);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel32.StyleSetName = "CustomControlDivider";
            this.ultraLabel32.TabIndex = 661;
            // 
            // ultraLabel31
            // 
            appearance6.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel31.Appearance = appearance6;
            this.ultraLabel31.Location = new System.Drawing.Point(368, 272);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 660;
            // 
            // ultraLabel30
            // 
            appearance7.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel30.Appearance = appearance7;
            this.ultraLabel30.Location = new System.Drawing.Point(368, 272);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel30.StyleSetName = "CustomControlDivider";
            this.ultraLabel30.TabIndex = 659;
            // 
            // ultraLabel29
            // 
            appearance8.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel29.Appearance = appearance8;
            this.ultraLabel29.Location = new System.Drawing.Point(328, 288);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel29.StyleSetName = "CustomControlDivider";
            this.ultraLabel29.TabIndex = 658;
            // 
            // ultraLabel28
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel28.Appearance = appearance9;
            this.ultraLabel28.Location = new System.Drawing.Point(32, 216);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel28.StyleSetName = "CustomControlDivider";
            this.ultraLabel28.TabIndex = 657;
            // 
            // ultraLabel27
            // 
            appearance10.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel27.Appearance = appearance10;
            this.ultraLabel27.Location = new System.Drawing.Point(32, 168);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel27.StyleSetName = "CustomControlDivider";
            this.ultraLabel27.TabIndex = 656;
            // 
            // ultraLabel26
            // 
            appearance11.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel26.Appearance = appearance11;
            this.ultraLabel26.Location = new System.Drawing.Point(32, 264);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel26.StyleSetName = "CustomControlDivider";
            this.ultraLabel26.TabIndex = 655;
            // 
            // ultraLabel25
            // 
            appearance12.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel25.Appearance = appearance12;
            this.ultraLabel25.Location = new System.Drawing.Point(32, 168);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel25.StyleSetName = "CustomControlDivider";
            this.ultraLabel25.TabIndex = 654;
            // 
            // ultraLabel22
            // 
            appearance13.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel22.Appearance = appearance13;
            this.ultraLabel22.Location = new System.Drawing.Point(0, 216);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel22.StyleSetName = "CustomControlDivider";
            this.ultraLabel22.TabIndex = 653;
            // 
            // genSire
            // 
            this.genSire.Animal = null;
            this.genSire.BackColor = System.Drawing.Color.White;
            this.genSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSire.Generation = 0;
            this.genSire.Index = 0;
            this.genSire.Location = new System.Drawing.Point(72, 120);
            this.genSire.Name = "genSire";
            this.genSire.Size = new System.Drawing.Size(256, 96);
            this.genSire.TabIndex = 652;
            // 
            // genDam
            // 
            this.genDam.Animal = null;
            this.genDam.BackColor = System.Drawing.Color.White;
            this.genDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDam.Generation = 0;
            this.genDam.Index = 0;
            this.genDam.Location = new System.Drawing.Point(72, 224);
            this.genDam.Name = "genDam";
            this.genDam.Size = new System.Drawing.Size(256, 96);
            this.genDam.TabIndex = 651;
            // 
            // genSireDam
            // 
            this.genSireDam.Animal = null;
            this.genSireDam.BackColor = System.Drawing.Color.White;
            this.genSireDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSireDam.Generation = 0;
            this.genSireDam.Index = 0;
            this.genSireDam.Location = new System.Drawing.Point(424, 119);
            this.genSireDam.Name = "genSireDam";
            this.genSireDam.Size = new System.Drawing.Size(256, 96);
            this.genSireDam.TabIndex = 650;
            // 
            // genDamSire
            // 
            this.genDamSire.Animal = null;
            this.genDamSire.BackColor = System.Drawing.Color.White;
            this.genDamSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDamSire.Generation = 0;
            this.genDamSire.Index = 0;
            this.genDamSire.Location = new System.Drawing.Point(424, 225);
            this.genDamSire.Name = "genDamSire";
            this.genDamSire.Size = new System.Drawing.Size(256, 96);
            this.genDamSire.TabIndex = 649;
            // 
            // genSireSire
            // 
            this.genSireSire.Animal = null;
            this.genSireSire.BackColor = System.Drawing.Color.White;
            this.genSireSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSireSire.Generation = 0;
            this.genSireSire.Index = 0;
            this.genSireSire.Location = new System.Drawing.Point(424, 25);
            this.genSireSire.Name = "genSireSire";
            this.genSireSire.Size = new System.Drawing.Size(256, 96);
            this.genSireSire.TabIndex = 648;
            // 
            // genDamDam
            // 
            this.genDamDam.Animal = null;
            this.genDamDam.BackColor = System.Drawing.Color.White;
            this.genDamDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDamDam.Generation = 0;
            this.genDamDam.Index = 0;
            this.genDamDam.Location = new System.Drawing.Point(424, 319);
            this.genDamDam.Name = "genDamDam";
            this.genDamDam.Size = new System.Drawing.Size(256, 96);
            this.genDamDam.TabIndex = 647;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(716, 24);
            this.dialogSectionHeader6.TabIndex = 646;
            this.dialogSectionHeader6.Title = "Ancestry - parents && grandparents";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.genSire);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel33);
            this.pnlContent.ClientArea.Controls.Add(this.genDamDam);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel34);
            this.pnlContent.ClientArea.Controls.Add(this.genSireSire);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel35);
            this.pnlContent.ClientArea.Controls.Add(this.genDamSire);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel36);
            this.pnlContent.ClientArea.Controls.Add(this.genSireDam);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel32);
            this.pnlContent.ClientArea.Controls.Add(this.genDam);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel25);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel29);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel26);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel28);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 24);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(716, 440);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 666;
            // 
            // ParentagePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.dialogSectionHeader6);
            this.Name = "ParentagePanel";
            this.Size = new System.Drawing.Size(716, 464);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
