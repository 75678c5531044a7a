/*
 * Shows one centred message on a coloured background, with one-pixel divider lines along the right
 * and bottom edges that can be switched on or off. InitializeComponent builds the labels and the
 * constructor then applies the defaults. Each appearance property keeps its value in a field and
 * pushes it onto the labels at the same time.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Controls.ColourPanels
{
	public class TextPanel : System.Windows.Forms.UserControl
	{
		#region Declarations

		private Color backColour;
		private Color foreColour;
		private float fontSize;
		private bool rightDivider;
		private bool bottomDivider;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblMessage;
		private Infragistics.Win.Misc.UltraLabel lblRightDivider;
		private Infragistics.Win.Misc.UltraLabel lblBottomDivider;

		#endregion Declarations

		#region Constructor

		public TextPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Only BackColour goes through its setter, which colours both the label and the panel.
			// The other fields are set directly and match what InitializeComponent already gave
			// the labels: white 12-point text, the right divider shown and the bottom one hidden.
			// Changing a default means changing it in both places.
			this.BackColour = Color.Green;
			this.foreColour = Color.White;
			this.fontSize = 12;
			this.rightDivider = true;
			this.bottomDivider = false;
		}

		#endregion Constructor


		#region Properties

		#region Message
		[DefaultValue("Message")]
		public string Message
		{
			get{return this.lblMessage.Text;}
			set{this.lblMessage.Text = value;}
		}
		#endregion Message

		#region BackColour
		[DefaultValue(typeof(Color), "Green")]
		public Color BackColour
		{
			get{return this.backColour;}
			set
			{
				// Setters ignore any assignment once the control is disposed, so both the field
				// and the labels stay as they were.
				if(this.IsDisposed)
					return;

				this.backColour = value;
				this.lblMessage.Appearance.BackColor = value;
				this.BackColor = value;
			}
		}
		#endregion BackColour

		#region ForeColour
		[DefaultValue(typeof(Color), "White")]
		public Color ForeColour
		{
			get{return this.foreColour;}
			set
			{
				if(this.IsDisposed)
					return;

				this.foreColour = value;
				this.lblMessage.Appearance.ForeColor = value;
				this.ForeColor = value;
			}
		}
		#endregion ForeColour

		#region FontSize
		[DefaultValue(12f)]
		public float FontSize
		{
			get{return this.fontSize;}
			set
			{
				if(this.IsDisposed)
					return;

				this.fontSize = value;
				// Only the label's font size changes; its Arial face and the panel's own Font stay
				// as they are.
				this.lblMessage.Appearance.FontData.SizeInPoints = value;
			}
		}
		#endregion FontSize

		#region RightDivider
		[DefaultValue(true)]
		public bool RightDivider
		{
			get{return this.rightDivider;}
			set
			{
				if(this.IsDisposed)
					return;

				this.rightDivider = value;
				this.lblRightDivider.Visible = value;
			}
		}
		#endregion RightDivider

		#region BottomDivider
		[DefaultValue(false)]
		public bool BottomDivider
		{
			get{return this.bottomDivider;}
			set
			{
				if(this.IsDisposed)
					return;

				this.bottomDivider = value;
				this.lblBottomDivider.Visible = value;
			}
		}
		#endregion BottomDivider

		#region Text
		[	Browsable(false),
			EditorBrowsable(EditorBrowsableState.Never),
			Bindable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Text
		{
			// This hides the inherited Text and has only a getter, so reading Text through a
			// TextPanel reference gives an empty string. The shown text is read and written
			// through Message.
			get {return string.Empty;}	// Set to empty string to allow us to change the label when clicked.
		}
		#endregion Text

		#endregion Properties

		#region Control_MouseClick

		/// <summary>
		/// The message label covers most of the panel, so its clicks are raised again as the
		/// panel's MouseClick. The event args are passed on unchanged, so X and Y are relative to
		/// the label, not the panel.
		/// </summary>
		private void Control_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// We need this to allow the control to pass the event to the underlying control.
			this.OnMouseClick(e);
		}

		#endregion Control_MouseClick

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
			this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
			this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 12F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lblMessage.Appearance = appearance1;
			this.lblMessage.Location = new System.Drawing.Point(8, 22);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 52);
			this.lblMessage.StyleSetName = "Custom";
			this.lblMessage.TabIndex = 2;
			this.lblMessage.Text = "Message";
			this.lblMessage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
			// 
			// lblRightDivider
			// 
			this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
			this.lblRightDivider.Name = "lblRightDivider";
			this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
			this.lblRightDivider.StyleSetName = "CustomControlDivider";
			this.lblRightDivider.TabIndex = 5;
			// 
			// lblBottomDivider
			// 
			this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottomDivider.Location = new System.Drawing.Point(0, 95);
			this.lblBottomDivider.Name = "lblBottomDivider";
			this.lblBottomDivider.Size = new System.Drawing.Size(135, 1);
			this.lblBottomDivider.StyleSetName = "CustomControlDivider";
			this.lblBottomDivider.TabIndex = 7;
			this.lblBottomDivider.Visible = false;
			// 
			// TextPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.lblBottomDivider);
			this.Controls.Add(this.lblRightDivider);
			this.Controls.Add(this.lblMessage);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Name = "TextPanel";
			this.Size = new System.Drawing.Size(136, 96);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
