/*
 * Edits a single cattle setting, whether body condition scores include halves. The constructor
 * copies the stored setting into the checkbox, Save writes the checkbox back to Settings.Cattle
 * and persists it, and IncludeHavles lets the caller read the current choice.
 */
#region Imports

using System.Windows.Forms;

using ValraLin.Data.Binding;

using RalveLia.Data;
using RalveLia.Data.Cattle;

using ValraLin;
using RalveLia.Cattle.EventItems;
using RalveLia.Common;

using ValraLin.Controls.DropDowns;
#endregion

namespace RalveLia.Cattle.BodyConditionItems
{
	/// <summary>
	/// Summary description for frmAddBodyConditionSettings.
	/// </summary>
	public partial class frmAddBodyConditionSettings : ValraLin.Forms.EditForm
	{
		#region Class Variables
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private MemoryDropDown ddHerd;
		private Infragistics.Win.Misc.UltraLabel lblSex;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeHalve;
		#endregion Class Variables

		#region Constructors

		public frmAddBodyConditionSettings()
		{
			InitializeComponent();

			SetHeader("Add Body Condition Score");

			// Runs after InitializeComponent so the stored value replaces the designer default of
			// checked.
			chkIncludeHalve.Checked = Settings.Cattle.BodyConditionIncludeHalves;

			ActiveControl = chkIncludeHalve;

		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Reads the checkbox live, so it reflects the user's choice even when Save has not run.
		/// </summary>
		public bool IncludeHavles
		{
			get { return chkIncludeHalve.Checked; }
		}


		#endregion Properties

		#region Methods
		protected override void Save()
		{
			Status = "Saving Settings";

			Settings.Cattle.BodyConditionIncludeHalves = chkIncludeHalve.Checked;

			Settings.Cattle.Save();
		}

		/// <summary>
		/// Hooked to the checkbox KeyUp event in the designer.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
		#endregion Methods
	}
}
