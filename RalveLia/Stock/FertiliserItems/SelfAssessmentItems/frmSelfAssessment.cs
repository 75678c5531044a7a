/*
 * Edits the secure-storage-of-fertiliser self-assessment checklist that is held in the global
 * business details. OnLoad reads the settings object and copies each answer and note into its
 * question panel, plus the stock-check frequency and the person's name. Save writes the controls
 * back into that same object, puts it back on the global stock and calls SaveStock. The assessment
 * field is set only in OnLoad, so Save depends on OnLoad having run first.
 */
using ValraLin.Forms;
using System;

namespace RalveLia.Stock.FertiliserItems.SelfAssessmentItems
{
	public class frmSelfAssessment : EditForm 
	{
        /// <summary>
        /// Taken from the global stock in OnLoad and written into by Save; it is null until OnLoad
        /// has run.
        /// </summary>
        private RalveLia.Data.Business.BusinessSettings.StockSettings.FertiliserSelfAssessmentSettings assessment;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlQuestions;
        private QuestionPanel qstFiasApproved;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private QuestionPanel qstNoPublic;
        private QuestionPanel qstBrand;
        private QuestionPanel qstInventoryCheck;
        private QuestionPanel qstNoPublicHighway;
        private QuestionPanel qstHse150t;
        private QuestionPanel qstHse25t;
        private Infragistics.Win.Misc.UltraPanel pnlStockCheck;
        private QuestionPanel qstSecureStorage;
        private QuestionPanel qstCodeNumbers;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optStockCheckFrequency;
        private Infragistics.Win.Misc.UltraLabel lblQuestion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockCheckPerson;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private QuestionPanel qstProtocol;

		/// <summary>
		/// The navigation item is not used; the constructor only builds the controls.
		/// </summary>
		public frmSelfAssessment(FormNavigationItem item) 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Copies every control into the object read in OnLoad, then persists it.
		/// </summary>
		protected override void Save()
		{
			assessment.FiasApproved = qstFiasApproved.Answer;
			assessment.NoPublicAccess = qstNoPublic.Answer;
			assessment.NoPublicHighway = qstNoPublicHighway.Answer;
			assessment.InventoryStock = qstInventoryCheck.Answer;
			assessment.Brand = qstBrand.Answer;
			assessment.CodeNumbers = qstCodeNumbers.Answer;
			assessment.SecureStorage = qstSecureStorage.Answer;
			assessment.Protocol = qstProtocol.Answer;
			assessment.Hse25t = qstHse25t.Answer;
			assessment.Hse150t = qstHse150t.Answer;
			// The stored number is the DataValue of the checked item, not its position: Weekly
			// gives 2, and N/A, the fourth item, gives 0.
			assessment.StockCheckFrequency = (int)this.optStockCheckFrequency.Value;
			// MaxLength in InitializeComponent limits this text to 20 characters.
			assessment.StockCheckPerson = this.txtStockCheckPerson.Text;
			assessment.FiasApprovedNotes = qstFiasApproved.Notes;
			assessment.NoPublicAccessNotes = qstNoPublic.Notes;
			assessment.NoPublicHighwayNotes = qstNoPublicHighway.Notes;
			assessment.InventoryStockNotes = qstInventoryCheck.Notes;
			assessment.BrandNotes = qstBrand.Notes;
			assessment.CodeNumbersNotes = qstCodeNumbers.Notes;
			assessment.SecureStorageNotes = qstSecureStorage.Notes;
			assessment.ProtocolNotes = qstProtocol.Notes;
			assessment.Hse25tNotes = qstHse25t.Notes;
			assessment.Hse150tNotes = qstHse150t.Notes;

			// The object is assigned back before SaveStock so that the saved stock carries these
			// values.
			RalveLia.Data.Globals.BusinessDetails.Stock.FertiliserSelfAssessment = 
				this.assessment;
			RalveLia.Data.Globals.BusinessDetails.SaveStock();
		}

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs before the fields are filled, and these values overwrite the
			// designer defaults.
			base.OnLoad(e);
            
			this.assessment = 
				RalveLia.Data.Globals.BusinessDetails.Stock.FertiliserSelfAssessment;

			this.SetHeader("Secure Storage of Fertiliser", "Self Assessment Checklist");

