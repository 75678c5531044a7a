/*
 * Draws an ancestry chart for one animal as a tree of panels laid out left to right, with the
 * chosen animal in the first column and each further column one generation back. Draw clears the
 * display, places the root panel and, while a database connection is open, calls DrawParents,
 * which recurses through sires and dams up to the generation count in numGenerations.
 * CalculateYPoint places each panel vertically from its index and generation, and DrawLine adds
 * black connector bars between child and parent. The source field holds the root animal. Refresh,
 * editing an animal and choosing a new root all lead back to Draw, which rebuilds the whole chart.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using ValraLin;
using ValraLin.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Size20x20 = RalveLia.Common.Images.Size20x20;
using Size16x16 = RalveLia.Common.Images.Size16x16;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.AnimalItems
{
    public partial class frmGenealogy : Form
    {
        /// <summary>
        /// The animal passed here becomes the first root; OnLoad performs the first Draw.
        /// </summary>
        public frmGenealogy(Animal animal)
        {
            InitializeComponent();
            source = animal;
        }
        /// <summary>
        /// Rebuilds the whole chart from source. Old panels and line labels are removed first, so
        /// each redraw starts from an empty surface.
        /// </summary>
        private void Draw()
        {
            pnlDisplay.ClientArea.SuspendLayout();
            pnlDisplay.ClientArea.Controls.Clear();

            // The root always has generation 1 and index 1. Parent indexes are derived from it as
            // 2i-1 and 2i, so every panel in a column has a distinct slot.
            GenealogyPanel panel = new();
            panel.Generation = 1;
            pnlDisplay.ClientArea.Controls.Add(panel);
            panel.Location = new Point(hg, CalculateYPoint(1, 1));
            panel.Animal = source;
            panel.Index = 1;
            panel.EditAnimal += GenealogyPanel_EditAnimal;
            panel.SetSource += GenealogyPanel_SetSource;
            hdrTitle.Title = "Genealogy for " + source.Eartag;
            if (numGenerations.AsInteger > 0)
            {
                using (var cnn = Farm.Connection.DbConnection)
                {
                    cnn.Open();
                    DrawParents(panel, source);
                }
            }
            // Passing true performs the layout that was deferred while panels were being added.
            pnlDisplay.ClientArea.ResumeLayout(true);
        }
        /// <summary>
        /// Adds two panels in the next column, the sire first and the dam second, and recurses into
        /// each parent that is found. With 3 generations, the root at generation 1 leads to parents
        /// at 2, 3 and 4. Recursion stops once generation reaches endGen (4).
        /// </summary>
        private void DrawParents(GenealogyPanel child, Animal animal)
        {
            int endGen = numGenerations.AsInteger + 1;
            int generation = child.Generation + 1;
            GenealogyPanel panel = new();
            panel.Generation = generation;
            pnlDisplay.ClientArea.Controls.Add(panel);

            // The next column starts one panel width plus one gap to the right. The root is at x
            // 20, so generation 2 is at 20+256+20 = 296.
            int x = child.Location.X + pw + hg;
            // This uses heap-style numbering: the child at index 3 has its sire at 5 and its dam
            // at 6.
            int index = 2 * child.Index - 1;
            panel.Location = new Point(x, CalculateYPoint(index, generation));
            var sire = AnimalFactory.Load(animal.Sire);
            if (sire != null)
            {
                panel.Animal = sire;
                panel.Index = index;
                panel.EditAnimal += GenealogyPanel_EditAnimal;
                panel.SetSource += GenealogyPanel_SetSource;
                if (generation < endGen)
                {
                    DrawParents(panel, sire);
                }
            }
            else
            {
                // A parent that cannot be loaded still gets an empty panel and a line, but it
                // keeps the default index, gets no handlers, and nothing is drawn behind it.
                panel.Animal = null;
            }
            DrawLine(child, panel, true);

            panel = new();
            panel.Generation = generation;
            pnlDisplay.ClientArea.Controls.Add(panel);

            x = child.Location.X + pw + hg;
            index = 2 * child.Index;
            panel.Location = new Point(x, CalculateYPoint(index, generation));
            var dam = AnimalFactory.Load(animal.GeneticDam);
            if (dam != null)
            {
                panel.Animal = dam;
                panel.Index = index;
                panel.EditAnimal += GenealogyPanel_EditAnimal;
                panel.SetSource += GenealogyPanel_SetSource;
                if (generation < endGen)
                {
                    DrawParents(panel, dam);
                }
            }
            else
            {
                panel.Animal = null;
            }
            DrawLine(child, panel, false);
        }
        /// <summary>
        /// Builds each connector from two 2-pixel black labels, one horizontal and one vertical.
        /// The above flag selects the sire side (up from the child) or the dam side (down from the
        /// child).
        /// </summary>
        private void DrawLine(GenealogyPanel child, GenealogyPanel parent, bool above)
        {
            Label left = new();
            Label right = new();
            left.Text = "";
            right.Text = "";
            left.BackColor = Color.Black;
            right.BackColor = Color.Black;
            pnlDisplay.ClientArea.Controls.Add(left);
            pnlDisplay.ClientArea.Controls.Add(right);
            if (parent.Generation < numGenerations.AsInteger)
            {
                if (above)
                {
                    left.Size = new Size(hg * 2, 2);
                    right.Size = new Size(2, child.Location.Y - parent.Location.Y - parent.Height + hg);
                    left.Location = new Point(parent.Location.X - hg * 3 / 2, parent.Location.Y + parent.Height - hg);
                    right.Location = new Point(parent.Location.X - hg * 3 / 2, parent.Location.Y + parent.Height - hg);
                }
                else
                {
                    left.Size = new Size(hg * 2, 2);
                    right.Size = new Size(2, parent.Location.Y - child.Location.Y - parent.Height + hg);
                    left.Location = new Point(parent.Location.X - hg * 3 / 2, parent.Location.Y + hg);
                    right.Location = new Point(parent.Location.X - hg * 3 / 2, child.Location.Y + child.Size.Height);
                }
            }
            else
            {
                if (above)
                {
                    left.Size = new Size(hg * 2, 2);
                    right.Size = new Size(2, hg);
                    left.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y - hg);
                    right.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y - hg);
                }
                else
                {
                    left.Size = new Size(hg * 2, 2);
                    right.Size = new Size(2, hg);
                    left.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y + child.Height + hg);
                    right.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y + child.Size.Height);
                }
            }
            // Sending the labels to the back lets panels that overlap them draw on top.
            left.SendToBack();
            right.SendToBack();
        }
        /// <summary>
        /// The pitch between slots in a column is pd*2^dif. With 3 generations, generation 4 (dif
        /// 0) gives y 10 and 106. Generation 3 (dif 1) gives unit 48 and y 58 and 250. The root
        /// (dif 3) gives unit 336 and y 346. Each panel therefore sits midway between its two
        /// parents.
        /// </summary>
        private int CalculateYPoint(int index, int generation)
        {
            int bottomGeneration = numGenerations.AsInteger + 1;
            int dif = bottomGeneration - generation;
            int unit = pd * ((int)Math.Pow(2, dif) - 1) / 2;
            return unit + ((index - 1) * 2 * (unit)) + ((index - 1) * pd) + vg;
        }
        private void Print()
        {
            // The report is given a one-item list that holds only the current root.
            Create.Genealogy(new List<Animal>{ source});
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Icon = Images.Software.Product.FormIcon;
            btnPrint.LoadImages(ValraLin.Images.Size16x16.Normal.Print, ValraLin.Images.Size16x16.Hot.Print);
            btnRefresh.LoadImages(ValraLin.Images.Size20x20.Normal.Refresh, ValraLin.Images.Size20x20.Hot.Refresh);
            Draw();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Draw();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }
        private void GenealogyPanel_EditAnimal(object sender, EventArgs e)
        {
            // After the edit dialog closes the chart is redrawn, so changes to names or parents
            // appear at once.
            using (frmEditAnimal frm = new((sender as GenealogyPanel).Animal))
            {
                frm.ShowDialog();
                Draw();
            }
        }
        private void GenealogyPanel_SetSource(object sender, EventArgs e)
        {
            // Makes the clicked ancestor the new root and rebuilds the chart from it.
            source = (sender as GenealogyPanel).Animal;
            Draw();
        }
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Here "Print" is the key of the button tool in the display panel's context menu.
            if (e.Tool.Key == "Print") { Print(); }
        }

        private const int pw = 256; // panel width
        /// <summary>
        /// Sets the vertical pitch in the outermost column; each column closer to the root doubles
        /// it.
        /// </summary>
        private const int pd = 96; // panel distance from center of panel to another
        private const int vg = 10; // vertical gap
        private const int hg = 20; // horizontal gap
        private Animal source;
    }
}
