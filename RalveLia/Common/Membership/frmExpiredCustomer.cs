/*
 * Shows a dialog saying the subscription has expired, with the product logo and a message whose
 * placeholders are filled from settings.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;

namespace RalveLia.Common.Membership
{
    public partial class frmExpiredCustomer : EditForm
    {

        public frmExpiredCustomer()
        {
            InitializeComponent();

            picLogo.Image = Images.Software.Product.SplashLogo;

            // The resource text holds literal tokens, and every occurrence is replaced, so this
            // must follow InitializeComponent.
            lblMessage.Value = ((string)lblMessage.Value).Replace("TELEPHONE_NUM", Settings.Software.Support.Telephone)
                                               .Replace("SOFTWARE_NAME", Settings.Software.Product.Name);
        }
    }
}