			qstFiasApproved.Answer = assessment.FiasApproved;
			qstNoPublic.Answer = assessment.NoPublicAccess;
			qstNoPublicHighway.Answer = assessment.NoPublicHighway;
			qstInventoryCheck.Answer = assessment.InventoryStock;
			qstBrand.Answer = assessment.Brand;
			qstCodeNumbers.Answer = assessment.CodeNumbers;
			qstSecureStorage.Answer = assessment.SecureStorage;
			qstProtocol.Answer = assessment.Protocol;
			this.qstHse25t.Answer = assessment.Hse25t;
			this.qstHse150t.Answer = assessment.Hse150t;

			// The item whose DataValue matches is selected, so a stored 0 shows N/A, which is also
			// the designer's default CheckedIndex of 3.
			this.optStockCheckFrequency.Value = assessment.StockCheckFrequency;
			this.txtStockCheckPerson.Text = assessment.StockCheckPerson;

			qstFiasApproved.Notes = assessment.FiasApprovedNotes;
			qstNoPublic.Notes = assessment.NoPublicAccessNotes;
			qstNoPublicHighway.Notes = assessment.NoPublicHighwayNotes;
			qstInventoryCheck.Notes = assessment.InventoryStockNotes;
			qstBrand.Notes = assessment.BrandNotes;
			qstCodeNumbers.Notes = assessment.CodeNumbersNotes;
			qstSecureStorage.Notes = assessment.SecureStorageNotes;
			qstProtocol.Notes = assessment.ProtocolNotes;
			qstHse25t.Notes = assessment.Hse25tNotes;
			qstHse150t.Notes = assessment.Hse150tNotes;
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed in both cases, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Controls docked Top are placed starting from the last one added. ultraPanel1, added
		/// last, therefore sits at the top and qstHse150t, added first, at the bottom, so a new
		/// question must go at the matching point in the Add list.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfAssessment));
            Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            pnlQuestions = new Infragistics.Win.Misc.UltraPanel();
            qstHse150t = new QuestionPanel();
            qstHse25t = new QuestionPanel();
            pnlStockCheck = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtStockCheckPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblQuestion = new Infragistics.Win.Misc.UltraLabel();
            optStockCheckFrequency = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            lblBottom = new Infragistics.Win.Misc.UltraLabel();
            qstProtocol = new QuestionPanel();
            qstSecureStorage = new QuestionPanel();
            qstCodeNumbers = new QuestionPanel();
            qstBrand = new QuestionPanel();
            qstInventoryCheck = new QuestionPanel();
            qstNoPublicHighway = new QuestionPanel();
            qstNoPublic = new QuestionPanel();
            qstFiasApproved = new QuestionPanel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlQuestions.ClientArea.SuspendLayout();
            pnlQuestions.SuspendLayout();
            pnlStockCheck.ClientArea.SuspendLayout();
            pnlStockCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtStockCheckPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optStockCheckFrequency)).BeginInit();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 560);
            this.pnlButtons.Size = new System.Drawing.Size(803, 48);
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.AutoScroll = true;
            // 
            // pnlQuestions.ClientArea
            // 
            this.pnlQuestions.ClientArea.Controls.Add(qstHse150t);
            this.pnlQuestions.ClientArea.Controls.Add(qstHse25t);
            this.pnlQuestions.ClientArea.Controls.Add(pnlStockCheck);
            this.pnlQuestions.ClientArea.Controls.Add(qstProtocol);
            this.pnlQuestions.ClientArea.Controls.Add(qstSecureStorage);
            this.pnlQuestions.ClientArea.Controls.Add(qstCodeNumbers);
            this.pnlQuestions.ClientArea.Controls.Add(qstBrand);
            this.pnlQuestions.ClientArea.Controls.Add(qstInventoryCheck);
            this.pnlQuestions.ClientArea.Controls.Add(qstNoPublicHighway);
            this.pnlQuestions.ClientArea.Controls.Add(qstNoPublic);
            this.pnlQuestions.ClientArea.Controls.Add(qstFiasApproved);
            this.pnlQuestions.ClientArea.Controls.Add(ultraPanel1);
            this.pnlQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuestions.Location = new System.Drawing.Point(0, 48);
            this.pnlQuestions.Name = "pnlQuestions";
            this.pnlQuestions.Size = new System.Drawing.Size(803, 512);
            this.pnlQuestions.TabIndex = 109;
            // 
            // qstHse150t
            // 
            this.qstHse150t.BackColor = System.Drawing.Color.White;
            this.qstHse150t.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstHse150t.Location = new System.Drawing.Point(0, 508);
            this.qstHse150t.Name = "qstHse150t";
            this.qstHse150t.Question = "If you are storing 150 tonnes or more of ammonium nitrate or ammonium nitrate bas" +
                "ed fertilisers which contain more than 15.75% nitrogen by weight, have you notif" +
                "ed the Health and Safety Executive?";
            this.qstHse150t.Size = new System.Drawing.Size(786, 64);
            this.qstHse150t.TabIndex = 11;
            // 
            // qstHse25t
            // 
            this.qstHse25t.BackColor = System.Drawing.Color.White;
            this.qstHse25t.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstHse25t.Location = new System.Drawing.Point(0, 444);
            this.qstHse25t.Name = "qstHse25t";
            this.qstHse25t.Question = componentResourceManager.GetString("qstHse25t.Question");
            this.qstHse25t.Size = new System.Drawing.Size(786, 64);
            this.qstHse25t.TabIndex = 10;
            // 
            // pnlStockCheck
            // 
            // 
            // pnlStockCheck.ClientArea
            // 
            this.pnlStockCheck.ClientArea.Controls.Add(ultraLabel5);
            this.pnlStockCheck.ClientArea.Controls.Add(txtStockCheckPerson);
            this.pnlStockCheck.ClientArea.Controls.Add(lblQuestion);
            this.pnlStockCheck.ClientArea.Controls.Add(optStockCheckFrequency);
            this.pnlStockCheck.ClientArea.Controls.Add(lblBottom);
            this.pnlStockCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStockCheck.Location = new System.Drawing.Point(0, 368);
            this.pnlStockCheck.Name = "pnlStockCheck";
            this.pnlStockCheck.Size = new System.Drawing.Size(786, 76);
            this.pnlStockCheck.TabIndex = 9;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(440, 24);
            this.ultraLabel5.StyleSetName = "DialogPanel";
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Name of member of staff responsible for checking store and reporting:";
            // 
            // txtStockCheckPerson
            // 
            this.txtStockCheckPerson.AutoSize = false;
            this.txtStockCheckPerson.Location = new System.Drawing.Point(448, 48);
            this.txtStockCheckPerson.MaxLength = 20;
            this.txtStockCheckPerson.Name = "txtStockCheckPerson";
            this.txtStockCheckPerson.Size = new System.Drawing.Size(328, 23);
            this.txtStockCheckPerson.TabIndex = 2;
            this.txtStockCheckPerson.Tag = "";
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(8, 8);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(472, 40);
            this.lblQuestion.StyleSetName = "DialogPanel";
            this.lblQuestion.TabIndex = 5;
            this.lblQuestion.Text = "How often do you check your fertiliser stock to ensure that any discrepancy is no" +
                "ticed as soon as possible?";
            // 
            // optStockCheckFrequency
            // 
            this.optStockCheckFrequency.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.optStockCheckFrequency.CheckedIndex = 3;
            this.optStockCheckFrequency.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem.DataValue = 1;
            valueListItem.DisplayText = "Daily";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Weekly";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Monthly";
            valueListItem4.DataValue = 0;
            valueListItem4.DisplayText = "N/A";
            this.optStockCheckFrequency.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optStockCheckFrequency.ItemSpacingHorizontal = 20;
            this.optStockCheckFrequency.Location = new System.Drawing.Point(480, 8);
            this.optStockCheckFrequency.Name = "optStockCheckFrequency";
            this.optStockCheckFrequency.Size = new System.Drawing.Size(303, 26);
            this.optStockCheckFrequency.TabIndex = 1;
            this.optStockCheckFrequency.Text = "N/A";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 75);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(786, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 3;
            // 
            // qstProtocol
            // 
            this.qstProtocol.BackColor = System.Drawing.Color.White;
            this.qstProtocol.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstProtocol.Location = new System.Drawing.Point(0, 316);
            this.qstProtocol.Name = "qstProtocol";
            this.qstProtocol.Question = "Do you have a protocol, which is known to all staff, detailing which action must" +
                " be taken if stored fertiliser is tampered with or unaccountably goes missing (" +
                "i.e. theft)?";
            this.qstProtocol.Size = new System.Drawing.Size(786, 52);
            this.qstProtocol.TabIndex = 8;
            // 
            // qstSecureStorage
            // 
            this.qstSecureStorage.BackColor = System.Drawing.Color.White;
            this.qstSecureStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstSecureStorage.Location = new System.Drawing.Point(0, 264);
            this.qstSecureStorage.Name = "qstSecureStorage";
            this.qstSecureStorage.Question = "Is your fertilsier a) stored in a secure building or compound? OR b) stored full" +
                "y sheeted with tamper evident precautions?";
            this.qstSecureStorage.Size = new System.Drawing.Size(786, 52);
            this.qstSecureStorage.TabIndex = 7;
            // 
            // qstCodeNumbers
            // 
            this.qstCodeNumbers.BackColor = System.Drawing.Color.White;
            this.qstCodeNumbers.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstCodeNumbers.Location = new System.Drawing.Point(0, 212);
            this.qstCodeNumbers.Name = "qstCodeNumbers";
            this.qstCodeNumbers.Question = "Do you have a record of the manufacturers\' code numbers and the Detonation Resist" +
                "ance Test Certificate number/s?";
            this.qstCodeNumbers.Size = new System.Drawing.Size(786, 52);
            this.qstCodeNumbers.TabIndex = 6;
            // 
            // qstBrand
            // 
            this.qstBrand.BackColor = System.Drawing.Color.White;
            this.qstBrand.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstBrand.Location = new System.Drawing.Point(0, 176);
            this.qstBrand.Name = "qstBrand";
            this.qstBrand.Question = "Does your inventory detail the type and brand of fertiliser delivered, stored and" +
                " used?";
            this.qstBrand.Size = new System.Drawing.Size(786, 36);
            this.qstBrand.TabIndex = 5;
            // 
            // qstInventoryCheck
            // 
            this.qstInventoryCheck.BackColor = System.Drawing.Color.White;
            this.qstInventoryCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstInventoryCheck.Location = new System.Drawing.Point(0, 140);
            this.qstInventoryCheck.Name = "qstInventoryCheck";
            this.qstInventoryCheck.Question = "Do you have a current inventory of your fertiliser stock?";
            this.qstInventoryCheck.Size = new System.Drawing.Size(786, 36);
            this.qstInventoryCheck.TabIndex = 4;
            // 
            // qstNoPublicHighway
            // 
            this.qstNoPublicHighway.BackColor = System.Drawing.Color.White;
            this.qstNoPublicHighway.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstNoPublicHighway.Location = new System.Drawing.Point(0, 104);
            this.qstNoPublicHighway.Name = "qstNoPublicHighway";
            this.qstNoPublicHighway.Question = "Have you ensured that your fertiliser is not stored or left unattended with sight" +
                " of a public highway?";
            this.qstNoPublicHighway.Size = new System.Drawing.Size(786, 36);
            this.qstNoPublicHighway.TabIndex = 3;
            // 
            // qstNoPublic
            // 
            this.qstNoPublic.BackColor = System.Drawing.Color.White;
            this.qstNoPublic.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstNoPublic.Location = new System.Drawing.Point(0, 68);
            this.qstNoPublic.Name = "qstNoPublic";
            this.qstNoPublic.Question = "Is your fertiliser stored away from areas where there is public access?";
            this.qstNoPublic.Size = new System.Drawing.Size(786, 36);
            this.qstNoPublic.TabIndex = 2;
            // 
            // qstFiasApproved
            // 
            this.qstFiasApproved.BackColor = System.Drawing.Color.White;
            this.qstFiasApproved.Dock = System.Windows.Forms.DockStyle.Top;
            this.qstFiasApproved.Location = new System.Drawing.Point(0, 32);
            this.qstFiasApproved.Name = "qstFiasApproved";
            this.qstFiasApproved.Question = "Did you obtain your fertiliser from a Fertiliser Industry Assurance Scheme (FIAS)" +
                " approved supplier?";
            this.qstFiasApproved.Size = new System.Drawing.Size(786, 36);
            this.qstFiasApproved.TabIndex = 0;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(786, 32);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(786, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 4;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(552, 24);
            this.ultraLabel4.StyleSetName = "DialogPanel";
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "If you answer \'No\' to any of the questions record what steps you are taking to ma" +
                "ke it \'Yes\'";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ultraLabel3.Location = new System.Drawing.Point(743, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel3.StyleSetName = "DialogPanel";
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "N/A";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ultraLabel2.Location = new System.Drawing.Point(705, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel2.StyleSetName = "DialogPanel";
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "No";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ultraLabel1.Location = new System.Drawing.Point(671, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel1.StyleSetName = "DialogPanel";
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Yes";
            // 
            // frmSelfAssessment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 608);
            this.Controls.Add(this.pnlQuestions);
            this.Name = "frmSelfAssessment";
            this.Text = "Secure Storage of Fertiliser Self Assessment Checklist";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlQuestions, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlQuestions.ClientArea.ResumeLayout(false);
            this.pnlQuestions.ResumeLayout(false);
            this.pnlStockCheck.ClientArea.ResumeLayout(false);
            this.pnlStockCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCheckPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStockCheckFrequency)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ResumeLayout(false);

         }
         #endregion
		}
}
