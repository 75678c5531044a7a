using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Data.Stock;
using ValraLin.Controls;
using ValraLin.Validation;

namespace RalveLia.Stock.FeedItems
{
    /// <summary>
    /// The ingredients of a feed mix, one FeedMixPanel each, loaded from a recipe: each
    /// ingredient's share of the recipe's amounts times the quantity mixed.
    /// </summary>
    public class FeedMixPage : UserControl
    {
        private readonly DialogSectionHeader hdrIngredients = new DialogSectionHeader { Title = "Ingredients", Dock = DockStyle.Top, Height = 24 };
        private readonly UltraPanel pnlProducts = new UltraPanel { Dock = DockStyle.Fill, AutoScroll = true, StyleSetName = "DialogPanel" };

        public FeedMixPage()
        {
            Controls.AddRange(new Control[] { pnlProducts, hdrIngredients });
        }

        public List<IFeedMixPanel> Panels => pnlProducts.ClientArea.Controls.OfType<IFeedMixPanel>().ToList();

        public int Count => pnlProducts.ClientArea.Controls.Count;

        public List<ValidationItem> Validation()
        {
            var validation = new List<ValidationItem>();
            if (Count == 0) validation.Add(new ValidationItem("The recipe has no ingredients"));
            foreach (IFeedMixPanel panel in Panels) validation.AddRange(panel.Validation());
            return validation;
        }

        /// <summary>Replaces the panels with the recipe's ingredients for the quantity mixed.</summary>
        public void LoadRecipe(FeedRecipe recipe, decimal qty, int qtyUnit)
        {
            foreach (Control panel in pnlProducts.ClientArea.Controls.OfType<Control>().ToList()) panel.Dispose();
            if (recipe == null) return;
            List<FeedIngredient> ingredients = FeedIngredientFactory.LoadRecipe(recipe.RecipeId);
            decimal total = ingredients.Sum(item => item.Amount);
            foreach (FeedIngredient ingredient in ingredients)
            {
                decimal proportion = total == 0 ? 0 : ingredient.Amount / total;
                var panel = new FeedMixPanel(ingredient.IngredientName) { Dock = DockStyle.Top, QtyUnit = qtyUnit, Qty = qty * proportion, Proportion = proportion * 100 };
                pnlProducts.ClientArea.Controls.Add(panel);
                panel.BringToFront();
            }
        }
    }
}
