using ValraLin.Cattle.BreedItems;
using ValraLin.Data.Cattle;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Basic;

namespace RalveLia.Common.Cattle.BreedItems
{
	public class frmFindBreed : ValraLin.Cattle.BreedItems.frmFindBreed
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public frmFindBreed(Breeds breeds): base(breeds)
		{ }

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing( e );
            Settings.Cattle.ActiveBreeds = breeds.ToString();
            Settings.Cattle.Save();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.components = new System.ComponentModel.Container();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size( 800, 450 );
         this.Text = "frmFindBreed";

		}
		#endregion
	}
}
