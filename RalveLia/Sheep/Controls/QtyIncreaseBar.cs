/*
 * A WinForms user control shows one Availability as a colored label, and a static factory wraps
 * two instances into an Infragistics container editor for grid cells. Assigning Value works out
 * the current quantity, adds the pending Change, and picks the label's text and colors from that
 * total. The editor uses one instance to render and another to edit, and both exchange the cell
 * value through the Value property.
 */
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Sheep;
using JetBrains.Annotations;

namespace RalveLia.Sheep.Controls
{
    /// <summary>
    /// To change an Availability for a row
    /// </summary>
    public class QtyIncreaseBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds whatever was last assigned through Value, and the getter returns it unchanged.
        /// </summary>
        private Availability  available;
        private System.ComponentModel.IContainer components;
        private UltraLabel label;

        public QtyIncreaseBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Avaiability item representing 'changes' available
        /// </summary>
        [CanBeNull]
        public Availability Value
        {
            get { return available; }
            set
            {
                available = value;

                // Example: Start 10, UseOffset true and Offset 3 give currentQty 7, and a Change
                // of -9 then shows -2.
                var currentQty = (available.Start - (available.UseOffset ? available.Offset : 0));

                // "none" appears only when both parts are zero, so currentQty 0 with Change 5
                // falls through and shows 5.
                if ( currentQty == 0 && available.Change == 0) 
                {
                    label.Text                      = "none";
                    label.Appearance.BackColor      = Color.White;
                    label.Appearance.ForeColor      = Color.Silver;
                }
                else
                {
                    // A total below zero is shown in red, and zero or above in steel blue.
                    if (currentQty + available.Change < 0)
                    {
                        label.Text                      = (currentQty + available.Change).ToString();
                        label.Appearance.BackColor      = Color.Red;
                        label.Appearance.ForeColor      = Color.White;
                    } 
                    else
                    {
                        label.Text                      = (currentQty + available.Change).ToString();
                        label.Appearance.BackColor      = Color.LightSteelBlue;
                        label.Appearance.ForeColor      = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Create an editor to edit this Here
        /// </summary>
        [NotNull]
        public static UltraControlContainerEditor CreateEditor()
        {
            // need to create two controls -1 for editing 1 for rendering - see setting of editors as they are disposed
            var editorControl   = new QtyIncreaseBar();
            var renderControl   = new QtyIncreaseBar();

            // Both property names point at Value, so each cell value passed in runs the setter's
            // coloring again.
            return new UltraControlContainerEditor
            {
                RenderingControl               = renderControl,
                RenderingControlPropertyName   = nameof(Value),
                EditingControl                 = editorControl,
                EditingControlPropertyName     = nameof(Value)
            };
        }

        protected override void Dispose(bool disposing)
        {
            // The label sits in Controls, so base.Dispose releases it.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The label fills the whole control with centered text and starts at "0" until Value is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.label = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // label
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.label.Appearance = appearance1;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(99, 61);
            this.label.StyleSetName = "Custom";
            this.label.TabIndex = 0;
            this.label.Text = "0";
            // 
            // QtyIncreaseBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QtyIncreaseBar";
            this.Size = new System.Drawing.Size(99, 61);
            this.ResumeLayout(false);
        }
    }
}
