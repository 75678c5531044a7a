/*
 * Base for the toolbar buttons: the parameterless constructor applies a 24x24 image size, a right
 * line and the "Toolbar" style set.
 */
using System.ComponentModel;
using System.Drawing;
using ValraLin.Controls.Buttons;

namespace RalveLia.Sheep.Controls.Buttons
{
	public partial class ToolbarButton : ImageButton
	{
		#region Constructor

		public ToolbarButton()
		{
			InitializeComponent();

			ImageSize = new Size(24, 24);
			RightLine = true;
			StyleSetName = @"Toolbar";
		}

		public ToolbarButton(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		#endregion

		#region Properties

        /// <summary>
        /// These new properties pass straight through to the base and carry DefaultValue attributes
        /// matching the constructor's values, so the designer leaves them out of form code.
        /// </summary>
        [DefaultValue(typeof(Size), "24, 24")]
		public new Size ImageSize
		{
			get => base.ImageSize;
			set => base.ImageSize = value;
		}

		[DefaultValue(true)]
		public new bool RightLine
		{
			get => base.RightLine;
			set => base.RightLine = value;
		}

		[DefaultValue(@"Toolbar")]
		public new string StyleSetName
		{
			get => base.StyleSetName;
			set => base.StyleSetName = value;
		}

		#endregion
	}
}
