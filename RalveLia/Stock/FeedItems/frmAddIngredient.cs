/*
 * Collects an ingredient name and an optional amount in a dialog built on EditForm. A non-empty
 * name is checked when the drop-down raises Validating and again when the base form calls
 * Validation. Save builds a new FeedIngredient from the two controls and exposes it through
 * Ingredient, which the code here sets only in Save.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Stock.FeedItems
{
    public partial class frmAddIngredient : EditForm
    {
        public frmAddIngredient()
        {
            this.InitializeComponent();

            this.SetHeader("Add Ingredient");
            // Clearing the editor starts the amount in its empty state, so it shows its null text
            // rather than a number.
            this.numAmount.Clear();

            this.ActiveControl = this.ddIngredientName;
        }

        public FeedIngredient Ingredient { get; private set; }

        protected override bool Validation()
        {
            this.ClearAllErrors();
            this.IngredientName_Validation();

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Ingredient = new FeedIngredient()
            {
                IngredientName = this.ddIngredientName.Text,
                Amount = this.numAmount.AsDecimal
            };
        }

        private void ddIngredientName_Validating(object sender, CancelEventArgs e)
        {
            this.IngredientName_Validation();
        }

        private void IngredientName_Validation()
        {
            this.ClearError(-1, this.ddIngredientName);

            // Only emptiness is checked, so any non-empty text passes.
            if (this.ddIngredientName.Empty())
                this.AddError(-1, ValidationMessage.MissingEnter("Ingredient name"), this.ddIngredientName, this.lblIngredientName);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
