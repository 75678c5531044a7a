/*
 * Edits one GrassrootsEmail record given by the caller and changes that same object in place. The
 * constructor fills the society and message-type labels and the address box, and sets the box's
 * placeholder to the default address for that society and message type. Email_Validation runs both
 * when the box loses focus and from Validation before saving. Save then either calls
 * DeleteAndUpdate, when the box is empty or holds exactly the default address, or stores the typed
 * address and calls Update. The list dialog reads the record's IsDeleted flag afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Grassroots.Enums;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    /// <summary>
    /// Class to edit a Grassroots email address
    /// </summary>
    public partial class frmEditGrassrootsEmail : EditForm
    {
        /// <summary>
        /// The caller's own object, not a copy: Save writes to it, so the caller sees the result
        /// through the same reference.
        /// </summary>
        private readonly GrassrootsEmail email;

        #region Constructor/Dispose
        /// <summary>
        /// Create an instance of the Grassroots email dialog
        /// </summary>
		public frmEditGrassrootsEmail(GrassrootsEmail email)
        {
            InitializeComponent();
            this.email = email;
            SetHeader("Add Email Address");

            btnClear.LoadImages(ValraLin.Images.Size20x20.Normal.Clear,
                                ValraLin.Images.Size20x20.Hot.Clear);

            lblSocietyData.Text = BreedSociety.ToString(email.Society);
            lblMessageTypeData.Text = GrassrootsMessageType.ToString(email.MessageType);
            txtEmail.Text = email.EmailAddress;
            // The default address appears as grey placeholder text only while the box is empty, so
            // a cleared box reads as "use the default".
            txtEmail.NullText = GrassrootsEmailFactory.DefaultEmailAddress(email.Society, email.MessageType);

            ActiveControl = txtEmail;
        }
        #endregion
        #region Validation and Save
        /// <summary>
        /// Validate the dialog
        /// </summary>
        /// <returns>True if dialog is valid, else false</returns>
        protected override bool Validation()
        {
            // Errors from earlier attempts are cleared first, so only problems found in this run
            // can block the save.
            ClearAllErrors();

            Email_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Save the dialog
        /// </summary>
        protected override void Save()
        {
            Status="Preparing Save";

            Status="Updating Email Address";

            // An empty box and a box holding exactly the default address both mean no custom
            // address is kept. For example, typing the default address by hand removes the record
            // rather than storing a copy of the default. The match is an exact, case-sensitive
            // string comparison.
            if(txtEmail.Empty() || (txtEmail.Text == GrassrootsEmailFactory.DefaultEmailAddress(email.Society, email.MessageType)))
            {
                email.DeleteAndUpdate();
            }
            else
            {
                email.EmailAddress = txtEmail.Text;
                email.Update();
            }
        }
        #endregion
        #region Button Events
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Emptying the box brings back the default-address placeholder, and Save then treats
            // the empty box as a delete.
            txtEmail.Clear();
        }
        #endregion
        #region Data Events
      
        // EMAIL //
        private void txtEmail_Validating(object sender, CancelEventArgs e)
        {
            Email_Validation();
        }
       
        private void Email_Validation()
        {
            ClearError(-1, txtEmail);

            // An empty box passes, because empty means "fall back to the default".
            if (!txtEmail.Empty() && !Email.IsEmail(txtEmail.Text))
            {
                this.AddError(-1, new ValidationItem("Please enter a valid email address", 1), txtEmail, lblEmail);
            }
        }
        #endregion 
        #region Control Events        
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
