/*
 * Base control for one breed society's section. Setting Society fills the title header and the
 * banner logo. Subclasses add their fields to pnlContent and record requirements in
 * evaluationList, which the validation grid shows. Every virtual member here is a no-op, or
 * returns -1 or null, until a subclass overrides it. Errors go out through AddError and ClearError
 * with this panel as the sender, and the page passes them on to its own listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BreedSocietyItems
{
    [DesignerCategory("UserControl")]
    public class BreedSocietyPanel : UserControl
    {
        /// <summary>
        /// Stays 0 until Society is set, and the page's Society property reads 0 for a panel that
        /// never had it set.
        /// </summary>
        private int society;
        /// <summary>
        /// Protected so subclasses can add or remove requirement rows. The grid is bound to
        /// evaluationView, which wraps this same list instance.
        /// </summary>
        protected List<PhsError> evaluationList;
        protected BindingListView<PhsError> evaluationView;
        private System.ComponentModel.IContainer components;
        private ValraLin.Controls.DialogSectionHeader hdrSociety;
        private Infragistics.Win.Misc.UltraPanel pnlLogo;
        private UltraPictureBox picLogo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Subclasses place their registration controls here. It is docked at the top, under the
        /// "Society registrations" header.
        /// </summary>
        protected Infragistics.Win.Misc.UltraPanel pnlContent;
        /// <summary>
        /// It starts hidden and nothing in this class makes it visible, so the requirements grid
        /// stays off screen until a subclass shows it.
        /// </summary>
        protected Infragistics.Win.Misc.UltraPanel pnlValidation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Grid.PhsGrid gridValidation;

        public BreedSocietyPanel()
        {
            // This has to run first, because gridValidation does not exist until
            // InitializeComponent creates it.
            InitializeComponent();

            // The grid shows evaluationView, which wraps evaluationList. Subclasses record
            // requirements in that list rather than rebinding the grid.
            this.gridValidation.DataSource = (this.evaluationView = new BindingListView<PhsError>((this.evaluationList = new List<PhsError>())));
        }

        public event AddErrorEventHandler AddError;
        public event ClearErrorEventHandler ClearError;

        /// <summary>
        /// Setting the id also sets the header title and the banner logo, so both always follow the
        /// society.
        /// </summary>
        public int Society
        {
            get { return this.society; }
            set
            {
                this.society = value;
                this.hdrSociety.Title = Enums.BreedSociety.ToFullName(value);
                this.SetLogo(BreedSocietyLogo.GetBanner(value));
            }
        }

        /// <summary>
        /// The page assigns this on every lookup. It is null if the page's LoadAnimal has not been
        /// called yet.
        /// </summary>
        public Animal Calf { get; set; }

        /// <summary>
        /// The base class stores this without using it. The page sets it before calling Evaluate,
        /// so an override of Evaluate can read it.
        /// </summary>
        public bool Castrated { get; set; }

        /// <summary>
        /// The base panel has no registration types, so it reads -1 and ignores writes. Subclasses
        /// override this.
        /// </summary>
        public virtual int RegistrationType
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Defaults to true, the same as the page's own default.
        /// </summary>
        public bool AutoRegistrationType { get; set; } = true;

        protected void SetLogo(System.Drawing.Image img)
        {
            this.picLogo.Image = img;
        }

        /// <summary>
        /// The base panel has no application, so it returns null. The other virtual members here do
        /// nothing unless a subclass overrides them.
        /// </summary>
        public virtual DataItem CreateApplication()
        {
            return null;
        }

        public virtual void DataFromApplication(Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
        }

        public virtual void DataToApplication(Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
        }

        public virtual void Evaluate()
        {
        }

        public virtual void Validation()
        {
        }

        public virtual void Save()
        {
        }

        protected void OnAddError(AddErrorEventArgs e)
        {
            // The sender is this panel, and the page passes it on unchanged, so a listener can
            // tell which society raised the error.
            this.AddError?.Invoke(this, e);
        }

        protected void OnClearError(ClearErrorEventArgs e)
        {
            this.ClearError?.Invoke(this, e);
        }

        /// <summary>
        /// Only the message text is shown, with no column headers and no row selection, so the grid
        /// reads as a plain list.
        /// </summary>
        private void gridValidation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeadersVisible = false;

            band.ColumnsShowInOrder("ErrorMessage");

            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            e.Layout.Override.SelectTypeRow = SelectType.None;	
		}

		/// <summary>
		/// Row colour follows severity: errors are orange, warnings are pale yellow, and anything
		/// else is white.
		/// </summary>
		private void gridValidation_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// The cast holds because the grid's only data source is the PhsError list bound in the
			// constructor.
			PhsError error = (PhsError)e.Row.ListObject;

            switch (error.Severity)
			{
				case ErrorSeverity.Error:
				    e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 213, 147);
					break;
				case ErrorSeverity.Warning:
					e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 181);
					break;
				default:
					e.Row.Appearance.BackColor = System.Drawing.Color.White;
					break;
			}
		}

        /// <summary>
        /// Enter moves focus to the next tab stop and Shift+Enter to the previous one. It does not
        /// wrap past the first or last control.
        /// </summary>
        protected void NavigateControl(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only tab stops are visited, including ones inside nested panels. The sender must
                // be a Control, or the cast throws.
                this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added in reverse of their on-screen order because docking handles the
        /// last-added control first. This stacks hdrSociety, then the logo, then the registrations
        /// header and pnlContent from the top, and pnlValidation fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance apnSpecialBoxBase = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance apnBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance apnGroupByBoxPrompt = new Infragistics.Win.Appearance();
            this.pnlLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
            this.pnlValidation = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.gridValidation = new ValraLin.Grid.PhsGrid();
            this.pnlLogo.ClientArea.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.ClientArea.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValidation)).BeginInit();
            this.SuspendLayout();

            //
            // pnlLogo
            //
            this.pnlLogo.ClientArea.Controls.Add(this.picLogo);
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLogo.Location = new System.Drawing.Point(0, 24);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(368, 72);
            this.pnlLogo.TabIndex = 624;
            //
            // picLogo
            //
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(8, 8);
            this.picLogo.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.picLogo.Size = new System.Drawing.Size(368, 72);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 0;
            //
            // pnlContent
            //
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContent.Location = new System.Drawing.Point(0, 120);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(368, 56);
            this.pnlContent.TabIndex = 1;
            //
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 96);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Society registrations";
            //
            // hdrSociety
            //
            this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSociety.Location = new System.Drawing.Point(0, 0);
            this.hdrSociety.Name = "hdrSociety";
            this.hdrSociety.Size = new System.Drawing.Size(368, 24);
            this.hdrSociety.TabIndex = 623;
            this.hdrSociety.Title = "Select birth type";
            //
            // pnlValidation
            //
            //
            // pnlValidation.ClientArea
            //
            this.pnlValidation.ClientArea.Controls.Add(this.gridValidation);
            this.pnlValidation.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlValidation.Location = new System.Drawing.Point(0, 176);
            this.pnlValidation.Name = "pnlValidation";
            this.pnlValidation.Size = new System.Drawing.Size(368, 151);
            this.pnlValidation.TabIndex = 626;
            this.pnlValidation.Visible = false;
            //
            // dialogSectionHeader2
            //
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 626;
            this.dialogSectionHeader2.Title = "Society requirements";
            //
            // gridValidation
            //
            this.gridValidation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            apnSpecialBoxBase.BackColor = System.Drawing.SystemColors.ActiveBorder;
            apnSpecialBoxBase.BackColor2 = System.Drawing.SystemColors.ControlDark;
            apnSpecialBoxBase.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            apnSpecialBoxBase.BorderColor = System.Drawing.SystemColors.Window;
            this.gridValidation.DisplayLayout.GroupByBox.Appearance = apnSpecialBoxBase;
            apnBandLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridValidation.DisplayLayout.GroupByBox.BandLabelAppearance = apnBandLabel;
            this.gridValidation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            apnGroupByBoxPrompt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            apnGroupByBoxPrompt.BackColor2 = System.Drawing.SystemColors.Control;
            apnGroupByBoxPrompt.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            apnGroupByBoxPrompt.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridValidation.DisplayLayout.GroupByBox.PromptAppearance = apnGroupByBoxPrompt;
            this.gridValidation.DisplayLayout.MaxColScrollRegions = 1;
            this.gridValidation.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridValidation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridValidation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridValidation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridValidation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridValidation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValidation.LayoutName = null;
            this.gridValidation.Location = new System.Drawing.Point(0, 24);
            this.gridValidation.Name = "gridValidation";
            this.gridValidation.PhsLayout = null;
            this.gridValidation.Size = new System.Drawing.Size(368, 127);
            this.gridValidation.TabIndex = 627;
            this.gridValidation.Text = "grid1";
            this.gridValidation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridValidation_InitializeLayout);
            this.gridValidation.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridValidation_InitializeRow);
            //
            // BreedSocietyPanel
            //
            this.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.Controls.Add(this.pnlValidation);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.dialogSectionHeader1);
            this.Controls.Add(this.pnlLogo);
            this.Controls.Add(this.hdrSociety);
            this.Name = "BreedSocietyPanel";
            this.Size = new System.Drawing.Size(368, 327);
            this.pnlLogo.ClientArea.ResumeLayout(false);
            this.pnlLogo.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ClientArea.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridValidation)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
