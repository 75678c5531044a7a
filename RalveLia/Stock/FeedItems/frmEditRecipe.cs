/*
 * Edits one feed recipe: its name, its active flag and its ingredient list, which the grid shows
 * through a view over the loaded list. The constructor checks once whether a feed mix already uses
 * the recipe; if so, adding, clearing, editing and removing ingredients are blocked, both by
 * hidden buttons and grid columns and by early returns in the handlers. Each change to the list is
 * followed by UpdateView so the grid reflects it. Save copies the form values onto Recipe, then
 * writes the recipe and the ingredient list on one opened connection and commits.
 */
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Entity;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Images;
using ValraLin.Validation;
using System;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Size24x24 = ValraLin.Images.Size24x24;

namespace RalveLia.Stock.FeedItems
{
    public partial class frmEditRecipe : EditForm
    {
        /// <summary>
        /// Ingredients loaded for this recipe; added items go into this list, and the whole list is
        /// written in Save through Update.
        /// </summary>
        readonly BatchableList<FeedIngredient> ingredients = null;
        readonly BindingListView<FeedIngredient> view = null;
        /// <summary>
        /// Set once in the constructor; true locks the ingredient list against changes.
        /// </summary>
        readonly bool isUsed = false;

        public frmEditRecipe(FeedRecipe recipe)
        {
            InitializeComponent();
            SetHeader("View/Edit Feed Recipe");

            Recipe = recipe;
            // This must come before the grid is bound below, because setting DataSource raises
            // InitializeLayout, which reads isUsed to decide whether to add the Edit and Remove
            // columns.
            isUsed = FeedMixFactory.ExistsRecipe(recipe.RecipeId);

            btnAddIngredient.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);

            btnAddIngredient.Visible = !isUsed;
            btnClear.Visible = !isUsed;

            txtRecipeName.Text = recipe.RecipeName;
            chkIsActive.Checked = recipe.IsActive;

            gridIngredients.DataSource = view = new BindingListView<FeedIngredient>(ingredients = FeedIngredientFactory.LoadRecipe(recipe.RecipeId));
            ctrIngredients.List = view;

            ActiveControl = txtRecipeName;
        }

        public FeedRecipe Recipe { get; }

        protected override bool Validation()
        {
            // Clearing first keeps errors from an earlier attempt from lingering; the name check
            // is rerun because Validating fires only when the textbox loses focus.
            ClearAllErrors();
            RecipeName_Validation();

            // An empty list gives the minimum error; a non-empty list whose amounts are all 0
            // gives the trace-element error instead.
            if (ingredients.Count == 0)
                AddError(-1, ValidationMessage.Minimum("Ingredient", 0));
            else if (ingredients.All(item => item.Amount == 0))
                AddError(-1, new ValidationItem("All ingredients cannot be trace elements", 0));

            // Groups by name regardless of amount, so "Barley" listed three times gives one error
            // that names Barley.
            foreach (var group in from n in ingredients
                                  group n by n.IngredientName into c
                                  where c.Count() > 1
                                  select c)
                AddError(-1, new ValidationItem(group.Key + " in in the mix multiple times", 0));

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // The form values are put onto Recipe before the connection opens, so Recipe holds
            // them even if the writes below throw.
            Recipe.RecipeName = txtRecipeName.Text;
            Recipe.IsActive = chkIsActive.Checked;

            using (PhsConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);

                Status = "Updating Feed Recipe";

                Recipe.Update();

                // Runs after Recipe.Update, so each ingredient, including newly added ones, gets
                // whatever RecipeId Recipe holds at that point.
                foreach (var item in ingredients)
                    item.RecipeId = Recipe.RecipeId;

                ingredients.Update(c);

                // This is reached only if both updates finish without throwing.
                c.Commit();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // F4 is the keyboard route to adding an ingredient; hiding the button does not stop
            // the key, so AddIngredient checks isUsed itself.
            if (e.KeyCode == Keys.F4)
                AddIngredient();
        }

        void AddIngredient()
        {
            if (isUsed)
                return;

            using (frmAddIngredient frm = new frmAddIngredient())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ingredients.Add(frm.Ingredient);
                    view.UpdateView();
                }
            }
        }

        private void btnAddIngredient_Click(object sender, EventArgs e) => AddIngredient();

        private void btnPrint_Click(object sender, EventArgs e) => gridIngredients.PrintGrid();

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (isUsed)
                return;

            // An empty list returns without showing the prompt.
            if (ingredients.Count == 0 ||
                PhsMessageDialog.Show("Clear Ingredients", "Are you sure you want to clear all the ingredients?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The loop runs over a copy so that Delete may change ingredients while the loop is
            // going.
            foreach (var item in ingredients.ToList())
                item.Delete();

            view.UpdateView();
        }

        #region Grid

        private void gridIngredients_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Hiding every column and then unhiding two keeps any other FeedIngredient property
            // out of the grid.
            band.ColumnsHidden(true);

            if (!isUsed)
            {
                band.AddColumnEdit();
                band.AddColumnRemove();
            }

            band.CellActivation(Infragistics.Win.UltraWinGrid.Activation.ActivateOnly);

            band.Columns["IngredientName"].Hidden = false;
            band.Columns["Amount"].Hidden = false;
            band.Columns["Amount"].StaticWidth(90);

            band.Columns["IngredientName"].Header.VisiblePosition = 1;
            band.Columns["Amount"].Header.VisiblePosition = 2;

            if (!isUsed)
            {
                band.Columns["Edit"].Header.VisiblePosition = 3;
                // A position far above the others keeps Remove as the last column.
                band.Columns["Remove"].Header.VisiblePosition = 14;
            }

            band.Columns["Amount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Amount"].Format = "#,##0.00";

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            // This replaces the designer's CellSelect with RowSelect once the layout is set up.
            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        }

        private void gridIngredients_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (isUsed)
                return;

            // Only the Edit and Remove columns react; clicks on other cells match no case and do
            // nothing.
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    // The form is given the row's FeedIngredient, the same object held in
                    // ingredients; the view is refreshed only on OK.
                    using (frmEditIngredient frm = new frmEditIngredient((FeedIngredient)e.Cell.Row.ListObject))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            view.UpdateView();
                    }
                    break;
                case "Remove":
                    if (PhsMessageDialog.Show("Remove Ingredient", "Are you sure you want to remove this ingredient?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((FeedIngredient)e.Cell.Row.ListObject).Delete();
                        view.UpdateView();
                    }
                    break;
            }
        }
        #endregion

        #region Validation

        private void txtRecipeName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RecipeName_Validation();
        }

        private void RecipeName_Validation()
        {
            // Only this textbox's error is cleared, so rerunning the check on each focus loss does
            // not stack messages.
            ClearError(-1, txtRecipeName);

            if (txtRecipeName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Recipe name"), txtRecipeName, lblRecipeName);
                return;
            }

            // The lookup is skipped when the text equals the stored name, so the recipe's own name
            // is not reported as taken; the comparison is case-sensitive, so changing only letter
            // case still runs the lookup.
            if (txtRecipeName.Text != Recipe.RecipeName && FeedRecipeFactory.ExistsRecipeName(txtRecipeName.Text))
                AddError(-1, ValidationMessage.Exists("Recipe name"), txtRecipeName, lblRecipeName);
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e) => NavigateControl(sender, e);
    }
}
