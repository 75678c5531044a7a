/*
 * Provides a dialog that edits the name and notes of a single SheepType. The constructor copies
 * the object's values into the controls. The EditForm base calls the Validation and Save
 * overrides, and Save writes the control values back onto the same object and then calls its
 * Update.
 */
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.SheepTypeItems
{
	public partial class frmEditSheepType : EditForm
	{
		public frmEditSheepType(SheepType sheepType)
		{
			InitializeComponent();

			SheepType = sheepType;

			SetHeader("View/Edit Sheep Type", SheepType.TypeName);

			txtTypeName.Text = SheepType.TypeName;

			pnlNotes.Notes = SheepType.Notes;

			ActiveControl = txtTypeName;
		}

		public SheepType SheepType { get; }

		protected override bool Validation()
		{
			ClearAllErrors();

			TypeName_Validation();

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Preparing Save";

			SheepType.TypeName = txtTypeName.Text;
			SheepType.Notes = pnlNotes.Notes;

			Status = "Updating Sheep Type";
			SheepType.Update();
		}

		private void txtTypeName_Validating(object sender, CancelEventArgs e)
		{
			TypeName_Validation();
		}

		private void TypeName_Validation()
		{
			// Error slot -1 belongs to the type name, so clearing it first drops any stale
			// message.
			ClearErrors(-1);

			if (txtTypeName.Empty())
			{
				AddError(-1, ValidationMessage.MissingEnter("Type name"), txtTypeName, lblTypeName);
				return;
			}

			// The duplicate check is skipped when the name is unchanged, so the type's own name is
			// not reported as existing.
			if (txtTypeName.Text != SheepType.TypeName && SheepTypeFactory.ExistsTypeName(txtTypeName.Text))
			{
				AddError(-1, ValidationMessage.Exists("Type name"), txtTypeName, lblTypeName);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
