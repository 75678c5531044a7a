/*
 * Shows an existing FeedIngredient for editing by filling the name drop-down and the amount editor
 * from it. Save writes the values back into that same object, so the caller sees the changes
 * through its own reference. A non-empty name is checked when the drop-down raises Validating and
 * again before saving.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Stock.FeedItems
{
    public partial class frmEditIngredient : EditForm
    {
        public frmEditIngredient(FeedIngredient ingredient)
        {
            this.InitializeComponent();

            this.Ingredient = ingredient;

            this.SetHeader("View/Edit Ingredient");

            this.ddIngredientName.Text = ingredient.IngredientName;
            this.numAmount.Value = ingredient.Amount;

            // A stored amount of 0 is shown in the empty state instead of as a number.
            if (ingredient.Amount == 0)
                this.numAmount.Clear();

            this.ActiveControl = this.ddIngredientName;
        }

        public FeedIngredient Ingredient { get; }

        protected override bool Validation()
        {
            this.ClearAllErrors();
            this.IngredientName_Validation();

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            // This updates the instance passed to the constructor instead of creating a new one,
            // so no new object is returned.
            this.Ingredient.IngredientName = this.ddIngredientName.Text;
            this.Ingredient.Amount = this.numAmount.AsDecimal;
        }

        private void ddIngredientName_Validating(object sender, CancelEventArgs e)
        {
            this.IngredientName_Validation();
        }

        private void IngredientName_Validation()
        {
            this.ClearError(-1, this.ddIngredientName);

            if (this.ddIngredientName.Empty())
                this.AddError(-1, ValidationMessage.MissingEnter("Ingredient name"), this.ddIngredientName, this.lblIngredientName);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
