using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RalveLia.Sheep.AnimalItems
{
    public partial class frmEditAnimal : EditTabForm
    {
        /// <summary>
        /// Handle mouse down event on grid - select row that has been right clicked to make it active and selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a PhsGrid.
            PhsGrid pg = (PhsGrid)sender;
            
            //Select row that has been right clicked on to be the 'active' row e.g for the context menu 

            //Are we looking at a right click? 
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //What was under the mouse when the click took place? 
                var row = pg.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

                // This is null when the click hits no UI element, or an element with no row
                // context such as empty grid space. In that case the click is ignored.
                if (row != null)//did we right click on a row? 
                {
                    //Check if row is already selected - if it is leave the selection alone
                    //If we don't leave the same row selected then multiple selects are impossible since
                    //right-clicking would always cause an un-select for all except the row we right clicked on
                    if (!row.Selected)
                    {
                        //Clear all selected rows to leave only the right clicked row selected
                        pg.Selected.Rows.Clear();
                    }

                    //find the right-clicked row, select it and make it the active row 
                    pg.Rows[row.Index].Selected = true;
                    pg.ActiveRow = pg.Rows[row.Index];
                }
            }
        }

        #region Validation
        
        /// <summary>
        /// e.Cancel is never set, so focus can still leave an empty dropdown. The missing value is
        /// only flagged as an error.
        /// </summary>
        private void ddSex_Validating(object sender, CancelEventArgs e)
        {
            Sex_Validation();
        }
        private void ddAssurance_Validating(object sender, CancelEventArgs e)
        {
            Assurance_Validation();
        }

        private void Sex_Validation()
        {
            // Clearing first means an error flagged earlier goes away once a value is chosen.
            // Without it the error would stay after the field is corrected.
            ClearError(-1, ddSex);
            if (ddSex.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Sex"), ddSex, lblSex);
            }
        }
        private void Assurance_Validation()
        {
            ClearError(-1, ddAssurance);
            if (ddAssurance.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Assurance scheme"), ddAssurance, lblAssurance);
            }
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Owned components are released only on an explicit Dispose, not from the
                // finalizer path.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
