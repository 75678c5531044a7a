/*
 * A white base user control that declares four events, each raised through a protected virtual
 * method that derived panels can call or override. It also offers a right-button mouse-down
 * handler for a PhsGrid that selects the row under the cursor and makes it the active row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Sheep.AnimalItems.EditAnimalPanels.Handlers;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using ValraLin.Grid;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    public class BasePanel : UserControl
    {
        private IContainer components;

        public BasePanel()
        {
            InitializeComponent();
        }

        public event StringEventHandler ResetTab;
        public event FormNavigatorEventHandler Navigate;
        public event UnhandledExceptionEventHandler NotifiableException;
        public event RequestAnimalEventHandler RequestAnimal;

        protected virtual void OnResetTab(StringEventArgs e)
        {
            ResetTab?.Invoke(this, e);
        }

        protected virtual void OnNavigate(FormNavigationItem e)
        {
           Navigate?.Invoke(this, e);
        } 
        
        protected virtual void OnNotifiableException(UnhandledExceptionEventArgs e)
        {
            NotifiableException?.Invoke(this, e);
        } 

        protected virtual Data.Sheep.Animal OnRequestAnimal(RequestAnimalEventArgs e)
        {
            // With no subscriber this returns e.Animal unchanged; with several subscribers, the
            // delegate call returns the last handler's result.
            return RequestAnimal != null ? RequestAnimal(this, e) : e.Animal;
        }


        protected void GridMouseDown(object sender, MouseEventArgs e)
        {
            // The sender must be a PhsGrid or this cast throws.
            var grid = (PhsGrid) sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Hit-tests the click point; this yields null when the click lands outside any row,
            // such as on a header or empty space.
            var clickedItem = (UltraGridRow) grid.DisplayLayout.UIElement
                .ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (clickedItem == null)
            {
                return;
            }
            
            // Right-clicking a row that is already selected keeps the current multi-row selection.
            if (!clickedItem.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            grid.Rows[clickedItem.Index].Selected = true;
            grid.ActiveRow = (grid.Rows[clickedItem.Index]);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is required.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "BasePanel";
            Size = new Size(736, 359);
            ResumeLayout(false);
        }
    }
}
