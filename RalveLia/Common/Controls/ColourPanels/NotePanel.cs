using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Common.Controls.ColourPanels
{
	/// <summary>
	/// Coloured panel with a description above a note. It shows its True colours while it holds a
	/// note and its False colours while the note is empty. A click on a label is raised as the
	/// panel's own MouseClick.
	/// </summary>
	public class NotePanel : UserControl
	{
		private Color backColourTrue = Color.Green;
		private Color backColourFalse = Color.Red;
		private Color foreColourTrue = Color.White;
		private Color foreColourFalse = Color.White;
		private readonly Label lblDescription = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
		private readonly Label lblNote = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 14F) };

		public NotePanel()
		{
			Controls.Add(lblNote);
			Controls.Add(lblDescription);
			lblDescription.MouseClick += Control_MouseClick;
			lblNote.MouseClick += Control_MouseClick;
			UpdateColours();
		}

		public string Description
		{
			get { return lblDescription.Text; }
			set { lblDescription.Text = value; }
		}

		public override string Text
		{
			get { return lblNote.Text; }
			set { lblNote.Text = value; UpdateColours(); }
		}

		public Color BackColourTrue { get { return backColourTrue; } set { backColourTrue = value; UpdateColours(); } }

		public Color BackColourFalse { get { return backColourFalse; } set { backColourFalse = value; UpdateColours(); } }

		public Color ForeColourTrue { get { return foreColourTrue; } set { foreColourTrue = value; UpdateColours(); } }

		public Color ForeColourFalse { get { return foreColourFalse; } set { foreColourFalse = value; UpdateColours(); } }

		/// <summary>Once set, picks the true or false colours in place of whether there is a note.</summary>
		public bool State { get { return state ?? !string.IsNullOrEmpty(lblNote.Text); } set { state = value; UpdateColours(); } }
		private bool? state;

		private void UpdateColours()
		{
			bool hasNote = State;
			BackColor = hasNote ? backColourTrue : backColourFalse;
			lblDescription.ForeColor = lblNote.ForeColor = hasNote ? foreColourTrue : foreColourFalse;
		}

		private void Control_MouseClick(object sender, MouseEventArgs e)
		{
			OnMouseClick(e);
		}
	}
}
