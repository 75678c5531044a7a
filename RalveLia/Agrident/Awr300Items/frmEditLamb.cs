/*
 * Shows one lamb from an Awr300LambLinking, chosen by index, in editors for eartag, sex, weight
 * and spray number, then writes the edits back onto that lamb and calls ForceUpdate on the
 * linking. The eartag is checked by TagParser twice: when its box is left and again in Validation,
 * which clears all errors before rechecking.
 */
using System;
using System.ComponentModel;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Enums;
using ValraLin.Utilities;
using ValraLin;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Eartag;
using System.Windows.Forms;
using RalveLia.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Agrident.Awr300Items
{
    /// <summary>
    /// 	Form to view and edit a lamb's details
    /// </summary>
    public partial class frmEditLamb : EditForm
    {
        #region Data

        /// <summary>
        /// Save assigns its edited fields to this object, which came from linking.GetLamb.
        /// </summary>
        readonly ValraLin.Data.Hardware.Agrident.Awr300.Lamb lamb;
        readonly Awr300LambLinking linking;

        #endregion

        #region Constructors

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// 	Constructor
        /// </summary>
        /// -----------------------------------------------------------------------------
        public frmEditLamb(Awr300LambLinking linking, int index)
        {
            InitializeComponent();

            this.linking = linking;

            // The index is passed straight to GetLamb, with no range check here.
            this.lamb = linking.GetLamb(index);

            SetHeader("View/Edit Lamb");
            ddSex.Populate(PhsSex.ValuePairs(true));

            txtEartag.Text = lamb.Eartag;
            txtSprayNumber.Text = lamb.SprayNumber;
            ddSex.Value = lamb.Sex;
            numWeight.Value = lamb.Weight;

            this.ActiveControl = txtEartag;
        }

        #endregion

        #region Save

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// 	Process the form validation
        /// </summary>
        /// <returns>Boolean true/false</returns>
        /// -----------------------------------------------------------------------------
        protected override bool Validation()
        {
			// Clearing first drops errors left from earlier checks, so only the current input
			// decides CheckAllValidation.
			this.ClearAllErrors();
            Eartag_Validation();
            return this.CheckAllValidation();
        }

        /// -----------------------------------------------------------------------------
		/// <summary>
		/// 	Process the save of this form
		/// </summary>
		/// -----------------------------------------------------------------------------
        protected override void Save()
		{
			this.Status = "Preparing Save";

            lamb.Eartag = txtEartag.Text;
            lamb.SprayNumber = txtSprayNumber.Text;
            lamb.Sex = ddSex.Value;
            lamb.Weight = numWeight.Value;

            // Runs after every field is assigned, so the linking sees all four new values
            // together.
            linking.ForceUpdate();
        }

        private void txtEartag_Validating(object sender, CancelEventArgs e)
        {
            Eartag_Validation();
        }

        private void Eartag_Validation()
        {
            // The eartag error uses key -1, so clearing it first stops repeated checks from
            // stacking errors.
            ClearError(-1, txtEartag);
            TagData theTag = TagParser.ParseTag(txtEartag.Text);
            if (theTag.IsFormatted)
            {
                // Rewrites the box with the parsed tag's Wysiwyg form, so Save stores the
                // normalised text rather than what was typed.
                txtEartag.Text = theTag.Wysiwyg;
            }
            else
            {
                AddError(-1, new ValraLin.Validation.ValidationItem("Eartag format should be UKNNNNNNNNNNNN", 1), txtEartag, lblEartag);
            }
        }

        /// <summary>
        /// All four editors route KeyUp here, which hands the event to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

#endregion
    }

}
