/*
 * Splits an Irish cattle eartag into a clickable country-code label and four digit boxes (2-digit
 * region, 5-digit herd, 1 check digit, 4-digit tag), and turns them to and from one fixed-width
 * string through Eartag. The label text, "IE" or "372", sets both the string width (14 or 15) and
 * Format. Validation checks lengths and digits first, then compares the check digit against
 * CheckDigit.CalculateEire. Key handlers move focus forward when a box fills and back when
 * Backspace is pressed in an empty box, and every text change raises OnValueChanged.
 */
namespace ValraLin.Cattle.EartagItems.EditorPanels
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Data;
	using Data.Eartag.Cattle;
	using Validation;

	/// <summary>
	/// Ireland general cattle animal identifier panel.
	/// </summary>
	public class EirePanel : FormatPanel
	{
		private IContainer components; // required designer variable.
		private Panel pnlEire;
		private Infragistics.Win.Misc.UltraLabel lblEireCountryCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEireRegion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEireTag;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEireCheckDigit;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEireHerd;

		/// <summary>
		/// Initializes a new instance of the <see cref="EirePanel"/> class.
		/// </summary>
		/// <param name="countryCode">The two character country code.</param>
		public EirePanel(string countryCode)
		{
			InitializeComponent();
			// Replaces the designer default "IE". Eartag and Format both read this label, so it
			// decides the string layout.
			lblEireCountryCode.Text = countryCode;
		}

		#region Properties

		/// <summary>
		/// Gets or sets the style set name.
		/// </summary>
		/// <value>The name of the style set.</value>
		[DefaultValue("")]
		public override string StyleSetName
		{
			get
			{
				// Only the region box is read because the setter gives every editor the same
				// value.
				return txtEireRegion.StyleSetName;
			}

			set
			{
				txtEireRegion.StyleSetName = value;
				txtEireHerd.StyleSetName = value;
				txtEireTag.StyleSetName = value;
				txtEireCheckDigit.StyleSetName = value;
				// The label has its own style names, so the editor style is mapped onto them here.
				lblEireCountryCode.StyleSetName = value == "ErrorEditor" ? "EartagControlError" : "EartagControl";
			}
		}

		/// <inheritdoc />
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Eartag
		{
			get
			{
				// Each box is left-padded to its fixed width so that positions match the setter.
				// For example, IE, "1", "23456", "7", "0001" gives "IE 12345670001", 14
				// characters. Note that the check digit comes before the tag in the string.
				string returnData =
					lblEireCountryCode.Text +
					txtEireRegion.Text.PadLeft(2) +
					txtEireHerd.Text.PadLeft(5) +
					txtEireCheckDigit.Text.PadLeft(1) +
					txtEireTag.Text.PadLeft(4);
				// With all boxes empty the padding is only spaces, so trimming leaves the bare
				// code and an empty string is returned.
				return returnData.Trim() == "IE" || returnData.Trim() == "372" ? string.Empty : returnData;
			}

			set
			{
				// Any length other than 14 or 15 is ignored and the boxes keep their current text.
				if (value.Length == 14)
				{
					lblEireCountryCode.Text = "IE";
					txtEireRegion.Text = value.Substring(2, 2).Trim();
					txtEireHerd.Text = value.Substring(4, 5).Trim();
					txtEireCheckDigit.Text = value.Substring(9, 1).Trim();
					// The tag is not trimmed, unlike the other three parts.
					txtEireTag.Text = value.Substring(10, 4);
				}
				else if (value.Length == 15)
				{
					lblEireCountryCode.Text = "372";
					txtEireRegion.Text = value.Substring(3, 2).Trim();
					txtEireHerd.Text = value.Substring(5, 5).Trim();
					txtEireCheckDigit.Text = value.Substring(10, 1).Trim();
					txtEireTag.Text = value.Substring(11, 4);
				}
			}
		}

		/// <inheritdoc />
		public override int Format => lblEireCountryCode.Text == "372" ? 13 : 12;
		#endregion

		#region Developer Interface
		/// <inheritdoc />
		public override List<ValidationItem> Validation(int blankSeverity, string fieldName)
		{
			var validationItems = new List<ValidationItem>();

			// Severity 1 adds a "Please enter" item but does not return, so the length items below
			// are added as well.
			if (blankSeverity == 1)
			{
				if (txtEireRegion.TextLength +
					txtEireHerd.TextLength +
					txtEireTag.TextLength +
					txtEireCheckDigit.TextLength == 0)
				{
					validationItems.Add(new ValidationItem("Please enter " + fieldName.DecapitalizeFirstLetter(), 1));
				}
			}

			if (blankSeverity == 2)
			{
				if (txtEireRegion.TextLength +
					txtEireHerd.TextLength +
					txtEireTag.TextLength +
					txtEireCheckDigit.TextLength == 0)
				{
					// Severity 2 treats an all-blank tag as valid.
					return validationItems;
				}
			}

			if (txtEireRegion.TextLength != 2)
			{
				validationItems.Add(new ValidationItem(fieldName + " region number should be 2 digits in length", 0));
			}

			if (txtEireHerd.TextLength != 5)
			{
				validationItems.Add(new ValidationItem(fieldName + "  herd number should be 5 digits in length", 0));
			}

			if (txtEireCheckDigit.TextLength != 1)
			{
				validationItems.Add(new ValidationItem(fieldName + "  missing check digit", 0));
			}

			if (txtEireTag.TextLength != 4)
			{
				validationItems.Add(new ValidationItem(fieldName + "  animal identifier should be 4 digits in length", 0));
			}

			if (!Regex.Match(txtEireRegion.Text + txtEireHerd.Text + txtEireCheckDigit.Text + txtEireTag.Text, "^[0-9]*$").Success)
			{
				validationItems.Add(new ValidationItem(fieldName + "  must only contain digits 0-9", 0));
			}

			// The check digit is computed only when the length and digit checks all pass. It is
			// compared as text, so a result of 7 must match "7".
			if (validationItems.Count == 0)
			{
				var checkDigit = CheckDigit.CalculateEire(txtEireRegion.Text + txtEireHerd.Text, txtEireTag.Text);
				if (checkDigit.ToString() != txtEireCheckDigit.Text)
				{
					validationItems.Add(new ValidationItem($"{fieldName}  incorrect check digit, should be {checkDigit}", 0));
				}
			}

			return validationItems;
		}

		/// <inheritdoc />
		public override void Clear()
		{
			txtEireRegion.Clear();
			txtEireHerd.Clear();
			txtEireCheckDigit.Clear();
			txtEireTag.Clear();
		}

		/// <inheritdoc />
		public override string GetIdentifier()
		{
			// Returns only the 4-digit tag part.
			return txtEireTag.Text;
		}

		/// <inheritdoc />
		public override void ClearIdentifier()
		{
			// Region and herd are kept, so only the animal-specific part is re-entered.
			txtEireCheckDigit.Clear();
			txtEireTag.Clear();
		}
		#endregion

		#region Event Interface

		private void lblEireCountryCode_Click(object sender, EventArgs e)
		{
			OnModeClick(EventArgs.Empty);
		}

		private void txtEireRegion_TextChanged(object sender, EventArgs e)
		{
			OnValueChanged(EventArgs.Empty);
			// Focus moves only when this box has focus and the caret is at the end. Text set
			// through the Eartag setter, or edits made mid-field, therefore do not jump focus.
			if (txtEireRegion.Focused && txtEireRegion.TextLength == 2 && txtEireRegion.SelectionStart == 2)
			{
				txtEireHerd.Focus();
			}
		}

		private void txtEireHerd_TextChanged(object sender, EventArgs e)
		{
			OnValueChanged(EventArgs.Empty);
			if (txtEireHerd.Focused && txtEireHerd.TextLength == 5 && txtEireHerd.SelectionStart == 5)
			{
				txtEireCheckDigit.Focus();
			}
		}

		private void txtEireCheckDigit_TextChanged(object sender, EventArgs e)
		{
			OnValueChanged(EventArgs.Empty);
			if (txtEireCheckDigit.Focused && txtEireCheckDigit.TextLength == 1 && txtEireCheckDigit.SelectionStart == 1)
			{
				txtEireTag.Focus();
			}
		}

		private void txtEireTag_TextChanged(object sender, EventArgs e)
		{
			OnValueChanged(EventArgs.Empty);
		}

		private void txtEireRegion_KeyPress(object sender, KeyPressEventArgs e)
		{
			ControlKeyPress(sender, e);
		}

		private void txtEireHerd_KeyPress(object sender, KeyPressEventArgs e)
		{
			ControlKeyPress(sender, e);

			// Character 8 is Backspace. In an empty box it goes back to the previous box, drops
			// that box's last character when it holds two or more, and puts the caret at the end.
			if (txtEireHerd.Text.Length == 0 && e.KeyChar == 8)
			{
				if (txtEireRegion.TextLength > 1)
				{
					txtEireRegion.Text = txtEireRegion.Text.Substring(0, txtEireRegion.TextLength - 1);
				}

				txtEireRegion.Focus();
				txtEireRegion.SelectionLength = 0;
				txtEireRegion.SelectionStart = txtEireRegion.TextLength;
			}
		}

		private void txtEireCheckDigit_KeyPress(object sender, KeyPressEventArgs e)
		{
			ControlKeyPress(sender, e);

			if (txtEireCheckDigit.Text.Length == 0 && e.KeyChar == 8)
			{
				if (txtEireHerd.TextLength > 1)
				{
					txtEireHerd.Text = txtEireHerd.Text.Substring(0, txtEireHerd.TextLength - 1);
				}

				txtEireHerd.Focus();
				txtEireHerd.SelectionLength = 0;
				txtEireHerd.SelectionStart = txtEireHerd.TextLength;
			}

			// Typing the digit already present leaves the text unchanged, so TextChanged does not
			// fire. The handler is called directly so focus still moves on. Clearing a full
			// selection puts the caret at 1, which meets the handler's condition.
			if (txtEireCheckDigit.TextLength > 0 && char.IsDigit(e.KeyChar) && e.KeyChar == txtEireCheckDigit.Text[0])
			{
				if (txtEireCheckDigit.SelectionLength == 1)
				{
					txtEireCheckDigit.SelectionLength = 0;
					txtEireCheckDigit.SelectionStart = 1;
				}

				txtEireCheckDigit_TextChanged(txtEireCheckDigit, EventArgs.Empty);
			}
		}

		private void txtEireTag_KeyPress(object sender, KeyPressEventArgs e)
		{
			ControlKeyPress(sender, e);

			if (txtEireTag.Text.Length == 0 && e.KeyChar == 8)
			{
				if (txtEireCheckDigit.TextLength > 1)
				{
					txtEireCheckDigit.Text = txtEireCheckDigit.Text.Substring(0, txtEireCheckDigit.TextLength - 1);
				}

				txtEireCheckDigit.Focus();
				txtEireCheckDigit.SelectionLength = 0;
				txtEireCheckDigit.SelectionStart = txtEireCheckDigit.TextLength;
			}
		}

		private void Control_Enter(object sender, EventArgs e)
		{
			ControlEnter(sender, e);
		}

		private void Navigation_KeyUp(object sender, KeyEventArgs e)
		{
			NavigationKeyUp(sender, e);
		}

		private void End_KeyUp(object sender, KeyEventArgs e)
		{
			EndKeyUp(sender, e);
		}
		#endregion

		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			// free managed resources
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form generated code

		/// <summary>
		/// Tab order runs region, herd, check digit, tag, and each MaxLength equals that part's
		/// width. The tag box uses End_KeyUp and the other boxes use Navigation_KeyUp.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlEire = new System.Windows.Forms.Panel();
            this.lblEireCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtEireRegion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEireTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEireCheckDigit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEireHerd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlEire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireCheckDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEire
            // 
            this.pnlEire.Controls.Add(this.lblEireCountryCode);
            this.pnlEire.Controls.Add(this.txtEireRegion);
            this.pnlEire.Controls.Add(this.txtEireTag);
            this.pnlEire.Controls.Add(this.txtEireCheckDigit);
            this.pnlEire.Controls.Add(this.txtEireHerd);
            this.pnlEire.Location = new System.Drawing.Point(0, 0);
            this.pnlEire.Name = "pnlEire";
            this.pnlEire.Size = new System.Drawing.Size(200, 23);
            this.pnlEire.TabIndex = 4;
            // 
            // lblEireCountryCode
            // 
            this.lblEireCountryCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEireCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblEireCountryCode.Name = "lblEireCountryCode";
            this.lblEireCountryCode.Size = new System.Drawing.Size(35, 23);
            this.lblEireCountryCode.StyleSetName = "EartagControl";
            this.lblEireCountryCode.TabIndex = 5;
            this.lblEireCountryCode.Text = "IE";
            this.lblEireCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblEireCountryCode.Click += new System.EventHandler(this.lblEireCountryCode_Click);
            // 
            // txtEireRegion
            // 
            appearance1.TextHAlignAsString = "Center";
            this.txtEireRegion.Appearance = appearance1;
            this.txtEireRegion.AutoSize = false;
            this.txtEireRegion.Location = new System.Drawing.Point(36, 0);
            this.txtEireRegion.MaxLength = 2;
            this.txtEireRegion.Name = "txtEireRegion";
            this.txtEireRegion.Size = new System.Drawing.Size(35, 23);
            this.txtEireRegion.TabIndex = 1;
            this.txtEireRegion.TextChanged += new System.EventHandler(this.txtEireRegion_TextChanged);
            this.txtEireRegion.Enter += new System.EventHandler(this.Control_Enter);
            this.txtEireRegion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEireRegion_KeyPress);
            this.txtEireRegion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // txtEireTag
            // 
            appearance2.TextHAlignAsString = "Center";
            this.txtEireTag.Appearance = appearance2;
            this.txtEireTag.AutoSize = false;
            this.txtEireTag.Location = new System.Drawing.Point(152, 0);
            this.txtEireTag.MaxLength = 4;
            this.txtEireTag.Name = "txtEireTag";
            this.txtEireTag.Size = new System.Drawing.Size(48, 23);
            this.txtEireTag.TabIndex = 4;
            this.txtEireTag.TextChanged += new System.EventHandler(this.txtEireTag_TextChanged);
            this.txtEireTag.Enter += new System.EventHandler(this.Control_Enter);
            this.txtEireTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEireTag_KeyPress);
            this.txtEireTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_KeyUp);
            // 
            // txtEireCheckDigit
            // 
            appearance3.TextHAlignAsString = "Center";
            this.txtEireCheckDigit.Appearance = appearance3;
            this.txtEireCheckDigit.AutoSize = false;
            this.txtEireCheckDigit.Location = new System.Drawing.Point(128, 0);
            this.txtEireCheckDigit.MaxLength = 1;
            this.txtEireCheckDigit.Name = "txtEireCheckDigit";
            this.txtEireCheckDigit.Size = new System.Drawing.Size(23, 23);
            this.txtEireCheckDigit.TabIndex = 3;
            this.txtEireCheckDigit.TextChanged += new System.EventHandler(this.txtEireCheckDigit_TextChanged);
            this.txtEireCheckDigit.Enter += new System.EventHandler(this.Control_Enter);
            this.txtEireCheckDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEireCheckDigit_KeyPress);
            this.txtEireCheckDigit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // txtEireHerd
            // 
            appearance4.TextHAlignAsString = "Center";
            this.txtEireHerd.Appearance = appearance4;
            this.txtEireHerd.AutoSize = false;
            this.txtEireHerd.Location = new System.Drawing.Point(72, 0);
            this.txtEireHerd.MaxLength = 5;
            this.txtEireHerd.Name = "txtEireHerd";
            this.txtEireHerd.Size = new System.Drawing.Size(55, 23);
            this.txtEireHerd.TabIndex = 2;
            this.txtEireHerd.TextChanged += new System.EventHandler(this.txtEireHerd_TextChanged);
            this.txtEireHerd.Enter += new System.EventHandler(this.Control_Enter);
            this.txtEireHerd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEireHerd_KeyPress);
            this.txtEireHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // EirePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlEire);
            this.Name = "EirePanel";
            this.pnlEire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEireRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireCheckDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEireHerd)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
