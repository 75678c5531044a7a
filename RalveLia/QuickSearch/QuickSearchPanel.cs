/*
 * A Windows Forms user control with four rows of label, text box and find button, one row each for
 * cattle, sheep, field and product searches. Clicking a row's button or releasing Return in its
 * box calls that row's Find method, which raises PerformQuickSearch with the row's QuickSearchType
 * and the box's current text. FocusInput reads the application-wide QuickSearchType setting to
 * pick which box gets focus, and Clear blanks all four boxes. The constructor calls
 * InitializeComponent, which creates the controls and wires their handlers, so the controls exist
 * before any other member can use them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Common.Enums;
using Infragistics.Win;
using ValraLin;

namespace RalveLia.QuickSearch
{
    public class QuickSearchPanel : UserControl
    {
        #region Events

        public event PerformQuickSearchEventHandler PerformQuickSearch;

        protected virtual void OnPerformQuickSearch(PerformQuickSearchEventArgs e)
        {
            // Copying the delegate to a local means the null check and the call see the same list,
            // even if a subscriber detaches in between; with no subscribers nothing is raised.
            var handler = PerformQuickSearch;
            handler?.Invoke(this, e);
        }

        #endregion

        public QuickSearchPanel()
        {
            InitializeComponent();
        }
        
        #region Methods

        #region Public

        /// <summary>
        /// Focus to the current seach type.
        /// </summary>
        public void FocusInput()
        {
            // There is no default case, so a setting value outside these four leaves focus where
            // it was.
            switch (RalveLia.Data.Settings.Application.QuickSearchType)
            {
                case QuickSearchType.Cattle:
                    txtCattle.Focus();
                    break;

                case QuickSearchType.Sheep:
                    txtSheep.Focus();
                    break;

                case QuickSearchType.Field:
                    txtField.Focus();
                    break;

                case QuickSearchType.Product:
                    txtProduct.Focus();
                    break;
            }
        }

        /// <summary>
        /// Clearing the boxes raises no search event.
        /// </summary>
        public void Clear()
        {
            txtCattle.Clear();
            txtSheep.Clear();
            txtField.Clear();
            txtProduct.Clear();
        }

        #endregion

        #region Private

        /// <summary>
        /// Each Find method raises the event only when Empty() reports the box as not empty, so a
        /// click or Return on a blank box does nothing; the four Find methods differ only in which
        /// box and search type they use.
        /// </summary>
        private void FindCattle()
        {
            if (!txtCattle.Empty())
            {
                OnPerformQuickSearch(new PerformQuickSearchEventArgs { SearchType = QuickSearchType.Cattle, SearchText = txtCattle.Text });
            }
        }

        private void FindSheep()
        {
            if (!txtSheep.Empty())
            {
                OnPerformQuickSearch(new PerformQuickSearchEventArgs { SearchType = QuickSearchType.Sheep, SearchText = txtSheep.Text });
            }
        }

        private void FindField()
        {
            if (!txtField.Empty())
            {
                OnPerformQuickSearch(new PerformQuickSearchEventArgs { SearchType = QuickSearchType.Field, SearchText = txtField.Text });
            }
        }

        private void FindProduct()
        {
            if (!txtProduct.Empty())
            {
                OnPerformQuickSearch(new PerformQuickSearchEventArgs { SearchType = QuickSearchType.Product, SearchText = txtProduct.Text });
            }
        }

        #endregion

        #endregion


        #region Events

        #region Clicked

        private void btnFindCattle_Click(object sender, System.EventArgs e)
        {
            FindCattle();
        }

        private void btnFindSheep_Click(object sender, System.EventArgs e)
        {
            FindSheep();
        }

        private void btnFindField_Click(object sender, System.EventArgs e)
        {
            FindField();
        }

        private void btnFindProduct_Click(object sender, System.EventArgs e)
        {
            FindProduct();
        }

        #endregion

        #region KeyUp

        /// <summary>
        /// Only a key-up of Return starts a search; every other key falls through so normal typing
        /// is unaffected.
        /// </summary>
        private void txtCattle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindCattle();
            }
        }

        private void txtSheep_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindSheep();
            }
        }

        private void txtField_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindField();
            }
        }

        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindProduct();
            }
        }

        #endregion

        #endregion

        #region Designer Generated

        private IContainer components;

        /// <summary>
        /// The Infragistics labels, panel and editors and the ValraLin find buttons are created and
        /// laid out only in InitializeComponent.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlQuickSearch;
        private Infragistics.Win.Misc.UltraLabel lblQuickSearchLeft;
        private ValraLin.Controls.Labels.VerticalLabel verticalLabel1;
        private ValraLin.Controls.Buttons.FindButton btnFindProduct;
        private ValraLin.Controls.Buttons.FindButton btnFindField;
        private ValraLin.Controls.Buttons.FindButton btnFindSheep;
        private ValraLin.Controls.Buttons.FindButton btnFindCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProduct;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtField;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheep;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCattle;

        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing is
        /// true and it is not null, then the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the editors' BeginInit is called before any property is set,
        /// then matched by EndInit and ResumeLayout at the end. Rows sit at y = 8, 32, 56 and 80,
        /// 24 pixels apart. The text boxes take tab order 1 to 4 from cattle down to product, and
        /// each caps input at 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.pnlQuickSearch = new Infragistics.Win.Misc.UltraPanel();
            this.lblQuickSearchLeft = new Infragistics.Win.Misc.UltraLabel();
            this.verticalLabel1 = new ValraLin.Controls.Labels.VerticalLabel();
            this.btnFindProduct = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindField = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindSheep = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindCattle = new ValraLin.Controls.Buttons.FindButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProduct = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtField = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSheep = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCattle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlQuickSearch.ClientArea.SuspendLayout();
            this.pnlQuickSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCattle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQuickSearch
            // 
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.pnlQuickSearch.Appearance = appearance50;
            this.pnlQuickSearch.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlQuickSearch.ClientArea
            // 
            this.pnlQuickSearch.ClientArea.Controls.Add(this.lblQuickSearchLeft);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.verticalLabel1);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.btnFindProduct);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.btnFindField);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.btnFindSheep);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.btnFindCattle);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.ultraLabel33);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.txtProduct);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.txtField);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.txtSheep);
            this.pnlQuickSearch.ClientArea.Controls.Add(this.txtCattle);
            this.pnlQuickSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuickSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlQuickSearch.Name = "pnlQuickSearch";
            this.pnlQuickSearch.Size = new System.Drawing.Size(328, 112);
            this.pnlQuickSearch.StyleSetName = "Custom";
            this.pnlQuickSearch.TabIndex = 62;
            // 
            // lblQuickSearchLeft
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.TextHAlignAsString = "Right";
            appearance55.TextVAlignAsString = "Middle";
            this.lblQuickSearchLeft.Appearance = appearance55;
            this.lblQuickSearchLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQuickSearchLeft.Location = new System.Drawing.Point(16, 0);
            this.lblQuickSearchLeft.Name = "lblQuickSearchLeft";
            this.lblQuickSearchLeft.Size = new System.Drawing.Size(1, 110);
            this.lblQuickSearchLeft.StyleSetName = "CustomControlDivider";
            this.lblQuickSearchLeft.TabIndex = 646;
            // 
            // verticalLabel1
            // 
            this.verticalLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.verticalLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.verticalLabel1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.verticalLabel1.ForeColor = System.Drawing.Color.Gray;
            this.verticalLabel1.Location = new System.Drawing.Point(0, 0);
            this.verticalLabel1.Name = "verticalLabel1";
            this.verticalLabel1.Size = new System.Drawing.Size(16, 110);
            this.verticalLabel1.TabIndex = 645;
            this.verticalLabel1.Text = "Quick Search";
            this.verticalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFindProduct
            // 
            this.btnFindProduct.Location = new System.Drawing.Point(296, 80);
            this.btnFindProduct.Name = "btnFindProduct";
            this.btnFindProduct.Size = new System.Drawing.Size(23, 23);
            this.btnFindProduct.TabIndex = 644;
            this.btnFindProduct.Click += new System.EventHandler(this.btnFindProduct_Click);
            // 
            // btnFindField
            // 
            this.btnFindField.Location = new System.Drawing.Point(296, 56);
            this.btnFindField.Name = "btnFindField";
            this.btnFindField.Size = new System.Drawing.Size(23, 23);
            this.btnFindField.TabIndex = 644;
            this.btnFindField.Click += new System.EventHandler(this.btnFindField_Click);
            // 
            // btnFindSheep
            // 
            this.btnFindSheep.Location = new System.Drawing.Point(296, 32);
            this.btnFindSheep.Name = "btnFindSheep";
            this.btnFindSheep.Size = new System.Drawing.Size(23, 23);
            this.btnFindSheep.TabIndex = 644;
            this.btnFindSheep.Click += new System.EventHandler(this.btnFindSheep_Click);
            // 
            // btnFindCattle
            // 
            this.btnFindCattle.Location = new System.Drawing.Point(296, 8);
            this.btnFindCattle.Name = "btnFindCattle";
            this.btnFindCattle.Size = new System.Drawing.Size(23, 23);
            this.btnFindCattle.TabIndex = 644;
            this.btnFindCattle.Click += new System.EventHandler(this.btnFindCattle_Click);
            // 
            // ultraLabel3
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance49;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel3.StyleSetName = "Custom";
            this.ultraLabel3.TabIndex = 643;
            this.ultraLabel3.Text = "Product";
            // 
            // ultraLabel2
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance52;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel2.StyleSetName = "Custom";
            this.ultraLabel2.TabIndex = 643;
            this.ultraLabel2.Text = "Field";
            // 
            // ultraLabel1
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance51;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 643;
            this.ultraLabel1.Text = "Sheep";
            // 
            // ultraLabel33
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Middle";
            this.ultraLabel33.Appearance = appearance56;
            this.ultraLabel33.Location = new System.Drawing.Point(24, 8);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel33.StyleSetName = "Custom";
            this.ultraLabel33.TabIndex = 643;
            this.ultraLabel33.Text = "Cattle";
            // 
            // txtProduct
            // 
            this.txtProduct.AutoSize = false;
            this.txtProduct.Location = new System.Drawing.Point(96, 80);
            this.txtProduct.MaxLength = 100;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(192, 23);
            this.txtProduct.TabIndex = 4;
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            // 
            // txtField
            // 
            this.txtField.AutoSize = false;
            this.txtField.Location = new System.Drawing.Point(96, 56);
            this.txtField.MaxLength = 100;
            this.txtField.Name = "txtField";
            this.txtField.Size = new System.Drawing.Size(192, 23);
            this.txtField.TabIndex = 3;
            this.txtField.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtField_KeyUp);
            // 
            // txtSheep
            // 
            this.txtSheep.AutoSize = false;
            this.txtSheep.Location = new System.Drawing.Point(96, 32);
            this.txtSheep.MaxLength = 100;
            this.txtSheep.Name = "txtSheep";
            this.txtSheep.Size = new System.Drawing.Size(192, 23);
            this.txtSheep.TabIndex = 2;
            this.txtSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSheep_KeyUp);
            // 
            // txtCattle
            // 
            this.txtCattle.AutoSize = false;
            this.txtCattle.Location = new System.Drawing.Point(96, 8);
            this.txtCattle.MaxLength = 100;
            this.txtCattle.Name = "txtCattle";
            this.txtCattle.Size = new System.Drawing.Size(192, 23);
            this.txtCattle.TabIndex = 1;
            this.txtCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCattle_KeyUp);
            // 
            // QuickSearchPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlQuickSearch);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "QuickSearchPanel";
            this.Size = new System.Drawing.Size(328, 112);
            this.pnlQuickSearch.ClientArea.ResumeLayout(false);
            this.pnlQuickSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCattle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
