/*
 * Builds a new feed recipe from a name and a list of ingredients, then writes both to the
 * database. The ingredients live in a plain list shown through a binding view. Every add, edit,
 * clear or remove changes the list first and then calls UpdateView, so the grid and the counter
 * show the change. Validation checks the name, requires ingredients that are not all zero in
 * amount, and flags repeated ingredient names. Save writes the recipe first, then writes each
 * ingredient stamped with that recipe's id, all on one connection that is committed at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;
using Images = ValraLin.Images;

namespace RalveLia.Stock.FeedItems
{
    public partial class frmAddRecipe : EditForm
    {
        /// <summary>
        /// Wraps the ingredients list below. The list is what Validation and Save read, so the view
        /// must be refreshed after each change to the list.
        /// </summary>
        private readonly BindingListView<FeedIngredient> view;
        private readonly List<FeedIngredient> ingredients;

        public frmAddRecipe()
        {
            InitializeComponent();
            SetHeader("Add Feed Recipe");
            btnAddIngredient.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
            // The grid and the counter both read from this one view.
            gridIngredients.DataSource = view = new BindingListView<FeedIngredient>(ingredients = new List<FeedIngredient>());
            ctrIngredients.List = view;
            ActiveControl = txtRecipeName;
        }

        /// <summary>
        /// Stays null until Save runs.
        /// </summary>
        public FeedRecipe Recipe { get; private set; }

        #region Validation

        protected override bool Validation()
        {
            // Clears earlier errors so messages from a previous attempt do not carry over.
            ClearAllErrors();
            RecipeName_Validation();
            // With amounts 0 and 0 the all-zero error is added; with 0 and 2.5 it is not.
            if (ingredients.Count == 0)
                AddError(-1, ValidationMessage.Minimum("Ingredient", 0));
            else if (ingredients.All(item => item.Amount == 0))
                AddError(-1, new ValidationItem("All ingredients cannot be trace elements", 0));

            // For names [Maize, Soy, Maize] there is one group, Maize, with a count of 2, so one
            // error is added, not two. Names are compared as exact strings, so a difference in
            // case is not a duplicate.
            foreach (
                    var duplicate in
                        ingredients.GroupBy(n => n.IngredientName).Where(c => c.Count() > 1))
            {
                this.AddError(-1, new ValidationItem(duplicate.Key + " in in the mix multiple times", 0));
            }
            
            return this.CheckAllValidation();
        }

        #endregion

        #region Save

        protected override void Save()
        {
            Status = "Preparing Save";
            this.Recipe = new FeedRecipe
                              {
                                  RecipeName = txtRecipeName.Text,
                                  IsActive = true
                              };
            using (var connection = Farm.Connection.DbConnection)
            {
                // Nothing is committed until every ingredient has been updated. If an exception is
                // thrown first, the Commit line is never reached.
                connection.Open(true);

                Status = "Saving Feed Recipe";
                Recipe.Update();
                
                foreach (var ingredient in ingredients)
                {
                    // Read after Recipe.Update(), so the recipe has to be written before its
                    // ingredients.
                    ingredient.RecipeId = Recipe.RecipeId;
                    ingredient.Update();
                }

                connection.Commit();
            }
        }

        #endregion

        #region Input methods

        /// <summary>
        /// F4 opens the add-ingredient dialog, like the toolbar button.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            switch (e.KeyCode)
            {
                case Keys.F4:
                    AddIngredient();
                    break;
            }
        }

        /// <summary>
        /// Only an OK result adds the ingredient. Duplicates are not refused here; they are
        /// reported later by Validation.
        /// </summary>
        private void AddIngredient()
        {
            using (frmAddIngredient frm = new frmAddIngredient())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ingredients.Add(frm.Ingredient);
                    view.UpdateView();
                }
            }
        }

        #endregion

        #region Add Ingredient Toolbar

        private void btnAddIngredient_Click(object sender, EventArgs e)
        {
            AddIngredient();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridIngredients.PrintGrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // An empty list returns without asking for confirmation.
            if (ingredients.Count == 0)
                return;
            if (CyvirenMessageDialog.Show("Clear Ingredients", "Are you sure you want to clear all the ingredients?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ingredients.Clear();
                view.UpdateView();
            }
        }

        #endregion

        #region Grid Events

        private void gridIngredients_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
           UltraGridBand band = e.Layout.Bands[0];

            // Hides every column, then shows only the name and the amount, plus the added Edit and
            // Remove columns. ActivateOnly stops typing into cells, so changes go through the
            // dialogs.
            band.ColumnsHidden(true);
            band.AddColumnEdit();
            band.AddColumnRemove();
            band.CellActivation(Activation.ActivateOnly);

            band.Columns["IngredientName"].Hidden = false;
            band.Columns["Amount"].Hidden = false;
            band.Columns["Amount"].StaticWidth(90);

            band.Columns["IngredientName"].Header.VisiblePosition = 1;
            band.Columns["Amount"].Header.VisiblePosition = 2;
            band.Columns["Edit"].Header.VisiblePosition = 3;
            // Puts Remove after the other visible columns.
            band.Columns["Remove"].Header.VisiblePosition = 14;
            band.Columns["Amount"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Amount"].Format = "#,##0.00";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Replaces the designer's EditAndSelectText click action.
            e.Layout.Override.CellClickAction = CellClickAction.CellSelect;
        }

        private void gridIngredients_ClickCell(object sender, ClickCellEventArgs e)
        {
            string key = e.Cell.Column.Key;
            if (key == "Edit")
            {
                // The dialog gets the row's own ingredient object. On OK only the view is
                // refreshed, because the list already holds that object.
                using (frmEditIngredient frm = new frmEditIngredient((FeedIngredient)e.Cell.Row.ListObject))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        view.UpdateView();
                    }
                }
            }
            else
                if (key == "Remove")
                {
                    if (CyvirenMessageDialog.Show("Remove Ingredient", "Are you sure you want to remove this ingredient?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Removes by object reference, taken from the clicked row.
                        ingredients.Remove((FeedIngredient)e.Cell.Row.ListObject);
                        view.UpdateView();
                    }
                }
        }

        #endregion

        #region Recipe Name

        private void txtRecipeName_Validating(object sender, CancelEventArgs e)
        {
            RecipeName_Validation();
        }

        /// <summary>
        /// Called when the text box is left and also from Validation. It clears this box's error
        /// first so the check can run again without stacking errors. The database lookup runs only
        /// for a name that is not empty.
        /// </summary>
        private void RecipeName_Validation()
        {
            ClearError(-1, txtRecipeName);
            if (txtRecipeName.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Recipe name", 0), txtRecipeName, lblRecipeName);
            else
            {
                if (FeedRecipeFactory.ExistsRecipeName(txtRecipeName.Text))
                    AddError(-1, ValidationMessage.Exists("Recipe name", 0), txtRecipeName, lblRecipeName);
            }
        }

        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
