/*
 * Edits the Salers society's registration choice for a calf and, when calving ease is 5, a
 * caesarean type, and turns them into an AbriApplication. Evaluate first fills a default
 * registration from the calf's breed. It then sends a draft application to the society's
 * organisation for checks and shows any results in the validation panel. Last, it shows or hides
 * the caesarean row. Validation raises missing-input errors through the base class's error events,
 * and Save writes an application only for a non-zero registration. These methods all read Calf, so
 * it must be assigned first.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Abri.Enums;
using RalveLia.Data.WebServices.Interfaces;
using ValraLin.Data;
using ValraLin.Validation;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels
{
	public partial class SalersPanel : BreedSocietyPanel
	{
		#region Constructors
		public SalersPanel() : base()
		{
			InitializeComponent();

			// Society is set before the option lists load because it is passed to ToTuples.
			Society = RalveLia.Data.Cattle.Enums.BreedSociety.Salers;

			optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
			optCaesarean.LoadOptions(AbriCaesareanType.ValuePairs(false));
		}
		#endregion

		#region Properties
		public override int RegistrationType
		{
			get { return optRegistration.Value; }
			// -1 clears the checked option instead of being stored as a value; any other number is
			// handed to the control as its value.
			set
			{
				if (value == -1) optRegistration.CheckedIndex = -1;
				else optRegistration.Value = value;
			}
		}
		#endregion

		#region Procedures
		#region Public
		/// <summary>
		/// Runs both checks. The caesarean one adds an error only when the registration is
		/// non-empty and non-zero, calving ease is 5 and no caesarean type is chosen, which is the
		/// same condition that shows its row.
		/// </summary>
		public override void Validation()
		{
			Registration_Validation();
			Caesarean_Validation();
		}

		public override void Evaluate()
		{
			#region Registration
			// Defaults fill only an empty registration: breed SA takes the society's pure default
			// and SAX its cross default. Any other breed, or an existing choice, is left as it is.
			if (AutoRegistrationType)
			{
				if (optRegistration.IsEmpty && Calf.Breed == "SA") optRegistration.Value = AbriCredentialFactory.Load(Society).PureDefault;
				else if (optRegistration.IsEmpty && Calf.Breed == "SAX") optRegistration.Value = AbriCredentialFactory.Load(Society).CrossDefault;
			}

			// An empty or 0 registration means no application is made, so there is nothing to
			// check and the results panel is hidden.
			if (optRegistration.IsEmpty || optRegistration.Value == 0) pnlValidation.Visible = false;
			else
			{
				// The draft is built the same way as in CreateApplication, so the checks see what
				// Save would write.
				var application = new AbriApplication()
				{
					Animal = Calf,
					Society = Society,
					ApplicationStatus = 0,
					RegistrationType = optRegistration.Value,
					AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0
				};

				var results = AbriOrganisation.GetOrganisation(Society).ValidateApplication(application);
				// New results replace the previous list before the view refreshes; an empty result
				// hides the panel instead.
				if (results.Any())
				{
					evaluationList.Clear();
					evaluationList.AddRange(results);
					evaluationView.UpdateView();
					pnlValidation.Visible = true;
				}
				else pnlValidation.Visible = false;
			}
			#endregion

			#region Caesarean
			// Example: registration 2 with calving ease 5 shows the caesarean row and grows the
			// content from 88 to 112, the extra 24 being the row's height. Calving ease 3 hides
			// the row and keeps 88.
			var visible = !optRegistration.IsEmpty && optRegistration.Value != 0;
			pnlCaesarean.Visible = visible && Calf.CalvingEase == 5;
			pnlContent.Height = visible && Calf.CalvingEase == 5 ? 112 : 88;
			// Top-docked controls stack by z-order, and bringing the row to the front docks it
			// after the registration panel, so it sits below it.
			pnlCaesarean.BringToFront();
			#endregion
		}

		public override void Save()
		{
			#region Abri
			// With no non-zero registration, nothing is written.
			if (optRegistration.IsEmpty || optRegistration.Value == 0) return;

			var application = CreateApplication();
			application.Update();
			#endregion
		}
		#endregion

		#region Protected
		public override DataItem CreateApplication()
		{
			// The caesarean type is sent only when calving ease is 5; otherwise 0 is sent, so a
			// value left in the hidden control is dropped.
			return new AbriApplication()
			{
				Animal = Calf,
				Society = Society,
				ApplicationStatus = 0,
				RegistrationType = optRegistration.Value,
				AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0
			};
		}

		public override void DataFromApplication(IBreedSocietyApplication application)
		{
			// The cast throws InvalidCastException for any other application type. Both values
			// load as stored, with no calving-ease check.
			var _Application = (AbriApplication)application;
			optRegistration.Value = _Application.RegistrationType;
			optCaesarean.Value = _Application.AbriCaesareanType;
		}

		public override void DataToApplication(IBreedSocietyApplication application)
		{
			var _Application = (AbriApplication)application;
			_Application.RegistrationType = optRegistration.Value;
			// Follows the same calving-ease rule as CreateApplication.
			_Application.AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0;
		}
		#endregion
		#endregion

		#region Events
		/// <summary>
		/// Each registration change re-runs the society checks and resets the caesarean row's
		/// visibility and the content height.
		/// </summary>
		private void optRegistration_ValueChanged(object sender, EventArgs e)
		{
			Evaluate();

			var visible = !optRegistration.IsEmpty && optRegistration.Value != 0;
			pnlCaesarean.Visible = visible && Calf.CalvingEase == 5;
			pnlContent.Height = visible && Calf.CalvingEase == 5 ? 112 : 88;
			pnlCaesarean.BringToFront();
		}

		#region Validation
		/// <summary>Validate the optRegistration Option Set</summary>
		private void Registration_Validation()
		{
			// Clear Errors
			OnClearError(new ClearErrorEventArgs { Editor = optRegistration, Label = lblRegistration });

			// Check Registration Type
			if (optRegistration.IsEmpty) OnAddError(new AddErrorEventArgs { Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration) });
		}

		/// <summary>Validate the optCaesarean Option Set</summary>
		private void Caesarean_Validation()
		{
			// Clear Errors
			OnClearError(new ClearErrorEventArgs { Editor = optCaesarean, Label = lblCaesarean });

			// Check Caesarean Type
			if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == 5 && optCaesarean.IsEmpty) OnAddError(new AddErrorEventArgs { Error = new ValidationItem("Please select caesarean type", 0, optCaesarean, lblCaesarean) });
		}
		#endregion

		#region Navigation
		/// <summary>
		/// Runs the same check as Validation when focus leaves. e.Cancel is never set, so focus
		/// moves on even when an error is raised.
		/// </summary>
		private void optRegistration_Validating(object sender, CancelEventArgs e)
		{
			Registration_Validation();
		}

		private void optCaesarean_Validating(object sender, CancelEventArgs e)
		{
			Caesarean_Validation();
		}

		/// <summary>
		/// Passes key releases from the registration control to the base class's NavigateControl,
		/// with this panel as the source.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(this, e);
		}
		#endregion
		#endregion
	}
}
