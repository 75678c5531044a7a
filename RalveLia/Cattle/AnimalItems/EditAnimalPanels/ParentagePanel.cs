/*
 * Shows an animal's parents and grandparents in six genealogy panels, and offers two navigation
 * buttons. LoadParents loads sire and dam, then each parent's sire and genetic dam, inside a block
 * that opens the farm database connection, and only then assigns the results to the panels. The
 * expand button opens a genealogy dialog for the constructor's animal, and the listing button
 * navigates directly.
 */
using System;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems.ChildControls;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    /// <summary>
    /// Displays the parents and grandparents of an animal.
    /// </summary>
    public partial class ParentagePanel : BasePanel
    {
        private readonly Animal animal;

        public ParentagePanel(Animal animal)
        {
            InitializeComponent();
            this.animal = animal;
            this.btnExpand.LoadImages(Images.Size24x24.Normal.Expand, Images.Size24x24.Hot.Expand);
            this.btnListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);
        }

        public void LoadParents(string sire, string dam, string etGeneticDam, bool et)
        {
            Animal aSire, aDam, sireSire, sireDam, damSire, damDam;
            
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                aSire = AnimalFactory.Load(sire);
                // When et is true, etGeneticDam replaces dam, so the dam panel and both dam-side
                // grandparents follow it.
                aDam = AnimalFactory.Load(et? etGeneticDam : dam);
                // A null parent or an empty parent id gives a null grandparent without calling
                // Load; the female grandparents come from GeneticDam.
                sireSire = aSire == null || aSire.Sire.Empty() ? null : AnimalFactory.Load(aSire.Sire);
                sireDam = aSire == null || aSire.GeneticDam.Empty() ? null : AnimalFactory.Load(aSire.GeneticDam);
                damSire = aDam == null || aDam.Sire.Empty() ? null : AnimalFactory.Load(aDam.Sire);
                damDam = aDam == null || aDam.GeneticDam.Empty() ? null : AnimalFactory.Load(aDam.GeneticDam);
            }
            this.genSire.Animal = aSire;
            this.genDam.Animal = aDam;
            this.genSireSire.Animal = sireSire;
            this.genSireDam.Animal = sireDam;
            this.genDamSire.Animal = damSire;
            this.genDamDam.Animal = damDam;
            this.BackColor = ColourCache.C1Background;
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            using (var frm = new frmGenealogy(animal, GenealogyPanel.MenuModeEnum.SetSource))
            {
                // Navigation happens only on Retry, and it uses the animal and generation count
                // chosen in the dialog, not this panel's animal.
                if (frm.ShowDialog() == DialogResult.Retry)
                {
                    OnNavigate(new FormNavigationItem(20100, new FormLoadArgs(31, frm.Source.AnimalId, frm.Generations)));
                }
            }
        }

        private void btnListing_Click(object sender, EventArgs e)
        {
            // Uses this panel's animal with a fixed depth of 2, matching parents plus
            // grandparents.
            OnNavigate(new FormNavigationItem(20100, new FormLoadArgs(31, animal.AnimalId, 2)));
        }
    }
}
