/*
 * A combo editor lists sheep types by id and name, plus a final "Mixed Types" entry with value -2.
 * The SheepType property turns the selection into an id, using -1 for no selection or for mixed.
 * GetSheepType looks that id up in the list stored by Preparation, so Preparation must run first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DrawFilters;

namespace RalveLia.Sheep.SheepTypeItems
{
	public class SheepTagTypeDropDown : UltraComboEditor
	{
		#region Public Methods

		public void Preparation(List<SheepType> sheepTypesList)
		{
			sheepTypes = sheepTypesList;
			BeginUpdate();

			Items.Clear();
			foreach (SheepType dr in Globals.SheepTypes)
				Items.Add(dr.TypeId, dr.TypeName);
			Items.Add(-2, "Mixed Types");
			// Colours only the mixed entry, which is the last item because it was just added.
			Items[Items.Count - 1].Appearance.BackColor = Color.FromArgb(221, 211, 238);
			DrawFilter = new UltraComboEditorLine(DashStyle.Solid, "Mixed Types");

			EndUpdate();
		}

		#endregion

		#region Public Properties

		public bool Empty => Value == null;

		public bool IsMixed => !Empty && (int)Value == -2;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheepType
		{
			get
			{
				if (Empty || IsMixed)
					return -1;
				return (int)Value;
			}

			set => Value = value;
		}

		#endregion

		#region Public Functions

		public SheepType GetSheepType()
		{
			// When nothing or "Mixed Types" is selected the id is -1, so the lookup returns
			// whatever matches -1, or the default when nothing matches.
			return sheepTypes.FirstOrDefault(item => item.TypeId == SheepType);
		}

		#endregion

		#region Private Variables

		private List<SheepType> sheepTypes;

		#endregion
	}
}
