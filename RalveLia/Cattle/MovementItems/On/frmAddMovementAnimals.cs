/*
 * Asks whether a movement on should include the animals already selected, using a yes/no dialog
 * that shows how many there are. Each static GetAnimalsToInclude overload skips the dialog when
 * the list is empty, and otherwise returns either the same list or a new empty one. Before the
 * dialog can be accepted, Validation requires an answer to be chosen.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Validation;

namespace RalveLia.Cattle.MovementItems.On
{
	public partial class frmAddMovementAnimals : ValraLin.Forms.EditForm
	{
		public frmAddMovementAnimals(int animals)
		{
			InitializeComponent();
			SetHeader("Movement On");

			// The count fills the [COUNT] placeholder in the question text loaded from resources.
			lblQuestion.Replace("[COUNT]", animals.ToString());
		}

		public bool UseSelectedAnimals
		{
			get { return chkUseSelected.Value; }
		}

		protected override bool Validation()
		{
			ClearAllErrors();

			UseSelected_Validation();

			return CheckAllValidation();
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			switch (e.KeyCode)
			{
				// Setting DialogResult closes the modal dialog, so Y or N answers and accepts in
				// one keystroke.
				case Keys.Y:
					chkUseSelected.Value = true;
					DialogResult = DialogResult.OK;
					break;
				case Keys.N:
					chkUseSelected.Value = false;
					DialogResult = DialogResult.OK;
					break;
			}
		}

		private void chkUseSelected_Validating(object sender, CancelEventArgs e)
		{
			UseSelected_Validation();
		}
		private void UseSelected_Validation()
		{
			ClearError(-1, chkUseSelected);

			if (chkUseSelected.IsEmpty)
			{
				AddError(-1,
					new ValidationItem("Please select whether to use the pre-selected animals", ValidationItem.Severities.Error), chkUseSelected, null);
			}
		}

		public static List<Animal> GetAnimalsToInclude(List<Animal> selected)
		{
			// An empty selection is returned as is, without showing the dialog.
			if (selected.Count == 0)
				return selected;

			using (frmAddMovementAnimals frm = new frmAddMovementAnimals(selected.Count))
			{
				// Cancelling and answering No give the same result: with 3 animals selected,
				// either returns an empty list.
				if (frm.ShowDialog() == DialogResult.OK && frm.UseSelectedAnimals)
					return selected;

				return new List<Animal>();
			}
		}
		public static List<AnimalBatch> GetAnimalsToInclude(List<AnimalBatch> selected)
		{
			if (selected.Count == 0)
				return selected;

			using (frmAddMovementAnimals frm = new frmAddMovementAnimals(selected.Count))
			{
				if (frm.ShowDialog() == DialogResult.OK && frm.UseSelectedAnimals)
					return selected;

				return new List<AnimalBatch>();
			}
		}
	}
}
