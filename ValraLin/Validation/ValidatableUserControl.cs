/*
 * Collects validation results for a user control's editors and shows them by restyling those
 * editors through a reflected StyleSetName property. AddError and its overloads store each
 * ValidationItem in ValidationList and pick a style from its severity; ClearError and ClearErrors
 * reset those styles, and the counts and CheckValidation read the same list. A subclass typically
 * clears, adds its results, then calls CheckValidation, which shows ErrorDialog only when the list
 * is non-empty. Three Appearance objects are built lazily from skin resources and disposed in
 * OnDispose.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Skins;

namespace ValraLin.Validation
{
	public class ValidatableUserControl : UserControl
	{
		#region Fields and Constructors

		/// <summary>
		/// Created on first read of ErrorAppearance and disposed in OnDispose; the two fields below
		/// follow the same pattern.
		/// </summary>
		private Infragistics.Win.Appearance errorAppearance;

		private Infragistics.Win.Appearance warningAppearance;

		private Infragistics.Win.Appearance rowAppearance;

		/// <summary> 
		/// Required designer variable. 
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ValidatableUserControl ()
		{
			// Required for Windows Form Designer support
			InitializeComponent ();

			// Create a list for tracking validation errors
			ValidationList = new List<ValidationItem> ();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get-only, so the list instance never changes; ClearErrors empties it in place.
		/// </summary>
		protected List<ValidationItem> ValidationList { get; }

		protected Infragistics.Win.Appearance ErrorAppearance
		{
			get
			{
				if (errorAppearance == null)
				{
					errorAppearance = new Infragistics.Win.Appearance { BackColor = Runtime.GetResourceBackColor ("R1Background") };
				}
				return errorAppearance;
			}
		}

		protected Infragistics.Win.Appearance WarningAppearance
		{
			get
			{
				if (warningAppearance == null)
				{
					warningAppearance = new Infragistics.Win.Appearance { BackColor = Runtime.GetResourceBackColor ("Y2Background") };
				}
				return warningAppearance;
			}
		}

		protected Infragistics.Win.Appearance RowAppearance
		{
			get
			{
				if (rowAppearance == null)
				{
					rowAppearance = new Infragistics.Win.Appearance { BackColor = Runtime.GetResourceBackColor ("GridRow") };
				}
				return rowAppearance;
			}
		}

		#endregion

		#region Methods

		protected void AddError (ValidationItem item)
		{
			ValidationList.Add (item);

			if (item.Severity == ValidationSeverity.Error)
			{
				// An error always sets the error style, even over a warning set earlier.
				SetControlStyleName (item.Editor, "ErrorEditor");
			}
			else
			{
				// Any non-error severity gets the warning style unless the editor already shows an
				// error, so a warning added after an error on the same editor cannot downgrade it.
				if (GetControlStyleName (item.Editor) != "ErrorEditor")
				{
					SetControlStyleName (item.Editor, "WarningEditor");
				}
			}
		}

		/// <summary>
		/// Attaches the editor and optional prompt label to the item before storing it; the item
		/// itself is changed.
		/// </summary>
		protected void AddError (ValidationItem item, Control editor, UltraLabel prompt = null)
		{
			item.Editor = editor;
			item.Prompt = prompt;

			AddError (item);
		}

		protected void AddErrorRange (List<ValidationItem> items)
		{
			foreach (var validation in items)
			{
				AddError (validation);
			}
		}

		/// <summary>
		/// Every item gets the same editor and prompt, replacing whatever each item carried.
		/// </summary>
		protected void AddErrorRange (List<ValidationItem> items, Control editor, UltraLabel prompt)
		{
			foreach (var validation in items)
			{
				validation.Editor = editor;
				validation.Prompt = prompt;

				AddError (validation);
			}
		}

		/// <summary>
		/// Only resets styles of matching entries; ValidationList is left unchanged, so the counts
		/// and CheckValidation still include them.
		/// </summary>
		protected void ClearError (Control editor)
		{
			var items = from item in ValidationList
						where item.Editor == editor
						select item;

			foreach (var item in items)
			{
				SetControlStyleName (item.Editor, string.Empty);
			}
		}

		/// <summary>
		/// Styles are reset before the list is cleared, because the editors are only reachable
		/// through the stored items.
		/// </summary>
		protected virtual void ClearErrors ()
		{
			foreach (var item in ValidationList)
			{
				SetControlStyleName (item.Editor, string.Empty);
			}

			ValidationList.Clear ();
		}

		protected int ValidationCount
		{
			get { return ValidationList.Count; }
		}

		protected int WarningCount
		{
			get
			{
				return ValidationList.Count (item => item.Severity == ValidationSeverity.Warning);
			}
		}

		protected int ErrorCount
		{
			get
			{
				return ValidationList.Count (item => item.Severity == ValidationSeverity.Error);
			}
		}

		/// <summary>
		/// An empty list returns true without showing any dialog; otherwise the dialog's Check
		/// result decides, and the dialog is disposed afterwards.
		/// </summary>
		protected bool CheckValidation ()
		{
			if (!ValidationList.Any ())
			{
				return true;
			}

			using (var dialog = new ErrorDialog (ValidationList))
			{
				return dialog.Check ();
			}
		}

		protected string GetControlStyleName (Control c)
		{
			// The property is looked up by name with case ignored, so any control type exposing
			// StyleSetName works; a control without it yields an empty string.
			var propDesc = TypeDescriptor.GetProperties (c).Find ("StyleSetName", true);
			if (propDesc == null)
			{
				return string.Empty;
			}
			// A null property value becomes an empty string through Convert.ToString.
			return Convert.ToString (propDesc.GetValue (c));
		}

		protected void SetControlStyleName (Control c, string styleName)
		{
			// Controls with no StyleSetName property are silently skipped.
			var propDesc = TypeDescriptor.GetProperties (c).Find ("StyleSetName", true);
			if (propDesc == null)
			{
				return;
			}
			propDesc.SetValue (c, styleName);
		}

		#endregion

		#region Events

		protected virtual void NavigateControl (object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter moves focus forward and Shift+Enter backward, through tab stops and nested
				// children, without wrapping past the last or first control.
				SelectNextControl ((Control) sender, !e.Shift, true, true, false);
			}
		}

		#endregion

		/// <summary>
		/// Runs on both dispose paths, including when disposing is false.
		/// </summary>
		protected virtual void OnDispose ( bool disposing )
		{
			errorAppearance?.Dispose ();
			warningAppearance?.Dispose ();
			rowAppearance?.Dispose ();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing )
		{
			// The appearances are released before the designer components and the base control.
			OnDispose ( disposing );
			if ( disposing && ( components != null ) )
			{
				components.Dispose ()
;			}
			base.Dispose ( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			this.SuspendLayout ()
;			// 
			// ValidatableUserControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "ValidatableUserControl";
			this.ResumeLayout ( false );

		}
	}
}
