/*
 * Lets the user edit one path. On validation it checks that the path names an existing folder or
 * file, depending on the isFolder flag, and it always reads the path with trailing backslashes
 * removed.
 */
using System;
using System.IO;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Common.Database
{
	public partial class frmEditPath : EditForm
	{
		private readonly bool isFolder;

		public frmEditPath(string originalPath, string title, bool isFolder)
		{
			InitializeComponent();

			this.isFolder = isFolder;

			this.SetHeader("Edit Path");

			this.hdrTitle.Title = title;

			this.txtNetworkPath.Text = originalPath;
			this.ActiveControl = this.txtNetworkPath;
		}

		protected override bool Validation()
		{
			this.ClearAllErrors();

			if(this.isFolder && !Directory.Exists(this.Path))
			{
				this.AddError(-1, new ValidationItem("Folder does not exist"));
			}
			else if(!this.isFolder && !File.Exists(this.Path))
			{
				this.AddError(-1, new ValidationItem("File does not exist"));
			}

			return this.CheckAllValidation();
		}

		/// <summary>
		/// Trims only trailing backslashes, so "C:\Data\" becomes "C:\Data", and Validation checks
		/// this trimmed value.
		/// </summary>
		public string Path { get { return this.txtNetworkPath.Text.TrimEnd('\\'); } }
	}
}
