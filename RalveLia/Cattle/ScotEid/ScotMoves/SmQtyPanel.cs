/*
 * Shows a count in a large label above a description and colours the whole tile according to
 * whether the count is zero. The constructor builds four Infragistics appearances, a large and a
 * small one for each state, and the Qty setter assigns the matching pair to the panel and the two
 * labels. The colour properties change those appearance objects in place rather than replacing
 * them. Clicks on the labels and on the panel's client area are raised as the control's own
 * MouseClick. The Send button raises SendClick and is visible only while sending is allowed and
 * the count is above zero.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    public partial class SmQtyPanel : UserControl
    {
        public SmQtyPanel()
        {
            // InitializeComponent must run first, because the lines below assign appearances to
            // pnlContent, lblQty and lblDescription, which it creates.
            InitializeComponent();

            // The large appearances go on the panel and the quantity label, and the small ones on
            // the description, matching the designer's 16pt and 9pt fonts.
            this.zeroApperanceLarge = new Infragistics.Win.Appearance(); 
            this.zeroApperanceLarge.BackColor = Color.Green;   
            this.zeroApperanceLarge.ForeColor = Color.White;   
            this.zeroApperanceLarge.FontData.Name = "Arial";                            
            this.zeroApperanceLarge.FontData.SizeInPoints = 16;                            
            this.zeroApperanceLarge.TextHAlign = Infragistics.Win.HAlign.Center;
            this.zeroApperanceLarge.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.zeroApperanceLarge.Cursor = System.Windows.Forms.Cursors.Hand;

            this.zeroApperanceSmall = new Infragistics.Win.Appearance(); 
            this.zeroApperanceSmall.BackColor = Color.Green;   
            this.zeroApperanceSmall.ForeColor = Color.White;   
            this.zeroApperanceSmall.FontData.Name = "Arial";                            
            this.zeroApperanceSmall.FontData.SizeInPoints = 9;                            
            this.zeroApperanceSmall.TextHAlign = Infragistics.Win.HAlign.Center;
            this.zeroApperanceSmall.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.zeroApperanceSmall.Cursor = System.Windows.Forms.Cursors.Hand;

            this.nonZeroApperanceLarge = new Infragistics.Win.Appearance(); 
            this.nonZeroApperanceLarge.BackColor = Color.Red;   
            this.nonZeroApperanceLarge.ForeColor = Color.White;   
            this.nonZeroApperanceLarge.FontData.Name = "Arial";
            this.nonZeroApperanceLarge.FontData.SizeInPoints = 16;
            this.nonZeroApperanceLarge.TextHAlign = Infragistics.Win.HAlign.Center;
            this.nonZeroApperanceLarge.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.nonZeroApperanceLarge.Cursor = System.Windows.Forms.Cursors.Hand;

            this.nonZeroApperanceSmall = new Infragistics.Win.Appearance(); 
            this.nonZeroApperanceSmall.BackColor = Color.Red;   
            this.nonZeroApperanceSmall.ForeColor = Color.White;   
            this.nonZeroApperanceSmall.FontData.Name = "Arial";
            this.nonZeroApperanceSmall.FontData.SizeInPoints = 9;
            this.nonZeroApperanceSmall.TextHAlign = Infragistics.Win.HAlign.Center;
            this.nonZeroApperanceSmall.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.nonZeroApperanceSmall.Cursor = System.Windows.Forms.Cursors.Hand;
           
            //Set default back color
            this.pnlContent.Appearance = this.zeroApperanceLarge;
            // These replace the appearances set in the designer, so the quantity text is centred
            // vertically instead of sitting at the bottom of its label.
            this.lblQty.Appearance = this.zeroApperanceLarge;
            this.lblDescription.Appearance = this.zeroApperanceSmall;
            // The fields are set directly, not through the properties, because the designer's
            // visibility already matches them: right divider shown, bottom divider hidden, and
            // Send hidden for a count of 0.
            this.allowSend = true;
            this.rightDivider = true;
            this.bottomDivider = false;
            this.qty = 0;

            // The client area sits behind both labels, so clicks on the empty parts of the tile
            // also reach Control_MouseClick, alongside the two labels wired in the designer.
            this.pnlContent.ClientArea.MouseClick += new MouseEventHandler( this.Control_MouseClick );
        }
        #region Public properties

        [DefaultValue(typeof(Color), "White")]
        public Color ForeColourNonZero
        {
            // The getter reads only the large appearance, while the setter writes both, so the
            // large and small appearances keep the same colour.
            get { return this.nonZeroApperanceLarge.ForeColor; }
            set
            { 
                // The setters return early once the control is disposed, so a late assignment is
                // silently ignored instead of touching disposed child controls.
                if (this.IsDisposed) return;

                this.nonZeroApperanceLarge.ForeColor = value;
                this.nonZeroApperanceSmall.ForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Red")]
        public Color BackColourNonZero
        {
            get { return this.nonZeroApperanceLarge.BackColor; }
            set
            { 
                if (this.IsDisposed) return;

                this.nonZeroApperanceLarge.BackColor = value;
                this.nonZeroApperanceSmall.BackColor = value;
            }
        }

        [DefaultValue(typeof(Color), "White")]
        public Color ForeColourZero
        {
            get { return this.zeroApperanceLarge.ForeColor; }
            set
            { 
                if (this.IsDisposed) return;

                this.zeroApperanceLarge.ForeColor = value;
                this.zeroApperanceSmall.ForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Green")]
        public Color BackColourZero
        {
            get { return this.zeroApperanceLarge.BackColor; }
            set
            { 
                if (this.IsDisposed) return;

                this.zeroApperanceLarge.BackColor = value;
                this.zeroApperanceSmall.BackColor = value;
            }
        }

        [DefaultValue("Description")]
        public string Description
        {
            get { return this.lblDescription.Text; }
            set 
            { 
                if (this.IsDisposed) return;

                this.lblDescription.Text = value;
            }
        }

        [DefaultValue("Send")]
        public String SendText
        {
            get { return this.btnSend.Text; }
            set { if (!this.IsDisposed) this.btnSend.Text = value; }
        }

        [DefaultValue(0)]
        public int Qty
        {
            get { return this.qty; }
            set 
            { 
                if (this.IsDisposed) return;

                this.qty = value;
                // Layout is suspended so that the three appearance swaps, the button visibility
                // and the text change are laid out together when ResumeLayout(true) runs.
                this.pnlContent.SuspendLayout();

                // Any value other than zero, including a negative one, selects the non-zero
                // appearances.
                if (this.qty == 0)
                {
                    this.pnlContent.Appearance = this.zeroApperanceLarge;
                    this.lblQty.Appearance = this.zeroApperanceLarge;
                    this.lblDescription.Appearance = this.zeroApperanceSmall;
                }
                else
                {
                    this.pnlContent.Appearance = this.nonZeroApperanceLarge;
                    this.lblQty.Appearance = this.nonZeroApperanceLarge;
                    this.lblDescription.Appearance = this.nonZeroApperanceSmall;
                }

                // For example, Qty = 3 with AllowSend true gives red colours, a visible Send
                // button and the text "3". Qty = -1 gives red colours with Send hidden.
                this.btnSend.Visible = this.allowSend && value > 0;

                this.lblQty.Text = value.ToString();
              
                this.pnlContent.ResumeLayout(true);
            }
        }

        [DefaultValue(true)]
        public bool AllowSend
        {
            get { return this.allowSend; }
            set
            { 
                if (this.IsDisposed) return;

                this.allowSend = value;
                // This applies the same rule as the Qty setter, so toggling AllowSend updates the
                // button without setting Qty again.
                this.btnSend.Visible = this.allowSend && this.qty > 0;
            }
        }

        [DefaultValue(true)]
        public bool RightDivider
        {
            get { return this.rightDivider; }
            set
            { 
                if (this.IsDisposed) return;

                this.rightDivider = value;                
                this.lblRightDivider.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool BottomDivider
        {
            get { return this.bottomDivider; }
            set
            { 
                if (this.IsDisposed) return;

                this.bottomDivider = value;                
                this.lblBottomDivider.Visible = value;
            }
        }

        /// <summary>
        /// This read-only property hides Control.BackColor from the designer and from IntelliSense,
        /// so the tile's colour is meant to come from the zero and non-zero colour properties. Code
        /// that holds a Control reference can still call the base setter.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get { return base.BackColor; } }

        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get { return base.ForeColor; } }
        
        /// <summary>
        /// This always returns an empty string and has no setter, because the visible text comes
        /// from Qty and Description.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new String Text { get { return String.Empty; } }

        #endregion

        /// <summary>
        /// This event is raised only when btnSend is clicked, through OnSendClick.
        /// </summary>
        public event EventHandler SendClick;

        #region Custom events

        /// <summary>
        /// The event is raised with the tile as sender, not the button, so handlers see the
        /// SmQtyPanel. Subclasses can override this method to intercept it.
        /// </summary>
        protected virtual void OnSendClick( EventArgs e)
        {
            if( this.SendClick != null )
                this.SendClick( this, e );
        }

        #endregion

        #region Event Handlers

        private void Control_MouseClick( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            // The child's click is re-raised as the tile's own MouseClick. The event arguments
            // keep the coordinates relative to the child control that was clicked.
            this.OnMouseClick( e );                                        
        }

        private void btnSend_Click( object sender, EventArgs e )
        {                       
            // The button's EventArgs are passed on unchanged.
            this.OnSendClick( e );
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// The four appearances are created once in the constructor and shared by reference. Qty
        /// swaps which pair the controls use, and the colour properties edit them in place.
        /// </summary>
        private readonly Infragistics.Win.Appearance zeroApperanceLarge;
        private readonly Infragistics.Win.Appearance zeroApperanceSmall;
        private readonly Infragistics.Win.Appearance nonZeroApperanceLarge;
        private readonly Infragistics.Win.Appearance nonZeroApperanceSmall;
        private bool allowSend;
        private bool rightDivider;
        private bool bottomDivider;
        private int qty;

        /// <summary>
        /// When disposing, this releases the designer container and the two large appearances
        /// before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing )
            {
                if (components != null)
                    components.Dispose();

                if( this.zeroApperanceLarge != null )
                    this.zeroApperanceLarge.Dispose();

                if( this.nonZeroApperanceLarge != null )
                    this.nonZeroApperanceLarge.Dispose();
            }

            base.Dispose( disposing );
        }
#endregion
    }
}
#pragma warning restore 1591
