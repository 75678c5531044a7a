/*
 * Shows a stock quantity less a requested reduction as a progress bar, labelled and coloured by
 * whether the reduction fits in what is held. Setting Value works out the total from the
 * Availability record, sizes the bar to it and picks one of four display states. CreateEditor
 * pairs two instances, one for drawing and one for editing, inside an Infragistics container
 * editor that moves data through the Value property, so both instances must get the same settings.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.Controls
{
    public class QtyReductionBar : UserControl
    {
        #region Fields

        private UltraProgressBar progressBar;

        /// <summary>
        /// When true, labels carry wording such as "of 10" or "in flock"; when false they show only
        /// the remaining number.
        /// </summary>
        private readonly bool description;

        private Availability available;

        private System.ComponentModel.IContainer components;

        private Color negativeBackColour;
        private Color negativeForeColour;

        #endregion

        #region Construction

        public QtyReductionBar(bool description)
        {
            this.InitializeComponent();

            // Minimum is fixed at zero so the remaining quantity maps directly onto the bar.
            this.progressBar.Minimum = 0;

            this.description = description;

            this.negativeBackColour = Color.Red;

            this.negativeForeColour = Color.White;
        }

        #endregion

        #region Properties

        public Availability Value
        {
            get
            {
                return this.available;
            }
            set
            {
                this.available = value;

                // Offset counts only when UseOffset is set; for example Start 10, Offset 2 and
                // UseOffset true give a total of 12.
                int maximum = this.available.Start + (this.available.UseOffset ? this.available.Offset : 0);

                // Maximum never drops below 1, so a zero total still gives the bar a usable range.
                this.progressBar.Maximum = Math.Max(maximum, 1);

                // Remaining is total minus Change, but when Change exceeds the total the bar is
                // drawn full instead; total 10 with Change 4 fills 6 of 10, while total 3 with
                // Change 5 fills the bar.
                this.progressBar.Value = maximum - this.available.Change < 0 ? Math.Max(maximum, 1) : maximum - this.available.Change;

                // Branches are tested in order: nothing held and nothing asked, nothing held but
                // some asked, more asked than held, then the normal case.
                if (maximum == 0 && this.available.Change == 0)
                {
                    this.progressBar.Text = "none";

                    this.progressBar.FillAppearance.BackColor = Color.White;

                    this.progressBar.FillAppearance.ForeColor = Color.Silver;

                    this.progressBar.Appearance.ForeColor = Color.Silver;
                }
                else if (maximum == 0 && this.available.Change > maximum)
                {
                    this.progressBar.Text = this.description ? "None in flock" : (maximum - this.available.Change).ToString();

                    this.progressBar.FillAppearance.BackColor = this.negativeBackColour;

                    this.progressBar.FillAppearance.ForeColor = this.negativeForeColour;

                    this.progressBar.Appearance.ForeColor = this.negativeForeColour;
                }
                else if (this.available.Change > maximum)
                {
                    // For example total 3 and Change 5 give "Only 3 in flock", or "-2" without
                    // description.
                    this.progressBar.Text = this.description ? "Only " + maximum.ToString() + " in flock" : (maximum - this.available.Change).ToString();

                    this.progressBar.FillAppearance.BackColor = this.negativeBackColour;

                    this.progressBar.FillAppearance.ForeColor = this.negativeForeColour;

                    this.progressBar.Appearance.ForeColor = this.negativeForeColour;
                }
                else
                {
                    // For example total 10 and Change 4 give "6 of 10", or just "6".
                    this.progressBar.Text = (maximum - this.available.Change).ToString() + (this.description ? " of " + maximum.ToString() : string.Empty);

                    this.progressBar.FillAppearance.BackColor = Color.LightSteelBlue;

                    this.progressBar.FillAppearance.ForeColor = Color.Black;

                    this.progressBar.Appearance.ForeColor = Color.Black;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The container editor draws cells with the rendering instance and hosts the editing
        /// instance while a cell is edited; both bind through their Value property.
        /// </summary>
        public static UltraControlContainerEditor CreateEditor(bool description)
        {
            QtyReductionBar editingControl = new QtyReductionBar(description);

            QtyReductionBar renderingControl = new QtyReductionBar(description);

            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = renderingControl;

            editor.RenderingControlPropertyName = "Value";

            editor.EditingControl = editingControl;

            editor.EditingControlPropertyName = "Value";

            return editor;
        }

        public static UltraControlContainerEditor CreateEditor(bool description, Color negativeBackColour, Color negativeForeColour)
        {
            QtyReductionBar editingControl = new QtyReductionBar(description);

            QtyReductionBar renderingControl = new QtyReductionBar(description);

            // Both instances get the same negative colours before the editor receives them, so
            // drawn and edited cells match.
            editingControl.negativeBackColour = renderingControl.negativeBackColour = negativeBackColour;

            editingControl.negativeForeColour = renderingControl.negativeForeColour = negativeForeColour;

            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = renderingControl;

            editor.RenderingControlPropertyName = "Value";

            editor.EditingControl = editingControl;

            editor.EditingControlPropertyName = "Value";

            return editor;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Designer components are released only on explicit disposal, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The PaleGreen fill and value 50 set here hold only until Value is first assigned, since
        /// every branch of its setter replaces the fill colours and bar value.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.progressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            //
            // progressBar
            //
            appearance1.BackColor = System.Drawing.Color.White;
            this.progressBar.Appearance = appearance1;
            this.progressBar.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.PaleGreen;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.progressBar.FillAppearance = appearance2;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(99, 61);
            this.progressBar.TabIndex = 672;
            this.progressBar.Text = "[Value]";
            this.progressBar.UseAppStyling = false;
            this.progressBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.progressBar.Value = 50;
            //
            // QtyReductionBar
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StockCellProgress";
            this.Size = new System.Drawing.Size(99, 61);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
