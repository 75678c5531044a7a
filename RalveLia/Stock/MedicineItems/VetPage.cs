/*
 * Keeps a stack of VetPanel medicine entries inside the scrolling pnlProducts area. AddTab creates
 * each panel, docks it to the top and hands it the stored species and milk flag. OnLoad adds one
 * empty panel when none exist yet. RefreshConditions pushes a milk flag to existing panels and
 * stores it for later ones. Validation gathers each panel's items, or one message when the stack
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using RalveLia.Data.Transaction;
using ValraLin;
using ValraLin.Validation;

namespace RalveLia.Stock.MedicineItems
{
    public partial class VetPage : UserControl
    {
        /// <summary>
        /// Starts false and is set only by RefreshConditions; each panel made by AddTab is given
        /// this value.
        /// </summary>
        private bool isMilk;
        /// <summary>
        /// Passed to each new VetPanel's constructor, so changing Species later leaves existing
        /// panels unchanged.
        /// </summary>
        private int species;

        #region Constructors

        public enum SpeciesEnum
        {
            Cattle, Sheep, Other
        }


        public VetPage()
            : base()
        {
            InitializeComponent();
            isMilk = false;
            species = (int)SpeciesEnum.Other;


            // Do not load if being used in control designer
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Images load only at run time, after the design-time check above has returned early
            // in the designer.
            btnAddTab.LoadImages( ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

        }

        #endregion

        #region Properties

        public List<VetPanel> Panels
        {
            // Builds a new list each call, so callers such as Clear can dispose panels while
            // looping over it.
            get { return pnlProducts.ClientArea.Controls.Cast<VetPanel>().ToList(); }
        }

        public int Count
        {
            get { return pnlProducts.ClientArea.Controls.Count; }
        }

        [DefaultValue((int)SpeciesEnum.Other)]
        public SpeciesEnum Species
        {
            get { return (SpeciesEnum)(species); }
            set { species = (int)value; }
        }
        #endregion

        public List<ValidationItem> Validation()
        {
            List<ValidationItem> list = new List<ValidationItem>();
          
            if (Count == 0)
            {
                // An empty stack yields exactly this one item and no panel checks.
                list.Add(new ValidationItem("Please select at least one medicine", 0));
            }
            else
            {
                
                foreach (VetPanel v in Panels)
                {
                    list.AddRange(v.Validation());
                }
            }

            return list;

        }



        #region Override Methods
        /// <summary>
        /// Raises the <see cref="System.Windows.Forms.UserControl.Load"/> event
        /// </summary>
        /// <param name="e">An EventArgs containing the event data</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                // The Any check stops a second empty panel when panels were added before the
                // control loaded.
                if (!Panels.Any()) AddTab(); 


            }
        }

        #endregion
   

        public void RefreshConditions(bool milk)
        {
            foreach (VetPanel pnl in Panels)
            {
                pnl.RefreshConditions(milk);
            }
            
            // Stored after updating existing panels so that panels added later start with the same
            // flag.
            isMilk = milk;
        }


        #region Inner Object Methods
        public VetPanel AddTab()
        {
        

            VetPanel pnl = new VetPanel(species);

            pnlProducts.ClientArea.Controls.Add(pnl);
            pnl.Dock = DockStyle.Top;
            // With Top docking, bringing to front docks this panel last, so it appears below the
            // earlier panels.
            pnl.BringToFront();

            pnl.RefreshConditions(isMilk);

            return pnl;
        }

        public VetPanel AddTab(ValraLin.Data.Veterinary.VmdMedicine vmdMedicine, decimal dose)
        {
            VetPanel pnl = new VetPanel(species);

            pnlProducts.ClientArea.Controls.Add(pnl);
            pnl.Dock = DockStyle.Top;
            pnl.BringToFront();

            pnl.SetMedicine(vmdMedicine);
            pnl.SetDose(dose);
            // Runs after the medicine and dose are set, matching the order used for an empty
            // panel.
            pnl.RefreshConditions(isMilk);


            return pnl;
        }

        public void Clear()
        {
            foreach (VetPanel pnl in Panels)
            {
                // Disposing takes each panel out of pnlProducts, so afterwards Count is zero and
                // Validation reports the missing medicine.
                pnl.Dispose();
            }
        }

        #endregion
        #region Control Events
        private void btnAddTab_Click(object sender, EventArgs e)
        {
            AddTab();

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Panels are cleared only when the user answers Yes.
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current medicines?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Clear();
            }
        }
        #endregion





    }
}
