/*
 * Holds the default flock and breed used when adding movement-on events. The constructor copies
 * both from Data.Settings.Sheep into the drop-downs and records them in OriginalFlock and
 * OriginalBreed. The Save override writes the drop-down values back into the settings and persists
 * them. Key-up on either drop-down is handed to the base form's NavigateControl.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Forms;
using UltraLabel = Infragistics.Win.Misc.UltraLabel;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
	public class frmAddMovementOnSettings : EditForm
	{
		#region Class fields

		private System.ComponentModel.IContainer components;

		private UltraPanel pnlBasicDetails;
		private UltraPanel ultraPanel2;
		private UltraLabel lblBreed;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
		private DialogSectionHeader dialogSectionHeader1;
        private Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private UltraLabel lblFlock;

        #endregion

		#region Constructors and Destructor

		public frmAddMovementOnSettings()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

		    SetHeader("Add Movement On");
			// The chained assignment gives OriginalFlock and the drop-down the same loaded value,
			// and user edits change only the drop-down.
			ddFlock.FlockId = OriginalFlock = Data.Settings.Sheep.Flock;
            ddBreed.Text = OriginalBreed = Data.Settings.Sheep.Breed;
            // Breed gets initial focus even though Flock comes first in tab order.
            ActiveControl = ddBreed;
		}

        #endregion

        public int OriginalFlock { get; }

        public string OriginalBreed { get; }

        #region Private methods

        protected override void Save()
		{
			Status = "Saving Settings";
		    // Both values are assigned before the single Save call, so one call persists them
		    // together.
		    Data.Settings.Sheep.Flock = ddFlock.FlockId;
		    Data.Settings.Sheep.Breed = ddBreed.Text;
            Data.Settings.Sheep.Save();
        }

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ddFlock = new Common.Sheep.FlockItems.FlockDropDown();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(352, 88);
			this.ultraPanel2.TabIndex = 1;
			this.ultraPanel2.TabStop = false;
			// 
			// lblBreed
			// 
			this.lblBreed.Location = new System.Drawing.Point(8, 56);
			this.lblBreed.Name = "lblBreed";
			this.lblBreed.Size = new System.Drawing.Size(112, 23);
			this.lblBreed.StyleSetName = "OptionalLabel";
			this.lblBreed.TabIndex = 684;
			this.lblBreed.Text = "Breed:";
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 56);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(184, 23);
			this.ddBreed.TabIndex = 2;
			this.ddBreed.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 681;
			this.dialogSectionHeader1.Title = "General settings";
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point(128, 32);
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size(184, 23);
			this.ddFlock.TabIndex = 1;
			this.ddFlock.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point(24, 32);
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size(96, 23);
			this.lblFlock.StyleSetName = "OptionalLabel";
			this.lblFlock.TabIndex = 686;
			this.lblFlock.Text = "Flock:";
			// 
			// frmAddMovementOnSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 343);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmAddMovementOnSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Office2010;
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
