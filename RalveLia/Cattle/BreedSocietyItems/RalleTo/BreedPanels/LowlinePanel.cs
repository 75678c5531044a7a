/*
 * Edits one calf's registration type for breed society 103 and turns it into an unsent
 * PedigreePlus application. The option set is loaded from BreedSocietyRegistrationType once
 * Society is set, and every value change calls Evaluate. Evaluate can pick a default, then asks
 * the society's PedigreePlusOrganisation to validate a temporary application and shows the errors
 * in the inherited panel. Save stores the application built by CreateApplication, and the data
 * methods copy the registration type between the option set and an existing application.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Windows.Forms;

using ValraLin.Data;
using ValraLin.Data.Validation;

using RalveLia.Data;
using RalveLia.Data.Stock;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Caches;
using RalveLia.Data.WebServices.Interfaces;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.PedigreePlus.Enums;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo.BreedPanels
{
	/// <summary>
	/// Summary description for LowlinePanel.
	/// </summary>
	public class LowlinePanel : BreedSocietyPanel
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;
		private Infragistics.Win.Misc.UltraLabel lblRegistration;

		#region Constructors
		
		public LowlinePanel() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Load the option sets.

			Society	= 103;
			// The option list depends on Society, so that value must be assigned first.
			optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
		}
		#endregion

		#region Properties

		/// <summary>
		/// Passing -1 unchecks every option instead of storing -1, which matches the -1 the
		/// designer gives the option set at start.
		/// </summary>
		public override int RegistrationType
		{
			get { return optRegistration.Value; }
			set
			{
				if (value == -1)
				{
					optRegistration.CheckedIndex = -1;
					return;
				}

				optRegistration.Value = value;
			}
		}
		#endregion

		#region Methods

		/*======================================================================*\
			void Validation();
		\*======================================================================*/
		public override void Validation()
		{
			Registration_Validation();
		}

		#region Evaluate

		public override void Evaluate()
		{
			// This picks a default only when auto selection is on, the option is still empty and
			// the calf's breed is "ALL". The value is PureDefault from the credentials loaded for
			// Society.
			if (AutoRegistrationType && optRegistration.IsEmpty && Calf.Breed == "ALL")
				optRegistration.Value = PedigreePlusCredentialFactory.Load(Society).PureDefault;

			// Empty and 0 are both treated as no registration. For example, a PureDefault of 0
			// hides the panel, and Save later writes nothing.
			if (optRegistration.IsEmpty || optRegistration.Value == 0)
			{
				pnlValidation.Visible = false;
				return;
			}

			PedigreePlusApplication application = new PedigreePlusApplication { Animal = Calf, Society = Society, ApplicationStatus = PedigreePlusApplicationStatus.Unsent, RegistrationType = optRegistration.Value };

			// The application above is never saved; it is used only to collect PhsError results
			// from the society's validation.
			List<PhsError> evaluation = PedigreePlusOrganisation.GetOrganisation(Society).ValidateApplication(application);

			if (evaluation.Any())
			{
				// Old entries are removed so the view shows only the errors for the current
				// selection.
				evaluationList.Clear();

				evaluationList.AddRange(evaluation);

				evaluationView.UpdateView();

				pnlValidation.Visible = true;
			}
			else
				pnlValidation.Visible = false;
		}

		#endregion

		#region Save

		public override void Save()
		{
			// This uses the same no-registration test as Evaluate, so an empty or 0 choice writes
			// nothing.
			if (optRegistration.IsEmpty || optRegistration.Value == 0)
				return;

			CreateApplication().Update();
		}

		#endregion

		public override DataItem CreateApplication()
		{
			// A new unsent application is built on each call, so repeated calls give separate
			// objects.
			PedigreePlusApplication application = new PedigreePlusApplication { Animal = Calf, Society = Society, ApplicationStatus = PedigreePlusApplicationStatus.Unsent, RegistrationType = optRegistration.Value};

			return application;
		}

		#region Application Methods
		public override void DataFromApplication(IBreedSocietyApplication application)
		{
			// The cast throws InvalidCastException if a different application type is given.
			PedigreePlusApplication PedigreeApplication = (PedigreePlusApplication)application;

			optRegistration.Value = PedigreeApplication.RegistrationType;
		}

		public override void DataToApplication(IBreedSocietyApplication application)
		{
			((PedigreePlusApplication)application).RegistrationType = optRegistration.Value;
		}
		#endregion

		#region Events

		#region Registration

		private void optRegistration_ValueChanged(object sender, System.EventArgs e)
		{
			Evaluate();
		}

		/*======================================================================*\
			Function:		Validation
			Version:		V8.3
		\*======================================================================*/
		private void Registration_Validation()
		{
			// Only an empty option raises the mandatory error. A value of 0 passes, though Save
			// skips it.
			if (optRegistration.IsEmpty)
				OnAddError(new ValraLin.Validation.AddErrorEventArgs { Error = new ValraLin.Validation.ValidationItem("Please select registration", (int)ValraLin.Validation.ValidationError.Mandatory, optRegistration, lblRegistration) });
		}

		/// <summary>
		/// The handler never sets e.Cancel, so the error is reported without keeping focus on the
		/// control.
		/// </summary>
		private void optRegistration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Registration_Validation();
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(this, e);
		}

		#endregion

		#endregion

		#endregion

		#region Dispose

		/*======================================================================*\
			Dispose
		\*======================================================================*/
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true and the field is not null.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/*======================================================================*\
			Method:			InitializeComponent
			Description:	Designer generated code
			Parameters:		None
			Notes:			None
			Version:		V8.3
		\*======================================================================*/
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
			this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.pnlValidation.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlContent.Size = new System.Drawing.Size(368, 72);
			// 
			// pnlValidation
			// 
			this.pnlValidation.Location = new System.Drawing.Point(0, 192);
			this.pnlValidation.Size = new System.Drawing.Size(368, 135);
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
			this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel1.TabIndex = 1;
			// 
			// lblRegistration
			// 
			this.lblRegistration.Location = new System.Drawing.Point(16, 8);
			this.lblRegistration.Name = "lblRegistration";
			this.lblRegistration.Size = new System.Drawing.Size(104, 23);
			this.lblRegistration.StyleSetName = "MandatoryLabel";
			this.lblRegistration.TabIndex = 590;
			this.lblRegistration.Text = "Registration:";
			// 
			// optRegistration
			// 
			valueListItem1.DataValue = "ValueListItem0";
			valueListItem2.DataValue = "ValueListItem1";
			valueListItem3.DataValue = "ValueListItem2";
			this.optRegistration.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			this.optRegistration.Location = new System.Drawing.Point(128, 8);
			this.optRegistration.Name = "optRegistration";
			this.optRegistration.Size = new System.Drawing.Size(240, 56);
			this.optRegistration.TabIndex = 1;
			this.optRegistration.Value = -1;
			this.optRegistration.ValueChanged += new System.EventHandler(this.optRegistration_ValueChanged);
			this.optRegistration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.optRegistration.Validating += new System.ComponentModel.CancelEventHandler(this.optRegistration_Validating);
			// 
			// BeefShorthornPanel
			// 
			this.Name = "BeefShorthornPanel";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.pnlValidation.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
