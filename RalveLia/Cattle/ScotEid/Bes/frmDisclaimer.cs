/*
 * Shows the scheme's terms and conditions; Validation refuses to continue unless the yes/no
 * control reads yes, and Save then records the agreement in the cattle settings and saves them.
 */
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.ScotEid.Bes
{
	public partial class frmDisclaimer : EditForm
	{
		public frmDisclaimer()
		{
			InitializeComponent();
			SetHeader("Scottish Beef Efficiency Scheme");
		}

		#region EditForm Overrides

		protected override bool Validation()
		{
			ClearAllErrors();

			// optAgree.Value is a plain bool here, so an untouched control counts the same as a
			// "no" answer.
			if (!optAgree.Value)
			{
				AddError(-1, new ValidationItem("You must agree to these terms and conditions to continue"), optAgree);
			}

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Settings.Cattle.ScotEid.AgreedBesTerms1 = true;
			Settings.Cattle.Save();
		}
		#endregion
	}
}
